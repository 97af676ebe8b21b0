/*
 * Follows the cube smoothly. Start records the camera's offset from the cube, and each physics
 * step lerps toward the cube's position plus that offset.
 */
using UnityEngine;

public class camera : MonoBehaviour {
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
        // Example: with camera_speed 3 and a 0.02 s step, the camera closes 6% of the remaining
        // gap each tick.
        transform.position = Vector3.Lerp(transform.position, target_coordinates, camera_speed * Time.deltaTime);
    }
}
