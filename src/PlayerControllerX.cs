/*
 * Each physics step, moves the object forward at speed along its own axis and turns it by pitch,
 * yaw and roll from three input axes, scaled by rotationSpeed.
 */
using UnityEngine;

public class PlayerControllerX : MonoBehaviour
{

    public float speed;
    /// <summary>
    /// At the default of zero, the object never rotates, whatever the input.
    /// </summary>
    public float rotationSpeed = 0f;
    public float pitch;
    public float yaw;
    public float roll;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        pitch = Input.GetAxis("Vertical");
        yaw = Input.GetAxis("Horizontal");
        roll = Input.GetAxis("Horizontal2");

        transform.Translate(Vector3.forward * speed * Time.deltaTime);
        gameObject.transform.Rotate(rotationSpeed * pitch * Time.deltaTime, rotationSpeed * yaw * Time.deltaTime, rotationSpeed * roll * Time.deltaTime);

    }
}
