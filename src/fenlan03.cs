/*
 * On entry, gives cubeee the black material loaded from Resources. For each trigger-stay callback,
 * it lowers cubeee by 0.5 units.
 */
using UnityEngine;

public class fenlan03 : MonoBehaviour
{
    public GameObject cubeee;
    private Material coloer;
    // Use this for initialization
    void Start()
    {
        coloer = Resources.Load<Material>("materials/black");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// The load happens in Start, so coloer is ready before any trigger fires.
    /// </summary>
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = coloer;
    }
    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.5f, 0);
    }
}
