/*
 * Makes this object's mesh visible when any collision with it starts.
 */
using UnityEngine;

public class chuxian : MonoBehaviour
{

    void OnCollisionEnter()
    {
        GetComponent<MeshRenderer>().enabled = true;
    }

}
