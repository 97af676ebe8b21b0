using UnityEngine;

public class r9jingtou : MonoBehaviour
{
    private camera mcam;
    // Start is called before the first frame update
    void Start()
    {
        mcam = GameObject.Find("Camera").GetComponent<camera>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter()
    {
     mcam.camera_to_cube=mcam.camera_to_cube / 1.5f;
       mcam.camera_speed= mcam.camera_speed * 2;

    }
}
