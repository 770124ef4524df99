/*
 * Draws lines in immediate-mode GUI. Each call rotates the GUI matrix around the line start, draws
 * a horizontal strip of the line's length and thickness, and rotates back. Colour lines share one
 * cached 1x1 texture. Texture lines either stretch one texture over the strip or tile it inside a
 * clipped group.
 */
using UnityEngine;

/// <summary>
/// Some useful editor tools regarding 2D GUI drawing.
/// </summary>
public class ToolsOnGui
{
	private static Texture2D _coloredLineTexture;
	private static Color _coloredLineColor;

	public static void DrawLine(Vector2 lineStart, Vector2 lineEnd, Color color) {
		DrawLine(lineStart, lineEnd, color, 1);
	}
	public static void DrawLine(Vector2 lineStart, Vector2 lineEnd, Color color, int thickness) {
		// One 1x1 texture is reused while the colour stays the same. Any colour change rewrites
		// its pixel.
		if (_coloredLineTexture == null || _coloredLineColor != color) {
			_coloredLineColor = color;
			if (_coloredLineTexture == null) _coloredLineTexture = new Texture2D(1, 1);
			_coloredLineTexture.SetPixel(0, 0, _coloredLineColor);
			_coloredLineTexture.wrapMode = TextureWrapMode.Repeat;
			_coloredLineTexture.Apply();
		}
		DrawLineStretched(lineStart, lineEnd, _coloredLineTexture, thickness);
	}

	public static void DrawLineStretched(Vector2 lineStart, Vector2 lineEnd, Texture2D texture, int thickness) {
		Vector2 dirInv = lineEnd - lineStart;
		// The angle is Atan of dy/dx in degrees, with 180 added for leftward lines: from (0,0) to
		// (-10,0) gives 180. A vertical line divides by zero, which in floats gives ±90.
		float angle = 180 / Mathf.PI * Mathf.Atan(dirInv.y / dirInv.x);
		if (dirInv.x < 0) angle += 180;
		if (thickness < 1) thickness = 1;
		// Integer division halves the thickness before Ceil, so a thickness of 3 shifts the strip
		// up by 1.
		int cntY = (int)Mathf.Ceil(thickness / 2);
		GUIUtility.RotateAroundPivot(angle, lineStart);
		GUI.DrawTexture(new Rect(lineStart.x, lineStart.y-cntY, dirInv.magnitude, thickness), texture);
		// Rotating back by the same angle restores the matrix for later GUI calls.
		GUIUtility.RotateAroundPivot(-angle, lineStart);
	}
	
	public static void DrawLine(Vector2 lineStart, Vector2 lineEnd, Texture2D texture) {
		DrawLine(lineStart, lineEnd, texture, 1);
	}
	public static void DrawLine(Vector2 lineStart, Vector2 lineEnd, Texture2D texture, int thickness) {
		Vector2 dirInv = lineEnd - lineStart;
		float angle = 180 / Mathf.PI * Mathf.Atan(dirInv.y / dirInv.x);
		if (dirInv.x < 0) angle += 180;
		if (thickness < 1) thickness = 1;
		int cntY = (int)Mathf.Ceil(thickness / 2);
		Rect rect = new Rect(lineStart.x, lineStart.y - cntY, Vector2.Distance(lineStart, lineEnd), thickness);
		GUIUtility.RotateAroundPivot(angle, lineStart);
		// The group clips the tiles to the strip, and tile coordinates inside it are relative to
		// its corner.
		GUI.BeginGroup(rect);
		int rW = Mathf.RoundToInt(rect.width);
		int rH = Mathf.RoundToInt(rect.height);
		// Tiles are drawn at the texture's own size; the last row and column are cut off by the
		// group.
		for (int y = 0; y < rH; y += texture.height) {
			for (int x = 0; x < rW; x += texture.width) {
				GUI.DrawTexture(new Rect(x, y, texture.width, texture.height), texture);
			}
		}
		GUI.EndGroup();
		GUIUtility.RotateAroundPivot(-angle, lineStart);
	}
}
