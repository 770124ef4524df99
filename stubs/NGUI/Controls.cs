// Stand-in for NGUI's UIButton, UIProgressBar, UISlider, UIInput (only the members src calls, plus OnPressExternal that src's copy of NGUI had).
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public static UIButton current;
	public List<EventDelegate> onClick = new List<EventDelegate>();

	protected void OnClick()
	{
		if (current != null || !enabled) return;
		current = this;
		EventDelegate.Execute(onClick);
		current = null;
	}
}

public class UIProgressBar : MonoBehaviour
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

	public static UIProgressBar current;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public UIWidget foregroundWidget;
	public UIWidget backgroundWidget;
	public Transform thumb;
	public FillDirection fillDirection = FillDirection.LeftToRight;
	[SerializeField] protected float mValue = 1f;
	bool mStarted;

	bool isHorizontal { get { return fillDirection == FillDirection.LeftToRight || fillDirection == FillDirection.RightToLeft; } }
	bool isInverted { get { return fillDirection == FillDirection.RightToLeft || fillDirection == FillDirection.TopToBottom; } }

	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (mValue == v) return;
			mValue = v;
			if (!mStarted) return;
			if (enabled && gameObject.activeInHierarchy && current == null)
			{
				current = this;
				EventDelegate.Execute(onChange);
				current = null;
			}
			ForceUpdate();
		}
	}

	protected void Start() { mStarted = true; ForceUpdate(); }

	// Shows the value: the fill of a filled foreground sprite, and the thumb along the bar.
	public void ForceUpdate()
	{
		float v = value;
		UIBasicSprite fg = foregroundWidget as UIBasicSprite;
		if (fg != null && fg.type == UIBasicSprite.Type.Filled) fg.fillAmount = v;
		Vector3[] ends = thumb != null ? BarEnds() : null;
		if (ends != null) thumb.position = Vector3.Lerp(ends[0], ends[1], v);
	}

	// The world points of the bar where the value is 0 and 1, or null without a bar.
	Vector3[] BarEnds()
	{
		UIWidget bar = backgroundWidget != null ? backgroundWidget : foregroundWidget;
		if (bar == null) return null;
		Vector3[] s = bar.GetSides(null);
		Vector3 a = isHorizontal ? s[0] : s[3], b = isHorizontal ? s[2] : s[1];
		return isInverted ? new[] { b, a } : new[] { a, b };
	}

	// The value under a screen point: where the point falls along the bar as the camera shows it.
	protected float ScreenToValue(Vector3 screenPos)
	{
		Camera cam = UICamera.currentCamera != null ? UICamera.currentCamera : NGUITools.FindCameraForLayer(gameObject.layer);
		Vector3[] ends = BarEnds();
		if (cam == null || ends == null) return value;
		Vector2 a = cam.WorldToScreenPoint(ends[0]), along = (Vector2)cam.WorldToScreenPoint(ends[1]) - a;
		if (along.sqrMagnitude < 1e-6f) return value;
		Vector2 p = (Vector2)screenPos - a;
		return Mathf.Clamp01((p.x * along.x + p.y * along.y) / along.sqrMagnitude);
	}
}

public class UISlider : UIProgressBar
{
	// A press from outside the slider's collider: the value follows the current touch (or mouse).
	public void OnPressExternal()
	{
		value = ScreenToValue(Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition);
	}
}

// A text field: the value shows on its label (the default text when empty); onChange runs on a change.
public class UIInput : MonoBehaviour
{
	public static UIInput current;
	public UILabel label;
	public string defaultText = "";
	public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			string v = value ?? "";
			if (v == mValue) return;
			mValue = v;
			if (label != null) label.text = v.Length > 0 ? v : defaultText;
			if (current != null) return;
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}
}
