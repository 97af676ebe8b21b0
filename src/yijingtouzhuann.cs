/*
 * On entry into this trigger, enables the Camera on Camerayizhuan and disables the one on Camera,
 * both found in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class yijingtouzhuann : MonoBehaviour
{
    private GameObject mcamera;
    private GameObject yicamera;

    void Start()
    {
        mcamera = GameObject.Find("Camera");
        yicamera = GameObject.Find("Camerayizhuan");
    }
    private void OnTriggerEnter()
    {
        yicamera.GetComponent<Camera>().enabled = true;
        mcamera.GetComponent<Camera>().enabled = false;
    }
}
