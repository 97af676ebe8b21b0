/*
 * Stretches this object once, on the first physics step where its starting x or z scale is exactly
 * 2. After each collision, it shrinks the stretched axis back by a tenth of its starting value per
 * step.
 */
using UnityEngine;

public class yilu : MonoBehaviour
{
    private Transform tf;
    private float a;
    private float b;
    private float c;
    private float cc;
    private float xiao = 0;
    // Start is called before the first frame update
    void Start()
    {
        tf = this.gameObject.GetComponent<Transform>();
        a = tf.localScale.x;
        b = tf.localScale.y;
        c = tf.localScale.z;
    }

    void FixedUpdate()
    {
        if (cc == 0)
        {
            if (a == 2)
            {
                // A start scale of (2, 1, 1) gives (6, 3, 3) - (0, 2, 2) = (6, 1, 1). Setting c to
                // 0 keeps z fixed during shrinking.
                tf.localScale = tf.localScale * 3 - new Vector3(0, b * 2f, c * 2f);
                cc = 20;
                c = 0;
            }
            if (c == 2)
            {
                // The same applies for z: (1, 1, 2) becomes (1, 1, 6), and setting a to 0 keeps x
                // fixed.
                tf.localScale = tf.localScale * 3 - new Vector3(a * 2, b * 2f, 0);
                cc = 20;
                a = 0;
            }
        }
        if (xiao != 0)
        {
            if (tf.localScale.x > a + 0.1f)
            {
                if (tf.localScale.z > c + 0.1f)
                {
                    // From x 6 with a 2, 0.2 comes off per step, reaching 2.0 after 20 steps. xiao
                    // limits shrinking to 200000 steps after the latest collision.
                    tf.localScale -= new Vector3(a / 10, 0f, c / 10);
                }

            }
            xiao--;
        }
    }
    private void OnCollisionEnter()
    {
        xiao = 200000;
    }
}
