/*
 * Works out an average frame rate over windows of fpsMeasuringDelta seconds and draws it each GUI
 * pass. It also draws a caption picked from cube.banben and a combo number taken from cube.turn.
 * Update counts frames and time and refreshes combo. OnGUI only reads those fields and needs Start
 * to have found the Cube first.
 */
using UnityEngine;

public class ShowFPS_OnGUI : MonoBehaviour
{
    public float fpsMeasuringDelta = 2.0f;
    private float timePassed;
    private int m_FrameCount;
    private float m_FPS;
    private float combo;
    private cube cubescript;

    void Start()
    {
        timePassed = 0.0f;
        cubescript = GameObject.Find("Cube").GetComponent<cube>();
    }

    void Update()
    {
        m_FrameCount = m_FrameCount + 1;
        timePassed = timePassed + Time.deltaTime;
        combo = cubescript.turn - 1;
        // Combo is turn minus one, floored at zero: turn 0 or 1 shows 0, turn 5 shows 4.
        if (combo < 0f)
        {
            combo = 0;
        }
        if (timePassed > fpsMeasuringDelta)
        {
            // The average is over the whole window. For example, 120 frames in 2.05 seconds gives
            // about 58.5, and the value holds until the next window closes.
            m_FPS = m_FrameCount / timePassed;

            timePassed = 0.0f;
            m_FrameCount = 0;
        }
    }

    void OnGUI()
    {
        GUIStyle style = new GUIStyle();
        style.normal.background = null;//设置背景填充
        style.normal.textColor = new Color(1.0f, 0.5f, 0.0f);//设置字体颜色
        style.fontSize = 15;//字体大小
        // Any banben other than 3 or 4 draws no caption, only the combo label.
        if (cubescript.banben == 3f)
        {
            // The label's x is width / 1.3 - 40, so a 1920-pixel screen puts it at about 1436.9.
            GUI.Label(new Rect(Screen.width / 1.3f - 40, 0, 200, 200), "The Samsara(normal speed, non-death edition) - FPS: " + m_FPS, style);
        }
        if (cubescript.banben == 4f)
        {
            GUI.Label(new Rect(Screen.width / 1.3f - 40, 0, 200, 200), "The Samsara(low speed, non-death edition) - FPS: " + m_FPS, style);
        }
        GUI.Label(new Rect(0, 0, 200, 200), "Combo:" + combo, style);
    }
}
