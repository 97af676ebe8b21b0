/*
 * Finish platform. While the Cube touches it, zhongdian is 1, which stops cube counting turns.
 * Holding Space or the left button slides the cube along its local x at 4 units per second.
 */
using UnityEngine;

public class piyixia : MonoBehaviour {
    public float zhongdian;
    private GameObject cubee;

	// Use this for initialization
	void Start () {
        cubee = GameObject.Find("Cube");
	}
	
	// Update is called once per frame
	void Update () {
	}
    void OnCollisionStay(Collision e)
    {
        if(e.collider.name=="Cube")
        {
            zhongdian = 1;
            if (Input.GetKey(KeyCode.Space))
            {
                cubee.transform.Translate(Vector3.right * 4 * Time.deltaTime);
                Debug.Log("do");
            }
            if (Input.GetMouseButton(0))
            {
                cubee.transform.Translate(Vector3.right * 4 * Time.deltaTime);
            }
            
        }
       
    }
    void OnCollisionExit(Collision e)
    {
        if (e.collider.name == "Cube")
        {
            zhongdian = 0;
        }
    }
}
