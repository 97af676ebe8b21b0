/*
 * Entering gives cubeee the white material and sets cc. It then sinks 0.5 per trigger-stay
 * callback and, from then on, 0.1 every frame.
 */
using UnityEngine;

public class fenlan08 : MonoBehaviour
{
    public GameObject cubeee;
    private Material material;
    private float cc;
    // Use this for initialization
    void Start()
    {
        material = Resources.Load<Material>("materials/white");
    }


    void OnTriggerStay()
    {
        cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.5f, 0);
    }
    void OnTriggerEnter()
    {
        cubeee.GetComponent<MeshRenderer>().material = material;
        cc = 12313;

    }
    // Update is called once per frame
    void Update()
    {
        // cc is only nonzero after an entry and is never cleared, so the per-frame drop never
        // stops.
        if (cc != 0)
        {
            cubeee.transform.position = cubeee.transform.position - new Vector3(0, 0.1f, 0);
        }
    }
}
