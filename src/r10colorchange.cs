/*
 * When something enters this trigger, the Cube and both tail pieces, tail01 and tail02, get the
 * purple material. All three are found by name and the material is loaded at start.
 */
using UnityEngine;

public class r10colorchange : MonoBehaviour {
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    private Material purplecub;
	// Use this for initialization
	void Start () {
        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");
        purplecub = Resources.Load<Material>("materials/purple");
    }

    void OnTriggerEnter()
    {
        CubeI.GetComponent<MeshRenderer>().material = purplecub ;
        tail2.GetComponent<MeshRenderer>().material = purplecub;
        tail1.GetComponent<MeshRenderer>().material = purplecub;
    }
}
