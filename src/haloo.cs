/*
 * Grows the range of this object's Light while the player holds Space or the left mouse button, or
 * while cube.spase is nonzero, as long as the Cube is close. Otherwise the range falls back toward
 * 2.
 */
using UnityEngine;

public class haloo : MonoBehaviour
{
    private GameObject layer;
    private Light halo;
    private GameObject CubeI;
    private cube cubescript;
    private Transform cube_tf;
    private Transform tf;
    private float distance = 9.999999e+6f;
    // Start is called before the first frame update
    void Start()
    {
        halo = this.gameObject.GetComponent<Light>();
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<cube>();
        cube_tf = CubeI.GetComponent<Transform>();
        tf = this.gameObject.GetComponent<Transform>();

    }
    void FixedUpdate()
    {
        // This is the squared distance in the x-z plane, so the 170 test below means a radius of
        // about 13.04 units, with y ignored.
        distance = Mathf.Abs((tf.position.x - cube_tf.position.x) * (tf.position.x - cube_tf.position.x) + (tf.position.z - cube_tf.position.z) * (tf.position.z - cube_tf.position.z));
        if (Input.GetKey(KeyCode.Space) || Input.GetMouseButton(0) || cubescript.spase != 0)
        {
               if (  distance < 170)
            {
            // The range grows 1.5 per physics step. Holding input while the Cube is out of reach
            // freezes the range instead of shrinking it.
            halo.range += 1.5f;
            }
        }
        else
        {
            if (halo.range > 2)
            {
                // The range only drops while it is above 2, so it settles between 1 and 2: 3.5
                // goes to 2.5, then 1.5.
                halo.range -= 1f;
            }
        }
    }
}
