/*
 * On trigger entry, hands the view from Camera to Camera4, hides the Plane and starts three eased
 * motions. Camera4 drifts toward Camerasan in FixedUpdate, r71 to r73 move to their target objects
 * in Update, and the blur radius on Camera4 climbs every frame. rr1 to rr3 are pushed 100 units
 * aside on the first physics step. They drift back to their start positions only after r72 reaches
 * its target, which sets sd. The flags c, d, vcam and sd carry state between the trigger, Update
 * and FixedUpdate.
 */
using UnityEngine;

public class r7st : MonoBehaviour
{
    private float c;

    private float xt;
    private float yt;
    private float zt;
    private float xr;
    private float yr;
    private float zr;
    private float ar;
    private float br;
    private float cr;
    private float dr;
    private GameObject mcam;
    private GameObject dcam;
    private GameObject cam4;

    public float smoothTimer = 4000f;
    public float smoothTimex;
    public float smoothTimey;
    public float smoothTimez;
    public float reff;
    private float sd;
    public float r7cam1 = 1;
    private GameObject planee;
    public GameObject r71;
    public GameObject r71t;
    public GameObject r72;
    public GameObject r72t;
    public GameObject r73;
    public GameObject r73t;

    public GameObject rr1;
    public GameObject rr2;
    public GameObject rr3;
    private float rr;

    private float d;

    private float hx;
    private float hy;
    private float hz;
    private float jx;
    private float jy;
    private float jz;
    private float kx;
    private float ky;
    private float kz;
    private CameraFilterPack_Blur_Movie blur;
    private float vcam;
    private float scs;
    private GameObject sanshi;
    // Start is called before the first frame update
    void Start()
    {
        sanshi = GameObject.Find("other/30");
        mcam = GameObject.Find("Camera");
        dcam = GameObject.Find("Camerasan");
        cam4 = GameObject.Find("Camera4");
        xt = dcam.transform.position.x;
        yt = dcam.transform.position.y;
        zt = dcam.transform.position.z;
        xr = dcam.transform.localEulerAngles.x;
        yr = dcam.transform.localEulerAngles.y;
        zr = dcam.transform.localEulerAngles.z;
        ar = dcam.transform.rotation.w;
        br = dcam.transform.rotation.x;
        cr = dcam.transform.rotation.y;
        dr = dcam.transform.rotation.z;

        smoothTimex = 1;
        smoothTimey = 1;
        smoothTimez = 1;

        // The start positions of rr1 to rr3 are saved here, before FixedUpdate moves them, because
        // they are the targets of the return blend.
        hx = rr1.transform.position.x;
        hy = rr1.transform.position.y;
        hz = rr1.transform.position.z;
        jx = rr2.transform.position.x;
        jy = rr2.transform.position.y;
        jz = rr2.transform.position.z;
        kx = rr3.transform.position.x;
        ky = rr3.transform.position.y;
        kz = rr3.transform.position.z;
        planee = GameObject.Find("Plane");

        blur = cam4.GetComponent<CameraFilterPack_Blur_Movie>();

    }

    void FixedUpdate()
    {
        // rr starts at 0, so the hide and the 100-unit shift happen on the first physics step
        // only.
        if (rr == 0)
        {
            rr = 1;
            sanshi.GetComponent<MeshRenderer>().enabled = false;
            rr1.transform.position = rr1.transform.position + new Vector3(100, 0, 100);
            rr2.transform.position = rr2.transform.position + new Vector3(100, 0, 100);
            rr3.transform.position = rr3.transform.position + new Vector3(100, 0, 100);
        }
        // r7cam1 is public and defaults to 1; any other value stops both the camera blend and the
        // return of rr1 to rr3.
        if (c == 1&& r7cam1 == 1)
        {
            // A fixed factor of 0.01 closes 1 % of the gap per physics step, about 40 % in the
            // first second at the default 50 steps per second.
            cam4.transform.rotation = Quaternion.Lerp(cam4.transform.rotation, dcam.transform.rotation, 0.01f);
            cam4.transform.position = Vector3.Lerp(cam4.transform.position, dcam.transform.position, 0.01f);

            // sd becomes non-zero only in Update, once r72 is within 0.03 of r72t on X, so rr1 to
            // rr3 wait until then.
            if (sd != 0)
            {
                 rr1.transform.position = Vector3.Lerp(rr1.transform.position, new Vector3(hx, hy, hz), 0.05f);

             rr2.transform.position = Vector3.Lerp(rr2.transform.position, new Vector3(jx, jy, jz), 0.05f);

             rr3.transform.position = Vector3.Lerp(rr3.transform.position, new Vector3(kx, ky, kz), 0.05f);

            }

        }

    }
    private void OnTriggerEnter()
    {
        c = 1;
        // Copying the main camera's angles and position makes Camera4 start from the current view
        // before it is enabled.
        cam4.transform.eulerAngles = mcam.transform.eulerAngles;
        cam4.transform.position = mcam.transform.position;
        cam4.GetComponent<Camera>().enabled = true;
        mcam.GetComponent<Camera>().enabled = false;
        dcam.GetComponent<Camera>().enabled = false;
        planee.GetComponent<MeshRenderer>().enabled = false;

        d = 1;
        vcam = 1;
    }
    private void Update()
    {
        if (vcam == 1)
        {  scs++;
            // scs rises by 1 per frame and the radius follows it; at 721 it is stepped back to
            // 720, so the radius then stays at 720.
            blur.Radius = scs;
            if (scs > 720)
            { scs--; blur.Radius = scs; }
        }

        if (d == 1)
        {
            // r71 closes 5 % of its gap per frame and r72 and r73 close 2 %, so r71 arrives first;
            // the snap below waits on r72.
            r71.transform.position = Vector3.Lerp(r71.transform.position, r71t.transform.position, 0.05f);
            r71.transform.rotation = Quaternion.Lerp(r71.transform.rotation, r71t.transform.rotation, 0.05f);
            r72.transform.position = Vector3.Lerp(r72.transform.position, r72t.transform.position, 0.02f);
            r72.transform.rotation = Quaternion.Lerp(r72.transform.rotation, r72t.transform.rotation, 0.02f);
            r73.transform.position = Vector3.Lerp(r73.transform.position, r73t.transform.position, 0.02f);
            r73.transform.rotation = Quaternion.Lerp(r73.transform.rotation, r73t.transform.rotation, 0.02f);
            

            // Only r72's X distance is tested; once it is within 0.03, all three objects are
            // placed exactly on their targets.
            if (Mathf.Abs (r72t.transform.position.x-r72.transform.position.x)<0.03f)
            {
                sd++;
                // On the single pass that reaches here, sd is 1, so the snap runs, and d = 2 keeps
                // this block from running again.
                if (sd<5)
                {
                    sanshi.GetComponent<MeshRenderer>().enabled = true;
                    r71.transform.position=r71t.transform.position;
                    r71.transform.rotation= r71t.transform.rotation;
                    r72.transform.position= r72t.transform.position;
                    r72.transform.rotation = r72t.transform.rotation;
                    r73.transform.position= r73t.transform.position;
                    r73.transform.rotation = r73t.transform.rotation;

                    d = 2;
                }
            }

        }

    }

}
