// Stand-in for UnityEngine rendering: Camera (perspective/orthographic projection), Light, Renderer family, MeshFilter, Material, Shader, Texture(2D), RenderTexture, Mesh, AnimationCurve, Gradient, ParticleSystem, RenderSettings, QualitySettings.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, orthographicSize = 5, depth;
		public bool orthographic;
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public int cullingMask = -1;
		public RenderTexture targetTexture;
		float m_aspect = -1;

		static Camera cachedMain;
		static bool IsMain(Camera c) { return c != null && c.isActiveAndEnabled && c.CompareTag("MainCamera"); }
		// The last answer is kept while it still qualifies (src asks every frame from many objects).
		public static Camera main { get { return IsMain(cachedMain) ? cachedMain : cachedMain = Object.FindObjectsOfType<Camera>().FirstOrDefault(IsMain); } }
		public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
		public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
		public float aspect { get { return m_aspect > 0 ? m_aspect : pixelHeight == 0 ? 1 : pixelWidth / (float)pixelHeight; } set { m_aspect = value; } }
		/// <summary>
		/// Empty in this stub, so nothing is drawn; Unity renders the camera's view into its target
		/// when this is called.
		/// </summary>
		public void Render() { }

		// Half extents of the view at distance 1 (perspective) or of the box (orthographic).
		Vector2 Half { get { float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); return new Vector2(h * aspect, h); } }
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			Vector2 h = Half;
			float s = orthographic ? 1 : l.z;
			return new Vector3(0.5f + l.x / (s * h.x) * 0.5f, 0.5f + l.y / (s * h.y) * 0.5f, l.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			Vector2 h = Half;
			float s = orthographic ? 1 : v.z;
			return transform.position + transform.rotation * new Vector3((v.x - 0.5f) * 2 * h.x * s, (v.y - 0.5f) * 2 * h.y * s, v.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p) { Vector3 v = WorldToViewportPoint(p); return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z); }
		public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(ScreenToViewportPoint(p)); }
		Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z); }
		// From the near plane, away from the eye (along forward when orthographic).
		public Ray ViewportPointToRay(Vector3 v)
		{
			Vector3 o = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
			return new Ray(o, orthographic ? transform.forward : o - transform.position);
		}
		public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(ScreenToViewportPoint(p)); }
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
		public LightShadows shadows;
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;
		bool instanced;
		// As in Unity, the first read gives this renderer its own copy of the shared material.
		public Material material
		{
			get
			{
				if (!instanced) { sharedMaterial = sharedMaterial != null ? new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" } : new Material((Shader)null); instanced = true; }
				return sharedMaterial;
			}
			set { sharedMaterial = value; instanced = true; }
		}
		public Bounds bounds { get { MeshFilter f = GetComponent<MeshFilter>(); Mesh m = f == null ? null : f.sharedMesh; Bounds b = m == null ? new Bounds() : m.bounds; return Collider.WorldBox(transform, b.center, b.size); } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
		bool instanced;
		public Mesh mesh
		{
			get { if (!instanced) { sharedMesh = sharedMesh != null ? sharedMesh.Clone() : new Mesh(); instanced = true; } return sharedMesh; }
			set { sharedMesh = value; instanced = true; }
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gets a shader in this stub, even one no shader has; Unity's Shader.Find gives
		/// null when no shader of that name exists.
		/// </summary>
		static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
		internal static readonly Dictionary<string, Vector4> globals = new Dictionary<string, Vector4>();
		// The same name gives the same shader, so shaders compare as in Unity.
		public static Shader Find(string name) { Shader s; if (!found.TryGetValue(name, out s)) found[name] = s = new Shader { name = name }; return s; }
		public static void SetGlobalVector(string name, Vector4 value) { globals[name] = value; }
	}

	public class Material : Object
	{
		public Shader shader;
		public int renderQueue = 2000;
		readonly Dictionary<string, object> props = new Dictionary<string, object>();
		public Material() { }
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; renderQueue = source.renderQueue; name = source.name; props = new Dictionary<string, object>(source.props); }
		T Get<T>(string n, T def) { object o; return props.TryGetValue(n, out o) ? (T)o : def; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Color GetColor(string n) { return Get(n, Color.white); }
		public void SetColor(string n, Color c) { props[n] = c; }
		public Texture GetTexture(string n) { return Get<Texture>(n, null); }
		public void SetTexture(string n, Texture t) { props[n] = t; }
		public void SetFloat(string n, float f) { props[n] = f; }
		public void SetTextureOffset(string n, Vector2 o) { props[n + "_ST"] = o; }
	}

	public class Texture : Object
	{
		protected int m_w, m_h;
		public virtual int width { get { return m_w; } set { m_w = value; } }
		public virtual int height { get { return m_h; } set { m_h = value; } }
		public TextureWrapMode wrapMode;
	}

	public class Texture2D : Texture
	{
		Color[] pixels;
		public Texture2D() : this(0, 0) { }
		public Texture2D(int width, int height) { m_w = width; m_h = height; pixels = new Color[width * height]; }
		/// <summary>
		/// The format and mipmap arguments are ignored here, so every texture is a plain colour
		/// array; Unity uses them to choose the pixel format and whether mipmaps are made.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < m_w && y < m_h) pixels[y * m_w + x] = c; }
		/// <summary>
		/// Empty in this stub, so the pixels stay in the array only; Unity uploads the changed
		/// pixels to the GPU here.
		/// </summary>
		public void Apply() { }
		// Nothing is drawn by the stand-in, so the active target reads as its clear colour (black).
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
		}
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active;
		public int depth;
		public RenderTexture(int width, int height, int depth) { m_w = width; m_h = height; this.depth = depth; }
	}

	public class Mesh : Object
	{
		Vector3[] m_v = new Vector3[0], m_n = new Vector3[0];
		Vector2[] m_uv = new Vector2[0];
		Color[] m_c = new Color[0];
		List<int[]> subs = new List<int[]> { new int[0] };
		public Bounds bounds;
		static T[] C<T>(T[] a) { return a == null ? new T[0] : (T[])a.Clone(); }
		public Vector3[] vertices { get { return C(m_v); } set { m_v = C(value); RecalculateBounds(); } }
		public Vector3[] normals { get { return C(m_n); } set { m_n = C(value); } }
		public Vector2[] uv { get { return C(m_uv); } set { m_uv = C(value); } }
		public Color[] colors { get { return C(m_c); } set { m_c = C(value); } }
		public int vertexCount { get { return m_v.Length; } }
		public int subMeshCount
		{
			get { return subs.Count; }
			set { while (subs.Count < value) subs.Add(new int[0]); if (value > 0 && subs.Count > value) subs.RemoveRange(value, subs.Count - value); }
		}
		public int[] triangles { get { return subs.SelectMany(s => s).ToArray(); } set { subs = new List<int[]> { C(value) }; RecalculateBounds(); } }
		public int[] GetTriangles(int submesh) { return C(subs[submesh]); }
		public void SetTriangles(int[] tris, int submesh) { subMeshCount = Math.Max(subMeshCount, submesh + 1); subs[submesh] = C(tris); RecalculateBounds(); }
		public void RecalculateBounds()
		{
			if (m_v.Length == 0) { bounds = new Bounds(); return; }
			Bounds b = new Bounds(m_v[0], Vector3.zero);
			foreach (Vector3 v in m_v) b.Encapsulate(v);
			bounds = b;
		}
		// Area-weighted face normals summed per vertex.
		public void RecalculateNormals()
		{
			Vector3[] n = new Vector3[m_v.Length];
			foreach (int[] t in subs)
				for (int i = 0; i + 2 < t.Length; i += 3)
				{
					Vector3 f = Vector3.Cross(m_v[t[i + 1]] - m_v[t[i]], m_v[t[i + 2]] - m_v[t[i]]);
					n[t[i]] += f; n[t[i + 1]] += f; n[t[i + 2]] += f;
				}
			for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
			m_n = n;
		}
		public void Optimize() { }
		internal Mesh Clone() { Mesh m = (Mesh)ShallowCopy(); m.subs = subs.Select(s => C(s)).ToList(); m.name = name + " Instance"; return m; }
	}

	public struct Keyframe
	{
		public float time, value, inTangent, outTangent;
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	public class AnimationCurve
	{
		Keyframe[] m_keys;
		public AnimationCurve() : this(new Keyframe[0]) { }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public Keyframe[] keys { get { return (Keyframe[])m_keys.Clone(); } set { m_keys = (value ?? new Keyframe[0]).OrderBy(k => k.time).ToArray(); } }
		// Hermite between keys, clamped outside them; an infinite tangent holds the value (stepped key).
		public float Evaluate(float t)
		{
			Keyframe[] k = m_keys;
			if (k.Length == 0) return 0;
			if (t <= k[0].time) return k[0].value;
			if (t >= k[k.Length - 1].time) return k[k.Length - 1].value;
			int i = 1;
			while (k[i].time < t) i++;
			Keyframe a = k[i - 1], b = k[i];
			float dt = b.time - a.time;
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent) || dt <= 0) return a.value;
			float s = (t - a.time) / dt, s2 = s * s, s3 = s2 * s;
			return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * a.outTangent * dt + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * b.inTangent * dt;
		}
	}

	public class Gradient { }

	public class ParticleSystem : Component
	{
		/// <summary>
		/// Empty in this stub, so no particles are emitted, unlike Unity.
		/// </summary>
		public void Play() { }
	}

	// Both go back to their defaults when the engine restarts.
	public static class RenderSettings
	{
		public static bool fog;
		static RenderSettings() { Player.OnReset += () => fog = false; }
	}

	public static class QualitySettings
	{
		static int level = 2;
		static QualitySettings() { Player.OnReset += () => level = 2; }
		/// <summary>
		/// These three levels are fixed in this stub; Unity takes the level names from the
		/// project's quality settings.
		/// </summary>
		public static string[] names = { "Low", "Medium", "High" };
		public static int GetQualityLevel() { return level; }
		public static void SetQualityLevel(int index) { level = Mathf.Clamp(index, 0, names.Length - 1); }
	}
}
