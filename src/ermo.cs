/*
 * Teleport trigger: entering moves the Cube to a fixed world position and pulls the follow camera
 * back, tripling its offset and setting its lerp speed to 1.
 */
using UnityEngine;

public class ermo : MonoBehaviour
{
    private GameObject CubeI;
    private camera CAM;
    // Use this for initialization
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        CAM = GameObject.Find("Camera").GetComponent<camera>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    void OnTriggerEnter()
    {
        CubeI.transform.position= new Vector3(62.5455f, -1.95f, 142.18f);
        CAM.camera_speed = 1.0f;
        CAM.camera_to_cube = CAM.camera_to_cube * 3.0f;


    }
}
