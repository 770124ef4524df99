// Stand-in for UnityEngine.Input, Touch, TouchPhase and KeyCode: touches come from host `drag`, keys from `key`.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
		Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Menu = 319
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static HashSet<KeyCode> want = new HashSet<KeyCode>();
		internal static Touch[] next = new Touch[0];
		static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		static Touch[] cur = new Touch[0];
		static Vector3 mouse;

		internal static void Reset() { want.Clear(); next = cur = new Touch[0]; held.Clear(); down.Clear(); mouse = Vector3.zero; }
		internal static void BeginFrame()
		{
			down = new HashSet<KeyCode>(want.Except(held));
			held = new HashSet<KeyCode>(want);
			cur = next;
			if (cur.Length > 0) mouse = cur[0].position;
		}

		/// <summary>
		/// Always false in this stub, unlike Unity on a desktop with a mouse attached.
		/// </summary>
		public static bool mousePresent { get { return false; } }
		public static int touchCount { get { return cur.Length; } }
		public static Touch[] touches { get { return (Touch[])cur.Clone(); } }
		public static Touch GetTouch(int index) { return cur[index]; }
		public static Vector3 mousePosition { get { return mouse; } }
		static bool Finger(TouchPhase? p) { return cur.Length > 0 && (p == null ? cur[0].phase != TouchPhase.Ended && cur[0].phase != TouchPhase.Canceled : cur[0].phase == p); }
		public static bool GetMouseButton(int button) { return button == 0 && Finger(null); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Finger(TouchPhase.Began) || down.Contains(KeyCode.Mouse0 + button); }
		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				// Keys give -1, 0 or 1 at once, without the smoothing that Unity's default Input
				// Manager axes apply.
				case "Horizontal": return (GetKey(KeyCode.D) || GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.A) || GetKey(KeyCode.LeftArrow) ? 1 : 0);
				case "Vertical": return (GetKey(KeyCode.W) || GetKey(KeyCode.UpArrow) ? 1 : 0) - (GetKey(KeyCode.S) || GetKey(KeyCode.DownArrow) ? 1 : 0);
				case "Mouse X": return GetMouseButton(0) ? cur[0].deltaPosition.x * 0.1f : 0;
				case "Mouse Y": return GetMouseButton(0) ? cur[0].deltaPosition.y * 0.1f : 0;
				// An unknown axis name gives 0 in this stub, unlike Unity, which throws an
				// ArgumentException.
				default: return 0;
			}
		}
	}
}
