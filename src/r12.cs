/*
 * While the Cube stays on this object, its world rotation is reset to zero on every contact step,
 * undoing turns such as r10fly's 180-degree yaw.
 */
using UnityEngine;

public class r12 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void OnCollisionStay(Collision e)
    {
        if (e.collider.name == "Cube")
        {
            e.collider.transform.eulerAngles = new Vector3(0, 0, 0);
        }



    }
}
