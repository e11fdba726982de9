using UnityEngine;

public class FollowPlayerX : MonoBehaviour
{
    public GameObject plane;
    private Vector3 offset = new Vector3(0, 1.5f, -12.41f);

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // World-space offset plus one unit behind the nose; a plane at the origin facing +Z puts
        // the camera at (0, 1.5, -13.41).
        transform.position = plane.transform.position - plane.transform.forward + offset;
        transform.LookAt(plane.transform.position);
    }
}
