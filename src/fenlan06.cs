/*
 * Entering gives cubeee the tianlan material from Resources. Each trigger-stay callback lowers it
 * by 0.5 units, so a longer stay sinks it further.
 */
using UnityEngine;

public class fenlan06 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/tianlan");

    }


    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.5f, 0);
    }
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;

    }
}
