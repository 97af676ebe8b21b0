/*
 * Only recolours: entering this trigger gives cubeee the white material, loaded once from
 * Resources at start, and does not move it.
 */
using UnityEngine;

public class fenlan04 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/white");
    }

    // Update is called once per frame

    void Update()
    {

    }

    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;

    }
}
