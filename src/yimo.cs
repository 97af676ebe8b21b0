/*
 * On entry into this trigger, moves the Cube to (0, 0, 43.15) and gives Cube, tail01 and tail02
 * the bluecube material. It also sets the main camera component's speed to 3.2, shrinks its
 * distance value and shows Plane.
 */
using UnityEngine;

public class yimo : MonoBehaviour
{

    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private camera CAM;
    private GameObject planee;
    Material bluecub;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");
        CAM = GameObject.Find("Camera").GetComponent<camera>();
        planee = GameObject.Find("Plane");
        bluecub = Resources.Load<Material>("materials/bluecube");
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter()
    {
        CubeI.transform.position = new Vector3(0, 0, 43.15f);
        CubeI.GetComponent<MeshRenderer>().material = bluecub;
        tail2.GetComponent<MeshRenderer>().material = bluecub;
        tail1.GetComponent<MeshRenderer>().material = bluecub;
        CAM.camera_speed = 3.2f;
        // The division happens on every entry, so two entries leave camera_to_cube at 1/2.25 of
        // its value.
        CAM.camera_to_cube /= 1.5f;
        planee.GetComponent<MeshRenderer>().enabled = true;
    }
}
