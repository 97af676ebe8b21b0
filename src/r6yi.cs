/*
 * On trigger entry, moves the Cube back by 82.5 on X and 77.5 on Z. It then gives the Cube and
 * both tails the material from "materials/r6 1", shows the renderers a1 to a5 and hides the
 * Plane's renderer. Nothing here has a guard, so every entry repeats all of it.
 */
using UnityEngine;

public class r6yi : MonoBehaviour
{
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private Material r6cub;
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;
    private GameObject pl;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");

        r6cub = Resources.Load<Material>("materials/r6 1");
        pl = GameObject.Find("Plane");
    }
    private void OnTriggerEnter()
    {
        // The move is relative: a Cube at (100,0,100) ends up at (17.5,0,22.5).
        CubeI.transform.position = CubeI.transform.position - new Vector3(82.5f,0,77.5f);
        CubeI.GetComponent<MeshRenderer>().material = r6cub;
        tail2.GetComponent<MeshRenderer>().material = r6cub;
        tail1.GetComponent<MeshRenderer>().material = r6cub;
        a2.GetComponent<MeshRenderer>().enabled = true;
        a4.GetComponent<MeshRenderer>().enabled = true;
        a5.GetComponent<MeshRenderer>().enabled = true;
        a3.GetComponent<MeshRenderer>().enabled = true;
        a1.GetComponent<MeshRenderer>().enabled= true;
        pl.GetComponent<MeshRenderer>().enabled = false;
    }
}
