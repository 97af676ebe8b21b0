/*
 * Swaps scenery on entry. From the first frame, a12 is parked 999 away on every axis. Entering
 * sends si and sr to the point (999, 999, 999) and brings a12 back to its scene position.
 */
using UnityEngine;

public class r11a1d : MonoBehaviour
{
    public GameObject si;
    public GameObject sr;
    public GameObject a12;
    private float cc;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (cc == 0)
        {
            a12.transform.position = a12.transform.position + new Vector3(999, 999, 999);
            cc = 1;
        }
    }

    void OnTriggerEnter()
    {
        si.transform.position = new Vector3(999, 999, 999);
        sr.transform.position = new Vector3(999, 999, 999);
        if (cc == 1)
        {
            a12.transform.position = a12.transform.position - new Vector3(999, 999, 999);
            cc = 2;
        }
    }
}
