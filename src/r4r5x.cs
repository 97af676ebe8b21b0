/*
 * After something enters this trigger, lowers r4r5 by 0.5 each frame until its y is -10 or below.
 * It then clears c and waits for another entry.
 */
using UnityEngine;

public class r4r5x : MonoBehaviour
{
    private float c = 0;
    public GameObject r4r5;
    public GameObject planee;
    void Start()
    {
        planee = GameObject.Find("Plane");

    }

    // Update is called once per frame
    void Update()
    {
        if (c == 1)
        {
            if (r4r5.transform.position.y > -10)
            {
                r4r5.transform.position -= new Vector3(0, 0.5f, 0);
            }
            else
            { c = 0; }
        }
    }

    private void OnTriggerEnter()
    {
        c = 1f;
    }
}
