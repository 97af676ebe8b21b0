/*
 * Only recolours: entering this trigger gives cubeee the white material, loaded once from
 * Resources at start, and does not move it.
 */
using UnityEngine;

public class fenlan04 : MonoBehaviour
{
    public GameObject cubeee;
    private Material coloer;
    // Use this for initialization
    void Start()
    {
        coloer = Resources.Load<Material>("materials/white");
    }

    // Update is called once per frame

    void Update()
    {

    }

    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = coloer;

    }
}
