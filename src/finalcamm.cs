/*
 * On a collision with the object named Cube, pulls the camfinal camera back. Its offset is
 * multiplied by 5 and its speed cut to a tenth, e.g. 3 to 0.3.
 */
using UnityEngine;

public class finalcamm : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    void OnCollisionEnter(Collision e)
    {
        if (e.collider.name == "Cube")
        {

            GameObject.Find("camfinal").GetComponent<camfinalshould>().camera_to_cube = GameObject.Find("camfinal").GetComponent<camfinalshould>().camera_to_cube * 5.0f;
            GameObject.Find("camfinal").GetComponent<camfinalshould>().camera_speed = GameObject.Find("camfinal").GetComponent<camfinalshould>().camera_speed / 10;
        }


      

    }
    void Update ()
    {

    }
}
