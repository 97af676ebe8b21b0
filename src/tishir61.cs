using UnityEngine;

public class tishir61 : MonoBehaviour
{
    public GameObject TT;
    public GameObject TT2;
    private float a;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (a == 0)
        { TT2.transform.position = TT2.transform.position + new Vector3(0, 1000, 0); a = 12; }
    }
    private void OnTriggerEnter()
    {
        TT.transform.position = TT.transform.position + new Vector3(0, 1000, 0);
        if (a == 12)
        { TT2.transform.position=TT2.transform.position - new Vector3(0, 1000, 0); a = 13; }
    }
}
