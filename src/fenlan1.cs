/*
 * Single-stage form of fen01. The first frame sinks cubeee 1000, the first trigger entry lifts it
 * 997, and each entry arms ff.
 */
using UnityEngine;

public class fenlan1 : MonoBehaviour
{
    public GameObject cubeee;
    private float cc;
    private float dd;
    private float ee;
    private float ff;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (cc == 0)
        {
            cc = 1234;
            cubeee.transform.position = cubeee.transform.position - new Vector3(0, 1000, 0);
        }
        // Rises 0.2 per frame while y is below -17.5. At or above that, ee is set and it sinks 0.3
        // per frame while above -16.5. Once ee is set and y is -16.5 or lower, ff is cleared and
        // the block stops.
        if (ff != 0 && dd != 0)
        {

            if (cubeee.transform.position.y < -17.5)
            {
                cubeee.transform.position = cubeee.transform.position + new Vector3(0, 0.2f, 0);
            }
            else { ee = 1; }
            if (ee == 1)
            {
                if (cubeee.transform.position.y > -16.5)
                {
                    cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.3f, 0);
                }
                else { ff = 0; }
            }
        }
    }

    void OnTriggerEnter()
    {
        // dd is 0 only before the first entry, so the 997 lift happens once. That leaves the
        // object 3 units below its scene height.
        if (dd == 0)
        {
            cubeee.transform.position = cubeee.transform.position + new Vector3(0, 997, 0);
        }
        dd = 12;
        ff = 11;

    }
}
