/*
 * After something enters this trigger, raises r4r5 by 0.5 each frame until its y is -3 or above,
 * then waits for another entry.
 */
using UnityEngine;

public class r4r5s : MonoBehaviour
{
    private float c = 0;
    public GameObject r4r5;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (c == 1)
        {
            if (r4r5.transform.position.y < -3)
            {
                r4r5.transform.position += new Vector3(0f, 0.5f, 0f);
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
