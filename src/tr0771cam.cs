/*
 * After something enters this trigger, fades Camera4's blur to zero and glides Camera4 onto the
 * main Camera's pose. It then hands rendering to the main Camera and adjusts its camera
 * component's distance and speed.
 */
using UnityEngine;

public class tr0771cam : MonoBehaviour
{
    private GameObject mcam;      
    private GameObject dcam;      
    private GameObject cam4;

    private GameObject planee;

    private float c = 0f;
    private float a = 0.05f;
    private float sd = 0;
    private float cami = 0;

    CameraFilterPack_Blur_Movie blur;
    private float vcam=0;
    // Start is called before the first frame update

    void Start()
    {
        dcam = GameObject.Find("Camerasan");
        cam4 = GameObject.Find("Camera4");
        mcam = GameObject.Find("Camera");
        planee = GameObject.Find("Plane");
        blur =cam4.GetComponent<CameraFilterPack_Blur_Movie>();
    }

    void FixedUpdate()
    {
    
        if(vcam==1)
        {blur.Radius-=10;
            // The radius falls 10 per step and is set to 0 once it drops below 11, so any starting
            // value ends at exactly 0.
            if(blur.Radius<11)
            {
                blur.Radius=0;
                vcam=2;
            }}
        if (c == 1)
        {
            sd++;
            // a climbs from 0.06 at sd 1 to 1.0 at sd 95. Lerp clamps t at 1, so from then on
            // Camera4 sits exactly on the main Camera.
            a += 0.01f;
            planee.transform.position = new Vector3(0, -1000, 0);
            if (sd<100)
            {
                cam4.transform.rotation = Quaternion.Lerp(cam4.transform.rotation, mcam.transform.rotation,a);
                cam4.transform.position = Vector3.Lerp(cam4.transform.position, mcam.transform.position, a);
            }
            if (sd>99)
            { 
                // From sd 100 these enable flags are reapplied on every step.
                mcam.GetComponent<Camera>().enabled=true;
                cam4.GetComponent<Camera>().enabled=false;


         if(cami==1)
         {
           // cami makes this run once per entry: the distance is divided by 4 and the speed
           // doubled. A new entry sets cami back to 1 and applies it again.
           mcam.GetComponent<camera>().camera_to_cube/=4;
           mcam.GetComponent<camera>().camera_speed*=2;
           cami=2;
        }
            }
        }
    }
    private void OnTriggerEnter()
    {
        c = 1f;
        vcam=1;      
        cami=1;
    }
}
