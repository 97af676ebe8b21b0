/*
 * Second follow camera, same method as camera: it keeps Start's offset from the Cube and lerps
 * toward it each physics step. finalcamm changes the offset and speed.
 */
using UnityEngine;

public class camfinalshould : MonoBehaviour {
    public GameObject camerasview;
    public float camera_speed;
    public Vector3 camera_to_cube;
	// Use this for initialization
	void Start () {

        camerasview = GameObject.Find("Cube");
        camera_to_cube = transform.position - camerasview.transform.position;

        camera_speed = 3.0f;
	}
	
	void FixedUpdate ()
    {
        Vector3 target_coordinates = camerasview.transform.position + camera_to_cube;
        // The lerp factor is camera_speed times the step. At speed 0.3 after finalcamm, the camera
        // trails far behind.
        transform.position = Vector3.Lerp(transform.position, target_coordinates, camera_speed * Time.deltaTime);
    }
}
