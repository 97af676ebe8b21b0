/*
 * On trigger entry, doubles the cube component's banben and gives the Cube the material from
 * "materials/r6z3gouxian". It also hides both tail renderers, enables the TrailRenderer on the
 * Cube's child r6z3tr and divides camera_to_cube by 3. Both Find calls for "Cube" return the same
 * object.
 */
using UnityEngine;

public class r6z3 : MonoBehaviour
{
    private cube cubescript;
    private GameObject cubee;
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;

    private Material gouxiancub;

    private camera CAM;
    // Start is called before the first frame update
    void Start()
    {
      
        cubee = GameObject.Find("Cube");
        cubescript = cubee.GetComponent<cube>();
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");

        gouxiancub = Resources.Load<Material>("materials/r6z3gouxian");
        CAM = GameObject.Find("Camera").GetComponent<camera>();
    }

    // Update is called once per frame
    void Update()
    {
     
    }
    private void OnTriggerEnter()
    {
        // Adding banben to itself doubles it on each entry, for example 1, then 2, then 4.
        cubescript.banben = cubescript.banben + cubescript.banben;
        CubeI.GetComponent<MeshRenderer>().material = gouxiancub;
        tail2.GetComponent<MeshRenderer>().enabled = false;
        tail1.GetComponent<MeshRenderer>().enabled = false;
        
        GameObject.Find("Cube/r6z3tr").GetComponent<TrailRenderer>().enabled = true;
        CAM.camera_to_cube = CAM.camera_to_cube / 3;
    }
}
