/*
 * Sinks this object 96 units and turns off its renderer on the first physics step. Once cube.turn
 * is nonzero, it raises the object 0.15 per step until y reaches -4, then parks it at (499, -4,
 * 499) for good.
 */
using UnityEngine;

public class sanpingmian : MonoBehaviour
{
    private float hei;
    private GameObject CubeI;
    private cube cubescript;
    private float cc;
    private float stopp;
    void Start()
    {
        hei = 0;
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<cube>();
        cc = 0;
        stopp = 0;
    }
    void FixedUpdate()
    {
        if (cc == 0)
        {
            this.transform.position -= new Vector3(0, 96f, 0);
            this.gameObject.GetComponent<MeshRenderer>().enabled = false;
            // Any nonzero value serves as the run-once flag.
            cc = 123456789f;
        }
        if (cubescript.turn != 0 && stopp == 0)
        {
            hei++;
            if (this.transform.position.y < -4)
            {
                this.transform.position += new Vector3(0f, 0.15f, 0f);
            }
            else
            {
                // The renderer stays off, so the object is unseen at its final place. Setting
                // stopp to 1 ends all further movement.
                this.transform.position = new Vector3(499, -4f, 499);
                stopp = 1;
            }
        }
    }

}
