/*
 * Relays presses on the scrubber handle to the timeline. While held, each frame forwards the press
 * to the slider and copies the slider value into the timeline target, so dragging sets the target
 * directly.
 */
using UnityEngine;

public class DioramaTimelineScrubber : MonoBehaviour
{
    public bool held;

    private void OnPress(bool isPressed)
    {
        held = isPressed;
        if (isPressed)
        {
            DioramaTimeline.Instance.OnScrubberPressed();
        }
        else
        {
            DioramaTimeline.Instance.OnScrubberLifted();
        }
    }

    void Update()
    {
        if (held)
        {
            DioramaTimeline.Instance.slider.OnPressExternal();
            DioramaTimeline.Instance.SliderAdjusted();
        }
    }
}
