// Stand-in for UnityEngine physics: LayerMask, colliders (3D and 2D) with world bounds, Rigidbody, Physics/Physics2D raycasts.
using System;

namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly string[] names = new string[32];
		static LayerMask() { names[0] = "Default"; names[1] = "TransparentFX"; names[2] = "Ignore Raycast"; names[4] = "Water"; names[5] = "UI"; }
		// Host registers the project's layers (names as the project's settings give them).
		public static void Register(int layer, string name) { names[layer] = name; }
		int m_Mask;
		public int value { get { return m_Mask; } set { m_Mask = value; } }
		public static implicit operator int(LayerMask m) { return m.m_Mask; }
		public static implicit operator LayerMask(int i) { return new LayerMask { m_Mask = i }; }
		public static int NameToLayer(string layerName) { return Array.IndexOf(names, layerName); }
		public static string LayerToName(int layer) { return layer < 0 || layer > 31 ? "" : names[layer] ?? ""; }
	}

	public class PhysicMaterial : Object
	{
		public float staticFriction = 0.6f, dynamicFriction = 0.6f, bounciness;
		public PhysicMaterialCombine frictionCombine, bounceCombine;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic, useGravity = true;
		public Vector3 velocity;
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public PhysicMaterial material, sharedMaterial;
		/// <summary>
		/// A collider type that overrides neither bounds nor Hit has a point-sized box and is never
		/// hit by raycasts here. In Unity, every collider shape takes part in raycasts.
		/// </summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		// Nearest entry along the ray; a ray starting inside the collider does not hit it, as in Unity.
		internal virtual bool Hit(Ray ray, out float distance) { distance = 0; return false; }

		internal static Bounds WorldBox(Transform t, Vector3 center, Vector3 size)
		{
			Vector3 e = size * 0.5f;
			Bounds b = new Bounds(t.TransformPoint(center), Vector3.zero);
			for (int i = 0; i < 8; i++) b.Encapsulate(t.TransformPoint(center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
			return b;
		}
		// Ray against a box in local space; the ray parameter stays the world distance under an affine map.
		internal static bool LocalBoxHit(Transform t, Bounds local, Ray ray, out float distance)
		{
			Vector3 o = t.InverseTransformPoint(ray.origin), d = t.InverseTransformPoint(ray.origin + ray.direction) - o;
			return Slab(local.min, local.max, o, d, out distance) && distance > 0;
		}
		internal static bool Slab(Vector3 min, Vector3 max, Vector3 o, Vector3 d, out float distance)
		{
			double t0 = 0, t1 = double.MaxValue;
			distance = 0;
			for (int i = 0; i < 3; i++)
			{
				double oi = i == 0 ? o.x : i == 1 ? o.y : o.z, di = i == 0 ? d.x : i == 1 ? d.y : d.z;
				double lo = i == 0 ? min.x : i == 1 ? min.y : min.z, hi = i == 0 ? max.x : i == 1 ? max.y : max.z;
				if (Math.Abs(di) < 1e-12) { if (oi < lo || oi > hi) return false; continue; }
				double n = (lo - oi) / di, f = (hi - oi) / di;
				if (n > f) { double s = n; n = f; f = s; }
				t0 = Math.Max(t0, n); t1 = Math.Min(t1, f);
				if (t0 > t1) return false;
			}
			distance = (float)t0;
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		public override Bounds bounds { get { return WorldBox(transform, center, size); } }
		internal override bool Hit(Ray ray, out float distance) { return LocalBoxHit(transform, new Bounds(center, size), ray, out distance); }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		float WorldRadius { get { Vector3 s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); } }
		public override Bounds bounds { get { float r = WorldRadius; return new Bounds(transform.TransformPoint(center), Vector3.one * (2 * r)); } }
		internal override bool Hit(Ray ray, out float distance)
		{
			Vector3 oc = ray.origin - transform.TransformPoint(center);
			float r = WorldRadius, b = Vector3.Dot(oc, ray.direction), c = oc.sqrMagnitude - r * r, disc = b * b - c;
			distance = -b - Mathf.Sqrt(Math.Max(disc, 0));
			return c > 0 && disc >= 0 && distance > 0;
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;
		Mesh M { get { if (sharedMesh == null) { var f = GetComponent<MeshFilter>(); if (f != null) sharedMesh = f.sharedMesh; } return sharedMesh; } }
		public override Bounds bounds { get { Mesh m = M; Bounds b = m == null ? new Bounds() : m.bounds; return WorldBox(transform, b.center, b.size); } }
		// Triangles when the mesh has them (both faces), else its bounds box.
		internal override bool Hit(Ray ray, out float distance)
		{
			distance = 0;
			Mesh m = M;
			if (m == null) return false;
			Transform t = transform;
			int[] tri = m.triangles;
			Vector3[] v = m.vertices;
			if (tri.Length < 3) return LocalBoxHit(t, m.bounds, ray, out distance);
			Vector3 o = t.InverseTransformPoint(ray.origin), d = t.InverseTransformPoint(ray.origin + ray.direction) - o;
			float best = float.MaxValue;
			for (int i = 0; i + 2 < tri.Length; i += 3)
			{
				Vector3 a = v[tri[i]], e1 = v[tri[i + 1]] - a, e2 = v[tri[i + 2]] - a, p = Vector3.Cross(d, e2);
				float det = Vector3.Dot(e1, p);
				if (Math.Abs(det) < 1e-12f) continue;
				Vector3 s = o - a, q = Vector3.Cross(s, e1);
				float u = Vector3.Dot(s, p) / det, w = Vector3.Dot(d, q) / det, k = Vector3.Dot(e2, q) / det;
				// Both windings count, so a ray can hit a triangle from behind. Unity's raycasts
				// skip back faces of mesh colliders by default.
				if (u >= 0 && w >= 0 && u + w <= 1 && k > 0 && k < best) best = k;
			}
			distance = best;
			return best < float.MaxValue;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		public const int IgnoreRaycastLayer = 4, DefaultRaycastLayers = ~IgnoreRaycastLayer, AllLayers = -1;
		public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit h; return Raycast(ray, out h, maxDistance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
		// Nearest hit over enabled colliders of active objects whose layer is in the mask.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			if (ray.direction.sqrMagnitude == 0) return false;
			float best = maxDistance;
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				float d;
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || !c.Hit(ray, out d) || d > best) continue;
				best = d;
				hitInfo.collider = c; hitInfo.distance = d; hitInfo.point = ray.GetPoint(d);
			}
			return hitInfo.collider != null;
		}
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset;
		public virtual Bounds bounds { get { Vector3 p = transform.TransformPoint(offset); return new Bounds(p, Vector3.zero); } }
		/// <summary>
		/// A 2D collider type without its own OverlapPoint never holds a point, and only its bounds
		/// box is tested by rays. In Unity, each 2D shape is tested as itself.
		/// </summary>
		internal virtual bool OverlapPoint(Vector2 p) { return false; }
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		// World box from the corners; z is the object's depth with no thickness.
		public override Bounds bounds
		{
			get
			{
				Transform t = transform;
				Bounds b = new Bounds(t.TransformPoint(offset), Vector3.zero);
				for (int i = 0; i < 4; i++) b.Encapsulate(t.TransformPoint(offset + new Vector2(((i & 1) * 2 - 1) * size.x / 2, ((i & 2) - 1) * size.y / 2)));
				Vector3 c = b.center, e = b.extents;
				c.z = t.position.z; e.z = 0;
				b.center = c; b.extents = e;
				return b;
			}
		}
		internal override bool OverlapPoint(Vector2 p)
		{
			// A box of no size (as on a node scaled to 0) holds no point.
			Vector3 s = transform.lossyScale;
			if (size.x * s.x == 0 || size.y * s.y == 0) return false;
			Vector3 l = transform.InverseTransformPoint(new Vector3(p.x, p.y, transform.position.z)) - (Vector3)offset;
			return Math.Abs(l.x) <= size.x / 2 && Math.Abs(l.y) <= size.y / 2;
		}
	}

	public struct RaycastHit2D
	{
		public Vector2 point;
		public float distance;
		public Collider2D collider;
	}

	public static class Physics2D
	{
		public const int DefaultRaycastLayers = ~Physics.IgnoreRaycastLayer;
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return Raycast(origin, direction, float.PositiveInfinity, DefaultRaycastLayers); }
		// A zero direction is a point test at the origin; otherwise the nearest entry into a collider's box.
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			RaycastHit2D hit = new RaycastHit2D();
			Vector2 d = direction.normalized;
			float best = float.MaxValue;
			foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				float t0 = 0;
				// A ray is tested against the world-aligned bounds box, so a rotated BoxCollider2D
				// is hit wherever its enclosing box is. Unity tests the rotated shape itself.
				if (d.sqrMagnitude == 0) { if (!c.OverlapPoint(origin)) continue; }
				else if (!Collider.Slab((Vector2)b.min, (Vector2)b.max, origin, d, out t0) || t0 > distance) continue;
				if (t0 >= best) continue;
				best = t0; hit.collider = c; hit.distance = t0; hit.point = origin + d * t0;
			}
			return hit;
		}
	}
}
