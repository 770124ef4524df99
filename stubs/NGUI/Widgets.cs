// Stand-in for NGUI's UIRect, UIWidget, UIBasicSprite, UISprite, UILabel, UITexture, UIAtlas, UIFont, UIGeometry, UIDrawCall, BetterList (only the members src calls).
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This is a List&lt;T&gt; here, so Count, Add and foreach work on it; NGUI's BetterList is a class
/// of its own with a public buffer array and size field, which this stub lacks.
/// </summary>
public class BetterList<T> : List<T> { }

public class UIDrawCall
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
	public delegate void OnRenderCallback(Material mat);
}

public class UIGeometry
{
	public BetterList<Vector3> verts = new BetterList<Vector3>();
	public BetterList<Vector2> uvs = new BetterList<Vector2>();
	public BetterList<Color> cols = new BetterList<Color>();
	public bool hasVertices { get { return verts.Count > 0; } }
	public void Clear() { verts.Clear(); uvs.Clear(); cols.Clear(); }
}

public abstract class UIRect : MonoBehaviour
{
	public enum AnchorUpdate { OnEnable, OnUpdate, OnStart }

	[Serializable]
	public class AnchorPoint
	{
		public Transform target;
		public float relative;
		public int absolute;
		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }
		public void Set(Transform target, float relative, int absolute)
		{
			this.target = target;
			this.relative = relative;
			this.absolute = absolute;
		}
		// Sides of the target in relativeTo's space (left, top, right, bottom), or null for a plain transform.
		public Vector3[] GetSides(Transform relativeTo)
		{
			if (target == null) return null;
			UIRect r = target.GetComponent<UIRect>();
			if (r != null) return r.GetSides(relativeTo);
			Camera c = target.GetComponent<Camera>();
			return c != null ? NGUITools.GetSides(c, relativeTo) : null;
		}
	}

	public AnchorPoint leftAnchor = new AnchorPoint(0f);
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint(0f);
	public AnchorPoint topAnchor = new AnchorPoint(1f);
	public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

	protected bool mUpdateAnchors = true;
	protected int mUpdateFrame = -1;
	Camera mCam;

	public Transform cachedTransform { get { return transform; } }
	public Camera anchorCamera { get { if (mCam == null) mCam = NGUITools.FindCameraForLayer(gameObject.layer); return mCam; } }
	public bool isAnchored { get { return leftAnchor.target || rightAnchor.target || topAnchor.target || bottomAnchor.target; } }

	public abstract float alpha { get; set; }
	public abstract Vector3[] worldCorners { get; }

	public virtual Vector3[] GetSides(Transform relativeTo)
	{
		Vector3[] c = worldCorners;
		Vector3[] s = new Vector3[4];
		for (int i = 0; i < 4; i++) s[i] = Vector3.Lerp(c[i], c[(i + 1) % 4], 0.5f);
		if (relativeTo != null)
			for (int i = 0; i < 4; i++) s[i] = relativeTo.InverseTransformPoint(s[i]);
		return s;
	}

	protected static float SideX(AnchorPoint a, Transform parent, float fallback)
	{
		if (a.target == null) return fallback;
		Vector3[] s = a.GetSides(parent);
		if (s != null) return Mathf.Lerp(s[0].x, s[2].x, a.relative) + a.absolute;
		return LocalPos(a.target, parent).x + a.absolute;
	}

	protected static float SideY(AnchorPoint a, Transform parent, float fallback)
	{
		if (a.target == null) return fallback;
		Vector3[] s = a.GetSides(parent);
		if (s != null) return Mathf.Lerp(s[3].y, s[1].y, a.relative) + a.absolute;
		return LocalPos(a.target, parent).y + a.absolute;
	}

	static Vector3 LocalPos(Transform t, Transform parent)
	{
		return parent != null ? parent.InverseTransformPoint(t.position) : t.position;
	}

	public void ResetAndUpdateAnchors() { mUpdateAnchors = true; UpdateAnchors(); }

	public void UpdateAnchors()
	{
		mUpdateAnchors = updateAnchors == AnchorUpdate.OnUpdate;
		mUpdateFrame = Time.frameCount;
		if (isAnchored) OnAnchor();
	}

	protected abstract void OnAnchor();

	protected virtual void OnEnable() { if (updateAnchors == AnchorUpdate.OnEnable) mUpdateAnchors = true; }
	protected virtual void Start() { mUpdateAnchors = true; }

	public void Update()
	{
		if (mUpdateFrame != Time.frameCount && (mUpdateAnchors || updateAnchors == AnchorUpdate.OnUpdate)) UpdateAnchors();
		OnUpdate();
	}

	protected virtual void OnUpdate() { }
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth;
	public UIDrawCall.OnRenderCallback onRender;
	[NonSerialized] public UIGeometry geometry = new UIGeometry();
	Material mMat;
	Vector3 mLastPos;
	Quaternion mLastRot;
	Vector3 mLastScale;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = Mathf.Clamp01(value); } }
	public float finalAlpha { get { UIPanel p = panel; return p != null ? alpha * p.finalAlpha : alpha; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public virtual int minWidth { get { return 2; } }
	public virtual int minHeight { get { return 2; } }
	public int width { get { return mWidth; } set { mWidth = Math.Max(value, minWidth); MarkAsChanged(); } }
	public int height { get { return mHeight; } set { mHeight = Math.Max(value, minHeight); MarkAsChanged(); } }
	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }
	public UIPanel panel { get { return NGUITools.FindInParents<UIPanel>(gameObject); } }
	// Without its art (atlas or font) a widget draws with a blank material.
	public virtual Material material { get { return mMat != null ? mMat : (mMat = new Material()); } set { mMat = value; } }

	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	// Changing the pivot keeps the widget's rectangle where it is by moving the transform.
	public Pivot pivot
	{
		get { return mPivot; }
		set
		{
			if (mPivot == value) return;
			Vector3 corner = worldCorners[0];
			mPivot = value;
			cachedTransform.position += corner - worldCorners[0];
		}
	}

	public Vector3[] localCorners
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * mWidth, y0 = -po.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
			return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
		}
	}

	public override Vector3[] worldCorners
	{
		get
		{
			Vector3[] c = localCorners;
			for (int i = 0; i < 4; i++) c[i] = cachedTransform.TransformPoint(c[i]);
			return c;
		}
	}

	public void SetDimensions(int w, int h) { mWidth = Math.Max(w, minWidth); mHeight = Math.Max(h, minHeight); MarkAsChanged(); }

	public virtual void MarkAsChanged() { }

	public virtual void MakePixelPerfect()
	{
		Vector3 p = cachedTransform.localPosition;
		cachedTransform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
	}

	public Bounds CalculateBounds()
	{
		Vector3[] c = localCorners;
		Bounds b = new Bounds(c[0], Vector3.zero);
		for (int i = 1; i < 4; i++) b.Encapsulate(c[i]);
		return b;
	}

	public bool UpdateTransform(int frame)
	{
		Transform t = cachedTransform;
		bool moved = t.position != mLastPos || t.rotation != mLastRot || t.lossyScale != mLastScale;
		mLastPos = t.position;
		mLastRot = t.rotation;
		mLastScale = t.lossyScale;
		return moved;
	}

	public void Invalidate(bool includeChildren)
	{
		geometry.Clear();
		if (includeChildren)
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) if (w != this) w.geometry.Clear();
	}

	protected override void OnAnchor()
	{
		Transform t = cachedTransform;
		Transform parent = t.parent;
		Vector3 pos = t.localPosition;
		Vector2 pvt = pivotOffset;
		float lt = SideX(leftAnchor, parent, pos.x - pvt.x * mWidth);
		float rt = SideX(rightAnchor, parent, pos.x - pvt.x * mWidth + mWidth);
		float bt = SideY(bottomAnchor, parent, pos.y - pvt.y * mHeight);
		float tt = SideY(topAnchor, parent, pos.y - pvt.y * mHeight + mHeight);
		Vector3 np = new Vector3(Mathf.Round(Mathf.Lerp(lt, rt, pvt.x)), Mathf.Round(Mathf.Lerp(bt, tt, pvt.y)), pos.z);
		int w = Math.Max(Mathf.FloorToInt(rt - lt + 0.5f), minWidth);
		int h = Math.Max(Mathf.FloorToInt(tt - bt + 0.5f), minHeight);
		if ((pos - np).sqrMagnitude > 0.001f) t.localPosition = np;
		if (w != mWidth || h != mHeight) { mWidth = w; mHeight = h; MarkAsChanged(); }
	}

	// Fills the geometry with the widget's quad (local corners, full uv, colour with final alpha).
	protected virtual void OnFill()
	{
		// Every widget, sprite and label alike, fills one plain quad with uvs from 0 to 1,
		// whatever its sprite or text; NGUI's base widget fills nothing, and each subclass builds
		// its own vertices.
		Vector3[] c = localCorners;
		Color col = mColor;
		col.a = finalAlpha;
		geometry.verts.AddRange(c);
		geometry.uvs.AddRange(new Vector2[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) });
		for (int i = 0; i < 4; i++) geometry.cols.Add(col);
	}

	// Stands in for a draw: fills the geometry and calls onRender once a frame while the widget is shown.
	protected virtual void LateUpdate()
	{
		if (onRender == null) return;
		// The geometry is filled only while it is empty: MarkAsChanged does not clear it here, so
		// later colour, alpha or size changes reach the quad only after Invalidate; NGUI rebuilds
		// a changed widget's geometry by itself.
		if (!geometry.hasVertices) OnFill();
		onRender(material);
	}
}

public class UISpriteData
{
	public string name = "Sprite";
	public int x, y, width, height;
}

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();
	public Material spriteMaterial;

	public UISpriteData GetSprite(string name)
	{
		foreach (UISpriteData s in spriteList) if (s.name == name) return s;
		return null;
	}

	public BetterList<string> GetListOfSprites()
	{
		BetterList<string> list = new BetterList<string>();
		foreach (UISpriteData s in spriteList) list.Add(s.name);
		return list;
	}
}

/// <summary>
/// This stub has no members; NGUI's bitmap font carries glyph data, which the label metrics below
/// do not use.
/// </summary>
public class UIFont : MonoBehaviour { }

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected float mFillAmount = 1f;

	public Type type { get { return mType; } set { mType = value; } }
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UISprite : UIBasicSprite
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName = "";

	public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
	public string spriteName { get { return mSpriteName; } set { mSpriteName = value ?? ""; } }
	/// <summary>
	/// With no atlas, this falls back to the widget's blank material; NGUI gives null in that case.
	/// </summary>
	public override Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : base.material; } }

	// The atlas entry of the sprite; a blank entry when the atlas lacks it (the art is not here).
	public UISpriteData GetAtlasSprite()
	{
		UISpriteData d = mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
		// NGUI can give null for a missing entry; here callers always get one, with zero size, so
		// MakePixelPerfect then keeps the widget's dimensions.
		return d ?? new UISpriteData { name = mSpriteName };
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		UISpriteData d = GetAtlasSprite();
		if (mType != Type.Sliced && mType != Type.Tiled && d.width > 0 && d.height > 0) SetDimensions(d.width, d.height);
	}
}

public class UITexture : UIBasicSprite
{
	[SerializeField] Texture mTexture;
	public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mTexture != null && mTexture.width > 0 && mTexture.height > 0) SetDimensions(mTexture.width, mTexture.height);
	}
}

public class UILabel : UIWidget
{
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

	[SerializeField] string mText = "";
	[SerializeField] UIFont mFont;
	[SerializeField] int mFontSize = 16;
	[SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
	public int spacingX;
	public int spacingY;

	public string text { get { return mText; } set { mText = value ?? ""; MarkAsChanged(); } }
	public UIFont bitmapFont { get { return mFont; } set { mFont = value; MarkAsChanged(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = Mathf.Clamp(value, 0, 256); MarkAsChanged(); } }
	public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; MarkAsChanged(); } }

	// Glyph metrics without the font's art: an average advance of half the font size.
	float CharWidth { get { return mFontSize * 0.5f + spacingX; } }
	float LineHeight { get { return mFontSize + spacingY; } }

	public override void MarkAsChanged() { ProcessText(); }

	// Wraps the text into lines and, for the resizing overflows, sizes the label to them.
	public void ProcessText()
	{
		List<string> lines = new List<string>();
		int perLine = mOverflow == Overflow.ResizeFreely ? int.MaxValue : Math.Max(1, (int)(mWidth / Math.Max(1f, CharWidth)));
		foreach (string para in mText.Split('\n'))
		{
			string line = "";
			foreach (string word in para.Split(' '))
			{
				string next = line.Length == 0 ? word : line + " " + word;
				if (next.Length > perLine && line.Length > 0) { lines.Add(line); line = word; }
				else line = next;
			}
			lines.Add(line);
		}
		int longest = 0;
		foreach (string l in lines) longest = Math.Max(longest, l.Length);
		// ShrinkContent and ClampContent only wrap here, leaving the size and font size alone;
		// NGUI shrinks the font until the text fits, or cuts off what overflows.
		int h = Math.Max(minHeight, Mathf.CeilToInt(lines.Count * LineHeight - spacingY));
		if (mOverflow == Overflow.ResizeFreely) mWidth = Math.Max(minWidth, Mathf.CeilToInt(longest * CharWidth));
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) mHeight = h;
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mOverflow == Overflow.ResizeFreely) ProcessText();
	}
}
