/*
 * Camera switch: entering this trigger enables the camera on Cameraerzhuan and disables the one on
 * Camerayizhuan, both found by name at start.
 */
using UnityEngine;

public class erjingtouzhuann : MonoBehaviour {
    private GameObject ercamera;
    private GameObject yicamera;
	// Use this for initialization
	void Start () {
        ercamera = GameObject.Find("Cameraerzhuan");
        yicamera = GameObject.Find("Camerayizhuan");


    }

    void OnTriggerEnter()
    {
        ercamera.GetComponent<Camera>().enabled = true;
        yicamera.GetComponent<Camera>().enabled = false;

    }
}
