/*
 * Finds the Cube at start and, each physics step, copies the cube's position onto this object.
 */
using UnityEngine;

public class camcontroller : MonoBehaviour {
    private GameObject CubeI;
	// Use this for initialization
	void Start () {

        CubeI = GameObject.Find("Cube");


    }
	
	void FixedUpdate ()
    {
        transform.position = CubeI.transform.position;
    }
}
