// Stand-in for NGUI's UIPanel, UIRoot, UIAnchor, UIScrollView, UIDragScrollView (only the members src calls).
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
	[SerializeField] float mAlpha = 1f;
	[SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] Vector2 mClipOffset = Vector2.zero;
	[SerializeField] int mDepth;
	public int startingRenderQueue = 3000;

	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public float finalAlpha { get { UIPanel p = parentPanel; return p != null ? mAlpha * p.finalAlpha : mAlpha; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
	public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }
	public Vector4 finalClipRegion
	{
		get
		{
			Vector2 size = GetViewSize();
			if (mClipping != UIDrawCall.Clipping.None) return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, size.x, size.y);
			return new Vector4(0f, 0f, size.x, size.y);
		}
	}
	public float width { get { return GetViewSize().x; } }
	public float height { get { return GetViewSize().y; } }
	public UIPanel parentPanel { get { Transform p = transform.parent; return p != null ? NGUITools.FindInParents<UIPanel>(p.gameObject) : null; } }

	// The clip size when clipping, else the screen in the root's units.
	public Vector2 GetViewSize()
	{
		if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		float h = root != null ? root.activeHeight : Screen.height;
		return new Vector2(h * Screen.width / Screen.height, h);
	}

	// Corners of the clip region, or of the screen around the root when not clipping.
	public override Vector3[] worldCorners
	{
		get
		{
			Transform t = cachedTransform;
			Vector4 cr = finalClipRegion;
			if (mClipping == UIDrawCall.Clipping.None)
			{
				UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
				if (root != null) t = root.transform;
			}
			float x0 = cr.x - 0.5f * cr.z, y0 = cr.y - 0.5f * cr.w, x1 = x0 + cr.z, y1 = y0 + cr.w;
			return new Vector3[] { t.TransformPoint(new Vector3(x0, y0, 0f)), t.TransformPoint(new Vector3(x0, y1, 0f)), t.TransformPoint(new Vector3(x1, y1, 0f)), t.TransformPoint(new Vector3(x1, y0, 0f)) };
		}
	}

	// Anchors move the clip region (only a clipping panel is resized by them).
	protected override void OnAnchor()
	{
		if (mClipping == UIDrawCall.Clipping.None) return;
		Transform t = cachedTransform;
		Transform parent = t.parent;
		Vector3 pos = t.localPosition;
		float ox = pos.x + mClipOffset.x + mClipRange.x, oy = pos.y + mClipOffset.y + mClipRange.y;
		float lt = SideX(leftAnchor, parent, ox - 0.5f * mClipRange.z);
		float rt = SideX(rightAnchor, parent, ox + 0.5f * mClipRange.z);
		float bt = SideY(bottomAnchor, parent, oy - 0.5f * mClipRange.w);
		float tt = SideY(topAnchor, parent, oy + 0.5f * mClipRange.w);
		float cx = Mathf.Lerp(lt, rt, 0.5f) - pos.x - mClipOffset.x;
		float cy = Mathf.Lerp(bt, tt, 0.5f) - pos.y - mClipOffset.y;
		mClipRange = new Vector4(cx, cy, Mathf.Max(2f, rt - lt), Mathf.Max(2f, tt - bt));
	}
}

public class UIRoot : MonoBehaviour
{
	public static List<UIRoot> list = new List<UIRoot>();

	public int manualHeight = 720;
	/// <summary>
	/// This is always manualHeight here, whatever the screen, as under NGUI's constrained scaling;
	/// with NGUI's default flexible style, the active height follows the screen's height within set
	/// limits.
	/// </summary>
	public int activeHeight { get { return manualHeight; } }
	public float pixelSizeAdjustment { get { return (float)activeHeight / Screen.height; } }

	protected void OnEnable() { if (!list.Contains(this)) list.Add(this); }
	protected void OnDisable() { list.Remove(this); }
	protected void Start() { Update(); }

	// One root unit is one pixel of a screen manualHeight tall, seen by an orthographic camera of size 1.
	protected void Update()
	{
		float s = 2f / activeHeight;
		if (transform.localScale.x != s) transform.localScale = new Vector3(s, s, s);
	}
}

// Keeps the object on a side of its container (a widget or panel, else the screen around the root).
public class UIAnchor : MonoBehaviour
{
	public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }

	public GameObject container;
	public Side side = Side.Center;
	public Vector2 pixelOffset = Vector2.zero;
	public bool runOnlyOnce = true;

	protected void Start() { Update(); }

	protected void Update()
	{
		UIRect r = container != null ? container.GetComponent<UIRect>() : null;
		Vector3[] c;
		if (r != null) c = r.worldCorners;
		else
		{
			UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
			if (root == null) return;
			float h = root.activeHeight, w = h * Screen.width / Screen.height;
			Transform t = root.transform;
			c = new Vector3[] { t.TransformPoint(new Vector3(-w / 2, -h / 2, 0f)), t.TransformPoint(new Vector3(-w / 2, h / 2, 0f)), t.TransformPoint(new Vector3(w / 2, h / 2, 0f)), t.TransformPoint(new Vector3(w / 2, -h / 2, 0f)) };
		}
		Transform parent = transform.parent;
		for (int i = 0; i < 4; i++) if (parent != null) c[i] = parent.InverseTransformPoint(c[i]);
		float fx = side == Side.BottomLeft || side == Side.Left || side == Side.TopLeft ? 0f : side == Side.Top || side == Side.Bottom || side == Side.Center ? 0.5f : 1f;
		float fy = side == Side.BottomLeft || side == Side.Bottom || side == Side.BottomRight ? 0f : side == Side.Left || side == Side.Right || side == Side.Center ? 0.5f : 1f;
		float rw = c[2].x - c[0].x, rh = c[2].y - c[0].y;
		Vector3 p = transform.localPosition;
		p.x = Mathf.Round(c[0].x + rw * fx + pixelOffset.x);
		p.y = Mathf.Round(c[0].y + rh * fy + pixelOffset.y);
		transform.localPosition = p;
		if (runOnlyOnce) enabled = false;
	}
}

// Scrolls its panel's content: moves the panel and shifts the clip offset the other way.
public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

	public Movement movement = Movement.Horizontal;

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null) p.clipOffset -= new Vector2(relative.x, relative.y);
	}

	// A drag of delta screen pixels along the allowed axes.
	public void Drag(Vector2 delta)
	{
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		float k = root != null ? root.pixelSizeAdjustment : 1f;
		// Custom moves on both axes here, like Unrestricted; NGUI scales the delta by the scroll
		// view's customMovement vector.
		if (movement == Movement.Horizontal) delta.y = 0f;
		else if (movement == Movement.Vertical) delta.x = 0f;
		// There is no momentum, edge restriction or spring-back here: content stays where the drag
		// leaves it, even past its bounds, whereas NGUI's scroll view by default keeps momentum
		// and springs the content back inside the panel.
		MoveRelative(new Vector3(delta.x * k, delta.y * k, 0f));
	}
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	protected void OnDrag(Vector2 delta)
	{
		UIScrollView sv = scrollView != null ? scrollView : NGUITools.FindInParents<UIScrollView>(gameObject);
		if (sv != null && sv.enabled) sv.Drag(delta);
	}
}
