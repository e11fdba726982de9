using UnityEngine;

public class PropellerSpin : MonoBehaviour
{
    private float propellerSpeed = 1000f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // 1000 degrees per second about local Z, roughly 2.8 turns a second.
        transform.Rotate(Vector3.forward, propellerSpeed * Time.deltaTime);        
    }
}
