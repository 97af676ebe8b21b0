/*
 * Entering gives cubeee the black material from Resources. Each trigger-stay callback raises it by
 * 0.5 units, so a longer stay lifts it higher.
 */
using UnityEngine;

public class fenlan07 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/black");
    }


    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position + new Vector3(0, 0.5f, 0);
    }
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;

    }
}
