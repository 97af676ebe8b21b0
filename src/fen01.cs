/*
 * Hides zhuangss, then raises it in stages. Its first frame sinks it 1000. The first trigger entry
 * lifts it and starts a bounce: up 0.2 per frame to -16.5, then down 0.3 to -17. A second entry
 * starts a larger bounce: up 0.4 to -10, then down 0.6 to -11.
 */
using UnityEngine;

public class fen01 : MonoBehaviour
{
    public GameObject zhuangss;
    private float cc;
    private float dd;
    private float dd1;
    private float ee;
    private float ee1;
    private float ff;
    private float ff1;
    private float gg;
    // Use this for initialization
    void Start()
    {
        cc = 0;
        dd = 0;
        dd1 = 0;
        ee1 = 0;
        ff1 = 0;
        ff = 0;
        ee = 0;
        gg = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // cc works as a first-frame flag: any nonzero value stops the 1000-unit drop from
        // repeating.
        if (cc == 0)
        {
            cc = 1234;
            zhuangss.transform.position = zhuangss.transform.position - new Vector3(0, 1000, 0);
        }
        // Stage two runs only after a second entry. ff1 drops to 0 once it settles at -11.
        if (gg == 2 && ff1 != 0 && dd1 != 0)
        {

            if (zhuangss.transform.position.y < -10)
            {
                zhuangss.transform.position = zhuangss.transform.position + new Vector3(0, 0.4f, 0);
            }
            else { ee1 = 1; }
            if (ee1 == 1)
            {
                if (zhuangss.transform.position.y > -11)
                {
                    zhuangss.transform.position = zhuangss.transform.position - new Vector3(0, 0.6f, 0);
                }
                else { ff1 = 0; }
            }
        }
        if (gg == 1 && ff != 0 && dd != 0)
        {

            if (zhuangss.transform.position.y < -16.5f)
            {
                zhuangss.transform.position = zhuangss.transform.position + new Vector3(0, 0.2f, 0);
            }
            else { ee = 1; }
            // Once ee is set, both branches run while y is between -17 and -16.5, so the net fall
            // is 0.1 per frame until y reaches -17 and ff stops the block.
            if (ee == 1)
            {
                if (zhuangss.transform.position.y > -17)
                {
                    zhuangss.transform.position = zhuangss.transform.position - new Vector3(0, 0.3f, 0);
                }
                else { ff = 0; }
            }
        }
    }
    void OnTriggerEnter()
    {
        // dd is 0 only before the first entry, so the 998 lift happens once. That leaves the
        // object 2 units below where the scene placed it.
        if (dd == 0)
        {
            zhuangss.transform.position = zhuangss.transform.position + new Vector3(0, 998, 0);
        }
        dd = 12;
        ff = 11;
        // gg follows entries as 1, 2, 1, and so on: the second entry arms stage two, and a third
        // returns to stage one with ff re-armed.
        if (gg == 1)
        {
            gg = 2;
            dd1 = 12;
            ff1 = 11;
        }
        else
        {
            gg = 1;

        }
    }
}
