// Stand-in for UnityEngine's immediate-mode GUI (GUI, GUILayout, GUIStyle, GUIContent, GUIUtility, TextEditor) recorded per frame in GUIRecord, and Gizmos (editor only: draw nothing).
using System.Collections.Generic;

namespace UnityEngine
{
	// What OnGUI drew in the last frame, one line per control; host clicks a button by its text (the nth of equal texts as "text#n").
	public static class GUIRecord
	{
		static List<string> current = new List<string>();
		public static List<string> LastFrame = new List<string>();
		static string pending, active;
		static Dictionary<string, int> seen = new Dictionary<string, int>();
		static GUIRecord() { Player.OnReset += () => { current = new List<string>(); LastFrame = new List<string>(); pending = active = null; }; }
		public static void BeginFrame() { current = new List<string>(); seen.Clear(); active = pending; pending = null; }
		public static void EndFrame() { LastFrame = current; active = null; }
		public static void Click(string text) { pending = text; }
		internal static void Add(string kind, string text) { current.Add(string.IsNullOrEmpty(text) ? "[" + kind + "]" : "[" + kind + "] " + text); }
		internal static bool Button(string text)
		{
			seen.TryGetValue(text ?? "", out int n);
			seen[text ?? ""] = ++n;
			Add("button", n > 1 ? text + "#" + n : text);
			if (active == null || (active != text && active != text + "#" + n) || !GUI.enabled) return false;
			active = null;
			return true;
		}
	}

	public class GUIContent
	{
		public string text;
		public GUIContent() { text = ""; }
		public GUIContent(string text) { this.text = text; }
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public int fontSize;
		public FontStyle fontStyle;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			normal = new GUIStyleState { textColor = other.normal.textColor };
			alignment = other.alignment; fontSize = other.fontSize; fontStyle = other.fontStyle;
		}
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle { alignment = TextAnchor.MiddleCenter };
	}

	public sealed class GUILayoutOption { }

	public static class GUI
	{
		public static Color color = Color.white;
		public static bool enabled = true;
		public static GUISkin skin = new GUISkin();
		/// <summary>
		/// Only the text is recorded, and the rect and style are ignored; Unity draws the label in
		/// that rect with that style.
		/// </summary>
		public static void Label(Rect position, string text) { GUIRecord.Add("label", text); }
		public static void Label(Rect position, string text, GUIStyle style) { GUIRecord.Add("label", text); }
		public static void Box(Rect position, string text) { GUIRecord.Add("box", text); }
		public static bool Button(Rect position, string text) { return GUIRecord.Button(text); }
		public static void DrawTexture(Rect position, Texture image) { GUIRecord.Add("texture", image == null ? "" : image.name); }
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
	}

	public static class GUILayout
	{
		public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(); }
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		/// <summary>
		/// The position passed in comes back unchanged and nothing scrolls, whereas Unity returns
		/// the position after the user scrolls.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static void Space(float pixels) { }
		public static void FlexibleSpace() { }
		public static void Label(string text, params GUILayoutOption[] options) { GUIRecord.Add("label", text); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUIRecord.Button(text); }
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUIRecord.Button(text); }
		/// <summary>
		/// The text passed in is returned as is, so a field can never be edited here, unlike Unity,
		/// which returns the typed text.
		/// </summary>
		public static string TextField(string text, params GUILayoutOption[] options) { GUIRecord.Add("textfield", text); return text; }
		/// <summary>
		/// The value passed in is returned unchanged and the range is ignored, where Unity returns
		/// the dragged value.
		/// </summary>
		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { GUIRecord.Add("slider", value.ToString("0.00")); return value; }
	}

	public static class GUIUtility
	{
		static string buffer = "";
		public static string systemCopyBuffer { get { return buffer; } set { buffer = value ?? ""; Player.Print("[clipboard] " + buffer); } }
		/// <summary>
		/// Empty here; Unity changes GUI.matrix to rotate later controls.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
	}

	public class TextEditor
	{
		public GUIContent content = new GUIContent();
		bool selected;
		public void SelectAll() { selected = true; }
		public void Copy() { if (selected) GUIUtility.systemCopyBuffer = content.text; }
	}

	public static class Gizmos
	{
		public static Color color = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
		public static void DrawCube(Vector3 center, Vector3 size) { }
	}
}
