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
