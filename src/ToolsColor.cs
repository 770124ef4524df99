using UnityEngine;

public static class ToolsColor
{
	/// <summary>
	/// "rrggbb" (a leading '#' is allowed) to an opaque colour.
	/// </summary>
	public static Color HexToColor_24bit(string hex)
	{
		int v = System.Convert.ToInt32(hex.TrimStart('#'), 16);
		return new Color(((v >> 16) & 255) / 255f, ((v >> 8) & 255) / 255f, (v & 255) / 255f, 1f);
	}
}
