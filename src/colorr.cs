/*
 * Cycles this renderer's material colour back and forth between colorStart and colorEnd.
 */
using UnityEngine;

public class colorr : MonoBehaviour
{
    public Renderer ren;
    public Color colorStart = Color.red;
    public Color colorEnd = Color.blue;
    public float time = 1.0f;

    // Use this for initialization
    void Start()
    {
      
        ren = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // PingPong runs 0 up to time and back, so dividing by time gives 0 to 1. With time 1, at
        // 1.5 s lerp is 0.5.
        float lerp = Mathf.PingPong(Time.time, time) / time;
        ren.material.color = Color.Lerp(colorStart, colorEnd, lerp);
    }
}
