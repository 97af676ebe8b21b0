/*
 * On entry, gives cubeee the black material loaded from Resources. For each trigger-stay callback,
 * it lowers cubeee by 0.5 units.
 */
using UnityEngine;

public class fenlan03 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/black");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// The load happens in Start, so material is ready before any trigger fires.
    /// </summary>
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;
    }
    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.5f, 0);
    }
}
