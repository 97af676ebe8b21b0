/*
 * Moves r13tri far away on the first frame and brings it back on the first trigger entry. Each
 * entry also gives the Cube and both tail objects the material loaded from "materials/r6",
 * reshapes the tails, changes two fields of the camera component and shows the three assigned
 * renderers. The float cc goes from 0 to 1 in Update and from 1 to 2 in the trigger, so the offset
 * is added once and removed once.
 */
using UnityEngine;

public class r12momo : MonoBehaviour
{
    public GameObject r13tri;
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;

    private camera CAM;
    private GameObject planee;

    private Material r6cub;

    private float cc;
    public GameObject jiushi1;
    public GameObject jiushi2;
    public GameObject jiushi3;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");

        CAM = GameObject.Find("Camera").GetComponent<camera>();
        planee = GameObject.Find("Plane"); 

        r6cub = Resources.Load<Material>("materials/r6");
    }

    // Update is called once per frame
    void Update()
    {
        // cc starts at 0 and becomes 1 here, so the 777-unit shift runs on the first frame only.
        if (cc == 0)
        { r13tri.transform.position = r13tri.transform.position + new Vector3(777, 777, 777); cc = 1; }
    }
    private void OnTriggerEnter()
    {
        // The return shift needs cc == 1, so an entry before the first Update leaves r13tri where
        // it is, and later entries skip it because cc is then 2.
        if (cc == 1)
        { r13tri.transform.position =r13tri.transform.position - new Vector3(777, 777, 777); cc = 2; }

        CubeI.GetComponent<MeshRenderer>().material = r6cub;
        tail2.GetComponent<MeshRenderer>().material = r6cub;
        tail1.GetComponent<MeshRenderer>().material = r6cub;
        
        tail1.transform.localScale = new Vector3(0.08f, 1.01f, 1.01f);
        tail2.transform.localScale = new Vector3(1.01f, 1.01f, 0.08f);
        // These lines run on every entry, so two entries divide camera_to_cube by 100 and multiply
        // camera_speed by 4.
        CAM.camera_to_cube = CAM.camera_to_cube / 10;
        CAM.camera_speed = CAM.camera_speed * 2;
        jiushi1.GetComponent<MeshRenderer>().enabled = true;
        jiushi2.GetComponent<MeshRenderer>().enabled = true;
        jiushi3.GetComponent<MeshRenderer>().enabled = true;
    }
}
