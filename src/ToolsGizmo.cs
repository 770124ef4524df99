using UnityEngine;

/// <summary>
/// Some useful editor tools regarding debug drawing.
/// </summary>
public class ToolsGizmo
{
	public static void DrawCircle(Vector3 pos, float radius) {
		DrawCircle(pos, radius, 16);
	}

	/// <summary>
	/// Draws a closed polygon in the XZ plane at pos.y with steps segments, each spanning 1/steps
	/// of a full turn (16 steps is 22.5 degrees each). Zero or negative steps draws nothing.
	/// </summary>
	public static void DrawCircle(Vector3 pos, float radius, int steps) {
		for (int i = 0; i < steps; i++) {
			float t1 = i/(float)steps * 2 * Mathf.PI;
			float t2 = (i+1)/(float)steps * 2 * Mathf.PI;
			Vector3 p1 = pos + new Vector3(Mathf.Cos(t1) * radius, 0, Mathf.Sin(t1) * radius);
			Vector3 p2 = pos + new Vector3(Mathf.Cos(t2) * radius, 0, Mathf.Sin(t2) * radius);
			Gizmos.DrawLine(p1, p2);
		}
	}
	
	/// <summary>
	/// Sizes are world units: the head is 48*0.5 = 24 long and 2*12 = 24 wide. With skipTip the tip
	/// is pulled back 16 units toward A.
	/// </summary>
	public static void DrawArrow(Vector3 A, Vector3 B, bool skipTip = true) {
		float size = 24 * 2;
		float t2 = 12 * 2;
		float skipT = skipTip ? 16 : 0;
		size *= 0.5f;
		t2 *= 0.5f;
		
		B += (A - B).normalized * skipT; // skip tip
		
		Gizmos.DrawLine(A, B);

		Vector3 f = (B - A).normalized;
		// Crossing f with f shifted 8 along z gives a side vector perpendicular to both f and the
		// Z axis. For a line running along Z it is zero, and the head collapses.
		Vector3 c = Vector3.Cross(f, new Vector3(f.x, f.y, f.z+8)).normalized;

		Vector3 v1 = B + f * -size + c * t2;
		Vector3 v2 = B + f * -size - c * t2;
		
		Gizmos.DrawLine(B, v1);
		Gizmos.DrawLine(v1, v2);
		Gizmos.DrawLine(v2, B);

		// Same construction at A gives a 24-unit crossbar marking the arrow's tail.
		Vector3 v3 = Vector3.Cross((A - B).normalized, new Vector3((A - B).x, (A - B).y, (A - B).z+8)).normalized;
		Vector3 v4 = A + v3 * t2;
		Vector3 v5 = A - v3 * t2;
		Gizmos.DrawLine(v4, v5);
	}
	
	/// <summary>
	/// Prepares the style for a text at a world coordinate in a scene view. (default color: #dddddd)
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="text">Text.</param>
	public static void Text(Vector3 pos, string text) {
		Text(pos, text, false, ToolsColor.HexToColor_24bit("dddddd"));
	}
	public static void Text(Transform T, string text) {
		Text(T, text, false, ToolsColor.HexToColor_24bit("dddddd"));
	}
	public static void Text(Transform T, string text, bool isBold, Color color) {
		Text(T.position, text, isBold, color);
	}
	/// <summary>
	/// Prepares the style for a text at a world coordinate in a scene view.
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="text">Text.</param>
	/// <param name="isBold">Bold if set to <c>true</c>.</param>
	/// <param name="color">Color.</param>
	public static void Text(Vector3 pos, string text, bool isBold, Color color) {
		GUIStyle gUIStyle = new GUIStyle();
		gUIStyle.fontSize = 12;
		gUIStyle.fontStyle = isBold ? FontStyle.Bold : FontStyle.Normal;
		gUIStyle.normal.textColor = color;
	}
}
