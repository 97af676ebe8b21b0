/*
 * On each entry into this trigger, moves Cube to a fixed point and gives Cube, tail01 and tail02
 * the redcube material loaded in Start.
 */
using UnityEngine;

public class sanmo : MonoBehaviour
{

    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private Camera CAM;
    private Transform CAMTF;
    private float c = 0;
    Material redcub;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");
        CAM = GameObject.Find("Camerasan").GetComponent<Camera>();
        CAMTF = GameObject.Find("Camerasan").GetComponent<Transform>();
        // Resources.Load returns null when no asset exists at this path, and null is then what the
        // renderers below receive.
        redcub = Resources.Load<Material>("materials/redcube");
    }


    void FixedUpdate()
    {

    }
    private void OnTriggerEnter()
    {
        // This repeats on every entry, so each pass puts the Cube back at this same point.
        CubeI.transform.position = new Vector3(70f, -1.95f, 137.58f);
        CubeI.GetComponent<MeshRenderer>().material = redcub;
        tail2.GetComponent<MeshRenderer>().material = redcub;
        tail1.GetComponent<MeshRenderer>().material = redcub;

        c++;
    }

}
