/*
 * One-shot turn trigger: the first entry adds one to the cube's turn count. n then stays at 1, so
 * later entries do nothing.
 */
using UnityEngine;

public class erzhuann : MonoBehaviour
{
    private GameObject CubeI;
    private cube cubescript;
    private float n;
    // Use this for initialization
    void Start()
    {
        CubeI = GameObject.Find("Cube");
        cubescript = CubeI.GetComponent<cube>();
    }

    void OnTriggerEnter()
    {
        if (n == 0)
        {
            n++;
            cubescript.turn = cubescript.turn + 1;
        }


    }
}
