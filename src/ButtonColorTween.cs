using UnityEngine;

/// <summary>
/// Tints the widget on tweenTarget (this object when none) with the colour of the button's state,
/// fading over duration unless instant. defaultColor is the widget's own colour until set.
/// </summary>
public class ButtonColorTween : ButtonTween
{
	public GameObject tweenTarget;
	public Color hover = new Color(0.88f, 0.78f, 0.59f, 1f);
	public Color pressed = new Color(0.72f, 0.64f, 0.48f, 1f);
	public Color disabledColor = Color.grey;
	public float duration = 0.2f;

	private Color mDefaultColor;
	private bool mHasDefault;
	private Color from, to;
	private float progress = 1f;

	public Color defaultColor
	{
		get
		{
			if (!mHasDefault)
			{
				UIWidget w = Target();
				mDefaultColor = w != null ? w.color : Color.white;
				mHasDefault = true;
			}
			return mDefaultColor;
		}
		set { mDefaultColor = value; mHasDefault = true; }
	}

	UIWidget Target()
	{
		return (tweenTarget != null ? tweenTarget : gameObject).GetComponent<UIWidget>();
	}

	protected override void Apply(bool instant)
	{
		UIWidget w = Target();
		if (w == null)
			return;
		to = state == UIMultiTargetButton.State.Hover ? hover : state == UIMultiTargetButton.State.Pressed ? pressed : state == UIMultiTargetButton.State.Disabled ? disabledColor : defaultColor;
		from = w.color;
		progress = instant || duration <= 0f ? 1f : 0f;
		if (progress >= 1f)
			w.color = to;
	}

	void Update()
	{
		if (progress >= 1f)
			return;
		progress = Mathf.Min(1f, progress + Time.unscaledDeltaTime / duration);
		UIWidget w = Target();
		if (w != null)
			w.color = Color.Lerp(from, to, progress);
	}
}
