/*
 * Finds the Cube at start and, each physics step, copies the cube's position onto this object.
 */
using UnityEngine;

public class camcontroller : MonoBehaviour {
    private GameObject objectc;
	// Use this for initialization
	void Start () {

        objectc = GameObject.Find("Cube");


    }
	
	void FixedUpdate ()
    {
        transform.position = objectc.transform.position;
    }
}
