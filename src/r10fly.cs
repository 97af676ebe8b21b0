/*
 * Launch trigger: adds 25 units/s of upward velocity to the Cube's Rigidbody and turns it to 180
 * degrees around y. It also pulls the main follow camera far back.
 */
using UnityEngine;

public class r10fly : MonoBehaviour {
    private GameObject cubee;

	// Use this for initialization
	void Start () {
        cubee = GameObject.Find("Cube");
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter()
    {
        cubee.GetComponent<Rigidbody>().velocity = cubee.GetComponent<Rigidbody>().velocity + new Vector3(0, 25, 0);
        cubee.GetComponent<Transform>().localEulerAngles = new Vector3(0, 180, 0);

        // The offset is multiplied by 10 and the speed divided by 3. From the default 3, the
        // camera now lerps at 1.
        GameObject.Find("Camera").GetComponent<camera>().camera_to_cube = GameObject.Find("Camera").GetComponent<camera>().camera_to_cube * 10.0f;
        GameObject.Find("Camera").GetComponent<camera>().camera_speed = GameObject.Find("Camera").GetComponent<camera>().camera_speed / 3.0f;



    }
}
