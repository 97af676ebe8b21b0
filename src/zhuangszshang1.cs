/*
 * Hides zhuangss 1000 units down on the first frame. The first entry into this trigger brings it
 * to 4 units below its scene height and starts a rise of 0.8 per frame until y reaches -16.5. A
 * sink follows until the object rests at or below -17.
 */
using UnityEngine;

public class zhuangszshang1 : MonoBehaviour
{
    private float cc;
    private float dd;
    private float ee;
    private float ff;
    public GameObject zhuangss;
    // Start is called before the first frame update
    void Start()
    {
        cc = 0f;
        dd = 0f;
        ff = 0f;
        ee = 0f;

    }

    // Update is called once per frame
    void Update()
    {
        if (cc == 0f)
        {
            cc = 1234f;
            zhuangss.transform.position -= new Vector3(0, 1000, 0);
        }
        if (ff != 0 && dd != 0)
        {
            if (zhuangss.transform.position.y < -16.5f)
            {
                zhuangss.transform.position = zhuangss.transform.position + new Vector3(0, 0.8f, 0);
            }
            else
            { ee = 1f; }
            // Starting from y -17.3, for example, it rises to -16.5. The next frame sets ee and
            // drops it to -17.7, then it goes to -18.1 and then -17.3, where ff is cleared.
            if (ee == 1f)
            {
                if (zhuangss.transform.position.y > -17f)
                {
                    zhuangss.transform.position = zhuangss.transform.position - new Vector3(0, 1.2f, 0);

                }
                else
                {
                    ff = 0f;
                }
            }
        }
    }
    private void OnTriggerEnter()
    {
        // Later entries skip the lift but set ff again, so the rise and sink replay from wherever
        // the object rests.
        if (dd == 0f)
        {
            zhuangss.transform.position = zhuangss.transform.position + new Vector3(0, 996, 0);
        }
        dd = 12f;
        ff = 11f;
    }
}
