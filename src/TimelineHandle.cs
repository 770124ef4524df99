/*
 * Tracks whether the handle is pressed and, while it is held, forwards a press to the slider every
 * frame.
 */
using UnityEngine;

public class TimelineHandle : MonoBehaviour
{
	[SerializeField]
	private UISlider slider;

	public bool held;

	private void OnPress(bool isPressed)
	{
		held = isPressed;
	}

	private void Update()
	{
		if(held)
			slider.OnPressExternal();
	}
}
