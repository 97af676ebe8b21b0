/*
 * Parks bashiii 977 units above its scene position on the first frame. The first trigger entry
 * moves it down 977, which puts it back.
 */
using UnityEngine;

public class bashi : MonoBehaviour
{
    public GameObject bashiii;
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
            bashiii.transform.position = bashiii.transform.position + new Vector3(0, 977, 0);
            cc = 1;
        }
    }

    void OnTriggerEnter()
    {
        if (cc == 1)
        {
            bashiii.transform.position = bashiii.transform.position - new Vector3(0, 977, 0);
            cc = 2;
        }
    }
}
