using UnityEngine;

public class tr076 : MonoBehaviour
{
    public cube cubescr;
    // Start is called before the first frame update
    void Start()
    {
        cubescr = GameObject.Find("Cube").GetComponent<cube>();        
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter()
    {
           cubescr.turn += 1f;    
    }
}
