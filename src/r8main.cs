/*
 * Starts this object at a random point near its placed position. Once the bianliang flag r8 on the
 * Cube is 1 and the Cube is within 40 units of the start point, it slides the object back there in
 * three equal steps. When the Cube hits it, it takes the "r9leave" material tinted with the
 * "r9main" colour and disables this script, which stops Update.
 */
using UnityEngine;

public class r8main : MonoBehaviour
{
    public Vector3 oldposi;
    public Vector3 newposi;
    public Vector3 movv;
    private float cc;
    private float t;

    private GameObject cubee;
    private Material lea;
    private float n = 3;
    // Start is called before the first frame update
    void Start()
    {
        oldposi=this.transform.position;
        cubee = GameObject.Find("Cube");
        lea = Resources.Load<Material>("materials/r9leave");
    }
    private void OnCollisionEnter(Collision e )
    {
        if (e.collider.name == "Cube")
        {
            // lea is the loaded material asset, so its colour change affects every renderer that
            // shares that material.
            lea.color = Resources.Load<Material>("materials/r9main").color;
            this.gameObject.GetComponent<MeshRenderer>().material = lea;
            this.gameObject.GetComponent<r8main>().enabled = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Integer Random.Range(-10,4) yields -10 to 3, so 3 of 14 values send the object up by 3
        // to 19 and the rest send it down.
        if (cc == 0)
        { cc = 1; if (Random.Range(-10, 4) > 0)
            { newposi = new Vector3(oldposi.x+Random.Range(-20,10), oldposi.y+ Random.Range(3,20), oldposi.z+Random.Range(-20, 20)); }
            else
            { newposi = new Vector3(oldposi.x + Random.Range(-20, 10), oldposi.y - Random.Range(3, 20), oldposi.z + Random.Range(-20, 20)); }
        // movv is one third of the way back: a start 12 units above oldposi moves down 4 per step.
        this.transform.position = newposi;movv = (oldposi - newposi) / n;
            
        }

        if (cubee.GetComponent<bianliang>().r8 == 1)
        {
            // The distance is X plus Z measured from the original position, not from the moved
            // one.
            if (Mathf.Abs(cubee.transform.position.x - oldposi.x) + Mathf.Abs(cubee.transform.position.z - oldposi.z) < 40)
            { t = 1; }
        }
        // n counts down from 3; after the third step it is 0 and the position is set exactly to
        // oldposi.
        if (t == 1 && n != 0)
        {
            if (n > 0)
            { n--; }
            this.transform.position = this.transform.position + movv;
           
            if (n == 0)
            { this.transform.position = oldposi; }
        }
    }
}
