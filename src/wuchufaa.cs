/*
 * Spins the object found at other/0123 by 1 degree per physics step. After something enters this
 * trigger, it also drops a copy beside the Cube each time cube.turn changes to a new nonzero
 * value.
 */
using UnityEngine;

public class wuchufaa : MonoBehaviour
{
    public GameObject caidan;
    private Transform caidantf;
    private Transform cubetf;
    private GameObject CubeI;
    private cube cubescript;
    private float cc = 0;
    private float ttt = 0;
    // Start is called before the first frame update
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        caidan = GameObject.Find("other/0123");
        caidantf = caidan.GetComponent<Transform>();
        cubetf = CubeI.GetComponent<Transform>();
        cubescript = CubeI.GetComponent<cube>();
    }

    void FixedUpdate()
    {
        caidantf.localEulerAngles += new Vector3(0f, 1f, 0f);
        // ttt holds the previous step's turn, so a copy is made only on the step the value
        // changes.
        if (cc != 0 && ttt != cubescript.turn && cubescript.turn != 0)
        {
            if (cubescript.turn % 2 == 0)
            {
                // Even turns place the copy 1.2 units toward negative world z from the Cube, odd
                // turns 1.2 units toward negative world x.
                Instantiate(caidan, cubetf.position - 1.2f * Vector3.forward, caidantf.rotation);
            }
            else { Instantiate(caidan, cubetf.position - 1.2f * Vector3.right, caidantf.rotation); }
        }
        // ttt is updated whether or not the trigger has fired, so turn changes before the first
        // entry never spawn a copy later.
        ttt = cubescript.turn;
    }
    private void OnTriggerEnter()
    {
        cc = 123411f;
    }
}
