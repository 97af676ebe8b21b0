/*
 * Forces one extra turn: entering this trigger adds one to the cube's turn count and sets its
 * spase counter to 3.
 */
using UnityEngine;

public class autooo : MonoBehaviour
{
    private GameObject CubeI;
    private cube cubescript;
	// Use this for initialization
	void Start () {
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<cube>();
	}
    void OnTriggerEnter()
    {
        cubescript.turn = cubescript.turn + 1;
        cubescript.spase = 3;
    }
	void FixedUpdate () {
	}
}
