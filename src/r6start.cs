/*
 * Hides r6 2000 units down on the first frame. The first entry into this trigger lifts it back by
 * 2000 once and starts sinking Plane 0.05 per frame, with no lower stop.
 */
using UnityEngine;

public class r6start : MonoBehaviour
{
    public GameObject planee;
    private float c = 0;
    private float rstart = 0;
    public GameObject r6;
    private float cc = 0f;
    void Start()
    {
        planee = GameObject.Find("Plane");
    }
    // Update is called once per frame
    void Update()
    {
        if (c == 1)
        {
            planee.transform.position -= new Vector3(0, 0.05f, 0);
        }
        if (rstart == 1)
        {
            r6.transform.position += new Vector3(0, 2000, 0);
            // Setting rstart to 2 blocks any repeat of the lift, so later entries only keep c at
            // 1.
            rstart = 2;
        }
        if (cc == 0f)
        {
            r6.transform.position -= new Vector3(0, 2000, 0);
            cc = 1231;
        }
    }
    private void OnTriggerEnter()
    {
        c = 1f;
        if (rstart == 0)
        {
            rstart = 1f;
        }
    }

}
