/*
 * Shows the r6z3 material while an object named Cube touches this one, and black after it leaves.
 * Contacts from other objects change nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class truer7base : MonoBehaviour
{
    Material bai;
    Material hei;
    // Start is called before the first frame update
    void Start()
    {
        bai = Resources.Load<Material>("materials/r6z3");
        hei = Resources.Load<Material>("materials/black");
    }

    // Update is called once per frame
    void Update()
    {
    }
    private void OnCollisionEnter(Collision e)
    {
        // The match is on collider name, so only an object named exactly Cube counts.
        if (e.collider.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().material = bai;
        }
    }
    private void OnCollisionExit(Collision ee)
    {
        if (ee.collider.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().material = hei;
        }
    }
}
