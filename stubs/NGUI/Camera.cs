// Stand-in for NGUI's UICamera and UIEventListener (only the members src calls, plus touchedOnSomething and lastTouched that src's copy of NGUI had).
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	// Event cameras, highest camera depth first.
	public static List<UICamera> list = new List<UICamera>();
	// Set by the host's tap while it delivers a tap on a widget.
	public static bool touchedOnSomething;
	public static GameObject lastTouched;
	public static Camera currentCamera;

	public Camera cachedCamera { get { return GetComponent<Camera>(); } }

	protected void OnEnable()
	{
		list.RemoveAll(c => c == null);
		if (!list.Contains(this)) list.Add(this);
		list.Sort((a, b) => b.cachedCamera == null || a.cachedCamera == null ? 0 : b.cachedCamera.depth.CompareTo(a.cachedCamera.depth));
	}

	protected void OnDisable() { list.Remove(this); }

	// Touches as NGUI events (first event camera only): OnPress(true) to the collider under a new touch,
	// OnDrag(pixel delta) to it while the touch moves, OnPress(false) when it ends.
	readonly Dictionary<int, GameObject> pressed = new Dictionary<int, GameObject>();

	protected void Update()
	{
		if (list.Count == 0 || list[0] != this) return;
		currentCamera = cachedCamera;
		foreach (Touch t in Input.touches)
		{
			GameObject go;
			pressed.TryGetValue(t.fingerId, out go);
			if (t.phase == TouchPhase.Began)
			{
				pressed[t.fingerId] = go = Hit(t.position);
				if (go != null) go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			}
			else if (go == null) continue;
			else if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
			{
				pressed.Remove(t.fingerId);
				go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			}
			else if (t.deltaPosition != Vector2.zero) go.SendMessage("OnDrag", t.deltaPosition, SendMessageOptions.DontRequireReceiver);
		}
	}

	// The enabled collider under a screen point on the camera's culling layers; the highest widget depth wins, then the later one.
	GameObject Hit(Vector2 pos)
	{
		Camera cam = cachedCamera;
		if (cam == null) return null;
		Vector3 w = cam.ScreenToWorldPoint(pos);
		GameObject best = null;
		int top = int.MinValue;
		var hits = new List<GameObject>();
		foreach (Collider2D c in FindObjectsOfType<Collider2D>()) if (c.enabled && c.OverlapPoint(w)) hits.Add(c.gameObject);
		foreach (Collider c in FindObjectsOfType<Collider>())
		{
			Bounds b = c.bounds;
			if (c.enabled && w.x >= b.min.x && w.x <= b.max.x && w.y >= b.min.y && w.y <= b.max.y) hits.Add(c.gameObject);
		}
		foreach (GameObject g in hits)
		{
			if ((cam.cullingMask & (1 << g.layer)) == 0) continue;
			UIWidget wd = g.GetComponent<UIWidget>();
			int d = wd != null ? wd.depth : 0;
			if (d >= top) { top = d; best = g; }
		}
		return best;
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public VoidDelegate onClick;

	protected void OnClick() { if (onClick != null) onClick(gameObject); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener l = go.GetComponent<UIEventListener>();
		return l != null ? l : go.AddComponent<UIEventListener>();
	}
}
