using UnityEngine;

public class ObstaclePlane : MonoBehaviour
{
    public float speed = 20.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along its own local left at speed units per second, whatever the frame rate.
        transform.Translate(Vector3.left * speed * Time.deltaTime);
    }
}
