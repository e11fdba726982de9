using UnityEngine;

public class RotatingPlane : MonoBehaviour
{
    public float speed = 40.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.forward * speed * Time.deltaTime);
        // Turning 40 degrees per second about local -X while flying forward closes a loop every 9
        // seconds.
        transform.Rotate(Vector3.left * speed * Time.deltaTime);
        
    }
}
