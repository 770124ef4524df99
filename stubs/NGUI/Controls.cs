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
		UIWidget bar = backgroundWidget != null ? backgroundWidget : foregroundWidget;
		if (thumb == null || bar == null) return;
		Vector3[] s = bar.GetSides(null);
		Vector3 a = isHorizontal ? s[0] : s[3], b = isHorizontal ? s[2] : s[1];
		thumb.position = Vector3.Lerp(a, b, isInverted ? 1f - v : v);
	}

	// The value under a screen point, from the bar's extent on the plane of the slider.
	protected float ScreenToValue(Vector3 screenPos)
	{
		Camera cam = UICamera.currentCamera;
		if (cam == null) cam = UICamera.list.Count > 0 ? UICamera.list[0].cachedCamera : NGUITools.FindCameraForLayer(gameObject.layer);
		UIWidget bar = backgroundWidget != null ? backgroundWidget : foregroundWidget;
		if (cam == null || bar == null) return value;
		Plane plane = new Plane(transform.rotation * Vector3.back, transform.position);
		Ray ray = cam.ScreenPointToRay(screenPos);
		float dist;
		if (!plane.Raycast(ray, out dist)) return value;
		Vector3 p = transform.InverseTransformPoint(ray.GetPoint(dist));
		Vector3[] c = bar.worldCorners;
		for (int i = 0; i < 4; i++) c[i] = transform.InverseTransformPoint(c[i]);
		float v = isHorizontal ? (p.x - c[0].x) / (c[2].x - c[0].x) : (p.y - c[0].y) / (c[1].y - c[0].y);
		return Mathf.Clamp01(isInverted ? 1f - v : v);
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
