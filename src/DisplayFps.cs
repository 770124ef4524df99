/*
 * Shows the shared FPS value on this object's label, updating the text only when the value
 * changes, and toggles debug mode.
 */
using UnityEngine;

public class DisplayFps : MonoBehaviour
{
	private UILabel label;

	private float fps;

	void Start()
	{
		label = GetComponent<UILabel>();
		if (label == null)
		{
			gameObject.SetActive(false);
		}
	}

	void Update()
	{
		if (fps != FPS.fps)
		{
			fps = FPS.fps;
			label.text = FPS.fpsToString;
		}
	}

	public void ToggleDeubg()
	{
		Main.Instance.SetDebugMode(!Settings.DebugMode);

	}
}
