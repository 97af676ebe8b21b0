/*
 * When the Cube collides with this object, moves "other/40" 10 to 14 units ahead of the Cube along
 * X or Z and 3 to 6 units up. It also gives the object random angles of 0 to 89 on each axis.
 */
using UnityEngine;

public class sishi : MonoBehaviour
{
    private GameObject sishig;
    private GameObject cubeI;
    // Start is called before the first frame update
    void Start()
    {
        sishig = GameObject.Find("other/40");
        cubeI = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnCollisionEnter(Collision e)
    {
        if (e.collider.name == "Cube")
        {
            // Integer Random.Range(1,3) returns 1 or 2, so each direction has even odds.
            if(Random.Range(1,3)==1)
            { sishig.transform.position = cubeI.transform.position + Vector3.right * 10 + Vector3.right * Random.Range(0, 5) + new Vector3(0, Random.Range(3, 7), 0); }
            else
            { sishig.transform.position = cubeI.transform.position + Vector3.forward * 10 + Vector3.forward * Random.Range(0, 5) + new Vector3(0, Random.Range(3,7), 0); }
            sishig.transform.localEulerAngles= new Vector3(Random.Range(0, 90), Random.Range(0, 90), Random.Range(0, 90));
        }
    }
}
