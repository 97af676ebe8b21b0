/*
 * Each time something enters this trigger, moves the Cube found in Start to one fixed point.
 */
using UnityEngine;

public class simo : MonoBehaviour
{
    GameObject CubeI;
    void Start()
    {
        CubeI = GameObject.Find("Cube");
    }
    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter()
    {

        CubeI.transform.position = new Vector3(65.2655f, -3.5f, 138.1f);
    }
}
