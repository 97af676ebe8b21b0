/*
 * While cube.turn is nonzero, spawns a copy every physics step: tail1 on even turns, tail2 on odd
 * ones. Each copy goes 0.7 units from this object, in a direction taken from its yaw, with its
 * rotation.
 */
using UnityEngine;

public class tail : MonoBehaviour
{
    public GameObject tail1;
    public GameObject tail2;
    private Transform cubetf;
    private GameObject CubeI;
    private cube cubescript;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        // cubetf is this object's own Transform, not the Cube's.
        cubetf = this.gameObject.GetComponent<Transform>();
        cubescript = CubeI.GetComponent<cube>();
    }

    void FixedUpdate()
    {
        if (cubescript.turn != 0)
        {
            if (cubescript.turn % 2 == 0)
            {
                // At yaw 0 the even offset is (-0.7, 0, 0). The odd branch uses yaw minus 90,
                // which gives (0, 0, -0.7).
                Instantiate(tail1, cubetf.position + 0.7f * new Vector3(-Mathf.Cos(Mathf.Deg2Rad * cubetf.eulerAngles.y), 0f, Mathf.Sin(Mathf.Deg2Rad * cubetf.eulerAngles.y)), this.gameObject.transform.rotation);
            }
            else { Instantiate(tail2, cubetf.position + 0.7f * new Vector3(-Mathf.Cos(Mathf.Deg2Rad * (cubetf.eulerAngles.y - 90)), 0f, Mathf.Sin(Mathf.Deg2Rad * (cubetf.eulerAngles.y - 90))), this.gameObject.transform.rotation); }
        }
    }
}
