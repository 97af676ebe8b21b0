/*
 * While something stays in the trigger, each change in the cube component's turn rotates fenzhen
 * 30 degrees about Y. shizhen also turns 30 degrees on the second change and on every twelfth
 * change after that.
 */
using UnityEngine;

public class r7clockmov : MonoBehaviour
{
    private GameObject cubeI;
    private cube cubescript;

    public GameObject fenzhen;
    public GameObject shizhen;
    private float k;
    private float t = 1;

    // Start is called before the first frame update
    void Start()
    {
        cubeI = GameObject.Find("Cube");
        cubescript = cubeI.GetComponent<cube>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerStay()
    {
        if (k != cubescript.turn)
        {
            fenzhen.gameObject.transform.localEulerAngles = fenzhen.transform.localEulerAngles + new Vector3(0, 30, 0);
            t++;
            // t starts at 1, so t % 12 == 3 first holds when t reaches 3 on the second change, and
            // next at 15.
            if (t % 12 == 3)
            {
                shizhen.gameObject.transform.localEulerAngles = shizhen.transform.localEulerAngles + new Vector3(0, 30, 0);
            }
        }
        k = cubescript.turn;
    }
}
