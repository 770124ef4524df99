/*
 * Averages the frame rate over half-second windows and publishes it through the static fps. It
 * also draws the rate, quality level, system memory and resolution as a yellow label in the
 * top-left corner.
 */
using UnityEngine;

public class FPS : MonoSingleton<FPS>
{
    public static float fps { get; private set; }
    public static string fpsToString { get { return string.Format("{0:F2} FPS", fps); } }

    float updateInterval = .5f;

    float accum = 0f;
    int frames = 0;
    float timeleft;
    float systemMemory;
    string resolution;

    void Start()
    {
        timeleft = updateInterval;
        systemMemory = SystemInfo.systemMemorySize;
        resolution = Screen.currentResolution.width + " x " + Screen.currentResolution.height;

    }

    void Update()
    {
        timeleft -= Time.deltaTime;
        // Adds this frame's rate scaled by timeScale. At timeScale 1 and deltaTime 0.02 this adds
        // 50. fps becomes the mean of these values over the window.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;

        if (timeleft <= 0.0)
        {
            fps = accum / frames;
            timeleft = updateInterval;
            accum = 0f;
            frames = 0;
        }
    }

    void OnGUI()
    {
        int w = Screen.width, h = Screen.height;

        GUIStyle style = new GUIStyle();

        style.normal.textColor = Color.yellow;
        Rect rect = new Rect(0, 0, w, h / 50);
        style.alignment = TextAnchor.UpperLeft;
        // Label height and font size follow screen height using integer division. At 1080 pixels
        // both come out at 21.
        style.fontSize = h * 2 / 100;

        GUI.Label(rect, fpsToString +
            " Quality: " + QualitySettings.names[QualitySettings.GetQualityLevel()] +
            " System Memory " + systemMemory +
            " Screen Resolution " + resolution, style);
    }
}
