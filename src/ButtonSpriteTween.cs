using UnityEngine;

/// <summary>
/// Shows pressedSprite on this object's sprite while the button is pressed,
/// normalSprite otherwise. Changing either name updates the sprite shown at once.
/// </summary>
public class ButtonSpriteTween : ButtonTween
{
	[SerializeField] private string mNormalSprite;
	[SerializeField] private string mPressedSprite;

	public string normalSprite
	{
		get { return mNormalSprite; }
		set { mNormalSprite = value; Apply(true); }
	}

	public string pressedSprite
	{
		get { return mPressedSprite; }
		set { mPressedSprite = value; Apply(true); }
	}

	protected override void Apply(bool instant)
	{
		UISprite s = GetComponent<UISprite>();
		if (s != null)
			s.spriteName = state == UIMultiTargetButton.State.Pressed ? mPressedSprite : mNormalSprite;
	}
}
