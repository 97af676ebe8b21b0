/*
 * On entry, gives cubeee the purple material loaded from Resources. For each trigger-stay
 * callback, it lifts cubeee by 0.5 units.
 */
using UnityEngine;

public class fenlan02 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/purple");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// The material is loaded once in Start, so every entry reuses the same instance.
    /// </summary>
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;
    }
    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position + new Vector3(0, 0.5f, 0);
    }
}
