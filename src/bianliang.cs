/*
 * Makes r8 a short pulse: once r8 is 1, one Update records the frame count, and the next, finding
 * it one behind, resets r8 to 0.
 */
using UnityEngine;

public class bianliang : MonoBehaviour
{
    public float r8;
    private float frame;
    private float r8frame;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        frame++;
        if (r8 == 1)
        {
            if (r8frame ==frame-1)
            {
                r8 = 0;
            }
            r8frame = frame;
        }
    }
}
