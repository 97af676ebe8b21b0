/*
 * Raises cubeee by 0.7 units for each trigger-stay callback, so it climbs as long as something
 * stays inside.
 */
using UnityEngine;

public class fenshang : MonoBehaviour
{
    public GameObject cubeee;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter()
    {
    }
    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position + new Vector3(0, 0.7f, 0);
    }
}
