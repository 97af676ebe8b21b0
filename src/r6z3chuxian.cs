/*
 * Shows this object's renderer when the Cube hits it. After the first contact ends, it shifts and
 * shrinks the object every frame in a direction chosen from the cube component's turn value at
 * that moment.
 */
using UnityEngine;

public class r6z3chuxian : MonoBehaviour
{
    private float c;
    private float d;
    private float e;
    
    private float x;
    private float z;
    
    private float t;
    private GameObject cubee;
    private cube cubescript;
    // Start is called before the first frame update
    void Start()
    {
        x = this.gameObject.transform.position.x;
        z= this.gameObject.transform.position.z;
        cubee= GameObject.Find("Cube");
        cubescript = cubee.GetComponent<cube>();
    }

    // Update is called once per frame
    void Update()
    {
        if(c==0)
        {
            c = 1;
        }
         // Once d is 1, e grows by 3 per frame (3, 6, 9, 12), so the e > 10 test first holds on
         // the fourth frame.
         if (d == 1)
        {
            e = e + 3;
        }
            if(d==1&&e>10)
        {
            // An even turn moves the object -0.2 on X per frame and an odd turn moves it -0.2 on
            // Z; a value that gives neither 0 nor 1 modulo 2 matches neither branch.
            if(t%2==0)
            {
                this.gameObject.transform.position =this.gameObject.transform.position + new Vector3(-0.2f, 0, 0);
                // Scale drops by 0.03 per axis only while X is above 0, so from a scale of 1 it
                // stops after 34 steps at about -0.02.
                if (this.gameObject.transform.localScale.x > 0)
                {
                    this.gameObject.transform.localScale= this.gameObject.transform.localScale - new Vector3(0.03f, 0.03f, 0.03f);
                }
            }
            if (t % 2 == 1)
            {
                this.gameObject.transform.position =this.gameObject.transform.position + new Vector3( 0, 0,-0.2f);
                if (this.gameObject.transform.localScale.x > 0)
                {
                    this.gameObject.transform.localScale= this.gameObject.transform.localScale - new Vector3(0.03f, 0.03f, 0.03f);
                }
                }


        }
    }
    private void OnCollisionEnter(Collision cd)
    {
        if (cd.gameObject.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().enabled = true;
        }
    }
    /// <summary>
    /// Any contact that ends starts the motion, and t keeps the turn value from that moment.
    /// </summary>
    private void OnCollisionExit()
    {
        d = 1;
        t = cubescript.turn;
    }
}
