using UnityEngine;

public class haloo : MonoBehaviour
{
    private GameObject layer;
    private Light rendsetting;
    private GameObject CubeI;
    private cube cubescript;
    private Transform cube_tf;
    private Transform tf;
    private float distance = 9.999999e+6f;
    // Start is called before the first frame update
    void Start()
    {
        rendsetting = this.gameObject.GetComponent<Light>();
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<cube>();
        cube_tf = CubeI.GetComponent<Transform>();
        tf = this.gameObject.GetComponent<Transform>();

    }
    void FixedUpdate()
    {
        distance = Mathf.Abs((tf.position.x - cube_tf.position.x) * (tf.position.x - cube_tf.position.x) + (tf.position.z - cube_tf.position.z) * (tf.position.z - cube_tf.position.z));
        if (Input.GetKey(KeyCode.Space) || Input.GetMouseButton(0) || cubescript.spase != 0)
        {
               if (  distance < 170)
            {
            rendsetting.range += 1.5f;
            }
        }
        else
        {
            if (rendsetting.range > 2)
            {
                rendsetting.range -= 1f;
            }
        }
    }
}
