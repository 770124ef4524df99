using UnityEngine;

public static class ExtentionsColor
{
	/// <summary>
	/// A fully saturated colour whose hue follows delta (0..1 runs red to violet), so each delta
	/// along a path gets its own colour.
	/// </summary>
	public static Color GetUniqueColorId(float delta)
	{
		float h = Mathf.Clamp01(delta) * 0.8f * 6f;
		return new Color(Mathf.Clamp01(Mathf.Abs(h - 3f) - 1f), Mathf.Clamp01(2f - Mathf.Abs(h - 2f)), Mathf.Clamp01(2f - Mathf.Abs(h - 4f)), 1f);
	}
}
