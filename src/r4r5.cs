/*
 * Keeps r4 and r5 hidden 1000 units below their scene positions until something collides with this
 * object. The collision lifts them to 2 units under that height. Each then climbs 0.02 per physics
 * step until y reaches -4.7, where it is snapped to fixed coordinates.
 */
using UnityEngine;

public class r4r5 : MonoBehaviour
{
    public GameObject r4;
    public GameObject r5;
    private float b = 0;
    private float c = 0f;
    void FixedUpdate()
    {
        // b is nonzero only after a collision. Whichever object reaches -4.7 first clears it,
        // which also stops the other one's climb.
        if (b != 0)
        {
            if (r4.transform.position.y < -4.7f)
            {
                r4.transform.position = new Vector3(0, 0.02f, 0) + r4.transform.position;
            }
            else
            {
                r4.transform.position = new Vector3(62.28f, -4.7f, 142.7f);
                b = 0;
            }

            if (r5.transform.position.y < -4.7f)
            {
                r5.transform.position = new Vector3(0, 0.02f, 0) + r5.transform.position;
            }
            else
            {
                r5.transform.position = new Vector3(67.68f, -4.7f, 137.56f);
                b = 0;
            }
        }
        else
        {
            if (c == 0f)
            {
                // This runs once, on the first step with no collision, because c then becomes 1.
                r4.transform.position -= new Vector3(0, 1000, 0);
                r5.transform.position -= new Vector3(0, 1000, 0);
                c++;
            }
        }
    }

    void start()
    {

    }
    private void OnCollisionEnter()
    {
        // Adding 998 undoes all but 2 units of the drop. An object that started at y -4.7 comes
        // back at -6.7 and climbs for about 100 steps.
        r4.transform.position = new Vector3(0, 998, 0) + r4.transform.position;
        r5.transform.position = new Vector3(0, 998, 0) + r5.transform.position;
        b++;
    }

}
