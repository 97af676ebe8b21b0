/*
 * Finds the Cube at start and holds a method that copies the cube's position onto this object.
 */
using UnityEngine;

public class camcontroller : MonoBehaviour {
    private GameObject objectc;
	// Use this for initialization
	void Start () {

        objectc = GameObject.Find("Cube");


    }
	
	void FixdUpdate ()
    {
        transform.position = objectc.transform.position;
    }
}
