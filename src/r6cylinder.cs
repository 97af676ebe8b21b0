using UnityEngine;

public class r6cylinder : MonoBehaviour
{
    public GameObject cyl;
    private float c;
    private float cishu;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (c == 1 && cishu<15)
        { cyl.transform.localScale = cyl.transform.localScale + new Vector3(0.1f, 0, 0.1f); cishu = cishu+1; }
    }
    private void OnCollisionEnter(Collision cd)
    {
        if(cd.gameObject.name == "Cube")
        { c = 1; }
    }
}
