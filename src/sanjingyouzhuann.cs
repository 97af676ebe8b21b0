/*
 * When something enters this trigger, hands rendering back to the Camera object. It enables that
 * object's Camera and disables those on Camerayizhuan and Cameraerzhuan, which Start must have
 * found.
 */
using UnityEngine;
using UnityEngine.UI;

public class sanjingyouzhuann : MonoBehaviour
{
    private GameObject ercamera;
    private GameObject mcamera;
    private GameObject yicamera;

    void Start()
    {
        ercamera = GameObject.Find("Cameraerzhuan");
        mcamera = GameObject.Find("Camera");
        yicamera = GameObject.Find("Camerayizhuan");
    }
    private void OnTriggerEnter()
    {
        yicamera.GetComponent<Camera>().enabled = false;
        ercamera.GetComponent<Camera>().enabled = false;
        mcamera.GetComponent<Camera>().enabled = true;

    }
}
