/*
 * Hides this object's mesh when a collision with it ends, so the piece vanishes once something
 * leaves it.
 */
using UnityEngine;

public class fore10 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnCollisionExit()
    {
        gameObject.GetComponent<MeshRenderer>().enabled = false;
    }
}
