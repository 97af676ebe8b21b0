using UnityEngine;

public class r6z3 : MonoBehaviour
{
    private cube cubescri;
    private GameObject cubee;
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;

    private Material bluecub;

    private camera CAM;
    // Start is called before the first frame update
    void Start()
    {
      
        cubee = GameObject.Find("Cube");
        cubescri = cubee.GetComponent<cube>();
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");

        bluecub = Resources.Load<Material>("materials/r6z3gouxian");
        CAM = GameObject.Find("Camera").GetComponent<camera>();
    }

    // Update is called once per frame
    void Update()
    {
     
    }
    private void OnTriggerEnter()
    {
        cubescri.banben = cubescri.banben + cubescri.banben;
        CubeI.GetComponent<MeshRenderer>().material = bluecub;
        tail2.GetComponent<MeshRenderer>().enabled = false;
        tail1.GetComponent<MeshRenderer>().enabled = false;
        
        GameObject.Find("Cube/r6z3tr").GetComponent<TrailRenderer>().enabled = true;
        CAM.camera_to_cube = CAM.camera_to_cube / 3;
    }
}
