// Stand-in for NGUI's NGUITools and NGUIMath (only the members src calls).
using UnityEngine;

public static class NGUITools
{
	// The first camera that draws the layer: event cameras first, then the main camera, then any other.
	public static Camera FindCameraForLayer(int layer)
	{
		int mask = 1 << layer;
		foreach (UICamera uc in UICamera.list)
		{
			Camera c = uc != null ? uc.cachedCamera : null;
			if (c != null && (c.cullingMask & mask) != 0) return c;
		}
		Camera cam = Camera.main;
		if (cam != null && (cam.cullingMask & mask) != 0) return cam;
		foreach (Camera c in Object.FindObjectsOfType<Camera>()) if ((c.cullingMask & mask) != 0) return c;
		return null;
	}

	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject();
		if (parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	public static int CalculateNextDepth(GameObject go)
	{
		int depth = -1;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) depth = Mathf.Max(depth, w.depth);
		return depth + 1;
	}

	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
	{
		int depth = CalculateNextDepth(go);
		GameObject child = AddChild(go);
		child.name = "Sprite";
		UISprite s = child.AddComponent<UISprite>();
		s.depth = depth;
		s.type = UIBasicSprite.Type.Simple;
		s.atlas = atlas;
		s.spriteName = spriteName;
		return s;
	}

	// A box collider around the object's widgets, as NGUI needs for touches.
	public static BoxCollider AddWidgetCollider(GameObject go)
	{
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box == null) box = go.AddComponent<BoxCollider>();
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, go.transform);
		box.center = b.center;
		box.size = new Vector3(b.size.x, b.size.y, 0f);
		return box;
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		return go != null ? FindInParents<T>(go.transform) : null;
	}

	public static T FindInParents<T>(Transform t) where T : Component
	{
		for (; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	// A root (with its camera) on the layer, made when there is none, and the panel on it.
	public static UIPanel CreateUI(bool advanced3D, int layer)
	{
		UIRoot root = null;
		foreach (UIRoot r in UIRoot.list) if (r != null && r.gameObject.layer == layer) { root = r; break; }
		if (root == null)
		{
			GameObject go = new GameObject(advanced3D ? "UI Root (3D)" : "UI Root");
			go.layer = layer;
			root = go.AddComponent<UIRoot>();
			GameObject camGo = AddChild(go);
			camGo.name = "Camera";
			Camera cam = camGo.AddComponent<Camera>();
			cam.orthographic = !advanced3D;
			cam.orthographicSize = 1f;
			cam.cullingMask = 1 << layer;
			camGo.AddComponent<UICamera>();
		}
		UIPanel p = root.GetComponent<UIPanel>();
		return p != null ? p : root.gameObject.AddComponent<UIPanel>();
	}

	// Side midpoints (left, top, right, bottom) of the camera's view halfway between its clip planes.
	public static Vector3[] GetSides(Camera cam, Transform relativeTo)
	{
		float d = Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f);
		Vector3[] s = {
			cam.ViewportToWorldPoint(new Vector3(0f, 0.5f, d)), cam.ViewportToWorldPoint(new Vector3(0.5f, 1f, d)),
			cam.ViewportToWorldPoint(new Vector3(1f, 0.5f, d)), cam.ViewportToWorldPoint(new Vector3(0.5f, 0f, d)) };
		if (relativeTo != null) for (int i = 0; i < 4; i++) s[i] = relativeTo.InverseTransformPoint(s[i]);
		return s;
	}
}

public static class NGUIMath
{
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		int i = (int)pv;
		return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
	}

	// The fraction of the way a spring of this strength covers in deltaTime: the gap decays as e^(-strength t).
	public static float SpringLerp(float strength, float deltaTime) { return 1f - (float)System.Math.Exp(-strength * deltaTime); }

	// Bounds of the active widgets under content, in relativeTo's space.
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		bool any = false;
		Bounds b = new Bounds(Vector3.zero, Vector3.zero);
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			foreach (Vector3 c in w.worldCorners)
			{
				Vector3 p = relativeTo.InverseTransformPoint(c);
				if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
				else b.Encapsulate(p);
			}
		}
		return b;
	}
}
