using UnityEngine;
using UnityEngine.SceneManagement;

public class game : MonoBehaviour
{
    private float c = 0f;
    private GameObject TT;
    // Start is called before the first frame update
    void Start()
    {
        TT = GameObject.Find("T");
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R))
        {
            SceneManager.LoadScene("01");
        }
        if (Input.GetKeyDown(KeyCode.T))
        {
            TT.transform.position += new Vector3(500, 0, 0);
        }
        if (c == 0f)
        {
            TT.transform.position -= new Vector3(1000, 0, 0);
            c++;
        }
    }
}
