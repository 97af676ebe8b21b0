/*
 * Hides road13 and r13tt by shifting them 999 units on the first frame. On trigger entry it turns
 * the Cube to 180 degrees about Y, restores those two objects, shifts t12zou and road02 by 888
 * units, doubles camera_to_cube and switches to the camerauses camera. Once d is set, Update eases
 * that camera toward camfinal every frame.
 */
using UnityEngine;

public class r13 : MonoBehaviour
{
    private GameObject cubee;
    private GameObject road13;
    private GameObject road02;
    public GameObject r13tt;
    public GameObject t12zou;
    public GameObject r13tri;
    private GameObject CubeI;
    private GameObject tail1;
    private GameObject tail2;
    
    private camera CAM;
    private GameObject planee;

    private Material r6cub;

    private GameObject camuse;
    private GameObject camtar;
    private float d;
    private float cc;
    // Start is called before the first frame update
    void Start()
    {
        cubee = GameObject.Find("Cube");
        road13 = GameObject.Find("road13");
        road02 = GameObject.Find("road02");

        CubeI = GameObject.Find("Cube");
        tail1 = GameObject.Find("tail01");
        tail2 = GameObject.Find("tail02");

        CAM = GameObject.Find("Camera").GetComponent<camera>();
        planee = GameObject.Find("Plane");
        r6cub = Resources.Load<Material>("materials/r6");

        camuse = GameObject.Find("camerauses");
        camtar = GameObject.Find("camfinal");
    }

    // Update is called once per frame
    void Update()
    {
        // cc goes from 0 to 1 here and from 1 to 2 in OnTriggerEnter, so the offset is added once
        // and removed at most once.
        if (cc == 0)
        { road13.transform.position = road13.transform.position + new Vector3(999, 999, 999);
            r13tt.transform.position = r13tt.transform.position + new Vector3(999, 999, 999); 
            cc = 1; 
        }
        if (d == 1)
        {
            // A factor of 2 * deltaTime closes a share of the remaining gap each frame, about 3.3
            // % at 60 fps, so the camera slows as it nears camfinal.
            camuse.transform.position = Vector3.Lerp(camuse.transform.position, camtar.transform.position, 2 * Time.deltaTime);
            camuse.transform.rotation = Quaternion.Lerp(camuse.transform.rotation, camtar.transform.rotation, 2 * Time.deltaTime);
        }

    }
    private void OnTriggerEnter()
    { 
        cubee.transform.eulerAngles = new Vector3(0, 180, 0);
        if (cc == 1)
        { road13.transform.position = road13.transform.position - new Vector3(999,999,999);
            r13tt.transform.position = r13tt.transform.position - new Vector3(999, 999, 999);
            cc = 2;
        }
        // These shifts have no guard, so each entry moves t12zou and road02 another 888 units.
        t12zou.transform.position = t12zou.transform.position - new Vector3(888,888,888);
        road02.transform.position = road02.transform.position - new Vector3(888,888,888);

        CAM.camera_to_cube = CAM.camera_to_cube * 2;

        // Starting camerauses at the main camera's pose makes the blend in Update begin from the
        // current view.
        camuse.transform.position = CAM.transform.position; camuse.transform.rotation = CAM.transform.rotation;
        camuse.GetComponent<Camera>().enabled = true;
        d = 1;
        // road01 is set to a fixed position rather than shifted by an offset.
        GameObject.Find("road01").transform.position = new Vector3(999, 999, 1999);
    }
}
