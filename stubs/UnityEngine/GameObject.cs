// Stand-in for UnityEngine.GameObject (only the members src calls): components, active state, lookup by name and tag.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal static int assetMode;
		internal static bool loading;
		internal static List<Component> pending = new List<Component>();
		internal List<Component> comps = new List<Component>();
		internal bool self = true, asset;
		/// <summary>
		/// Not range-checked here; Unity reports an error for a layer outside 0 to 31.
		/// </summary>
		public int layer;
		/// <summary>
		/// Any string is accepted, while Unity throws when this is set to a tag missing from the
		/// tag manager.
		/// </summary>
		public string tag = "Untagged";
		public bool isStatic;
		readonly Transform tr;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			asset = assetMode > 0;
			all.Add(this);
			tr = new Transform();
			tr.go = this;
			comps.Add(tr);
		}
		public GameObject(string name, params Type[] components) : this(name) { foreach (var t in components) AddComponent(t); }

		public Transform transform { get { return tr; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return self; } }
		public bool activeInHierarchy { get { return self && !destroyed && (tr.parent != null ? tr.parent.gameObject.activeInHierarchy : !asset); } }
		internal bool InScene { get { return !destroyed && !tr.root.gameObject.asset; } }

		public void SetActive(bool value)
		{
			if (self == value || destroyed) return;
			bool was = activeInHierarchy;
			self = value;
			if (was != activeInHierarchy) Life.Activation(this, !was);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) { return Add(type, true); }
		internal Component Add(Type type, bool fill)
		{
			if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type)) { Debug.LogError("AddComponent: can't add " + type.Name); return null; }
			if (type == typeof(Transform)) return tr;
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			comps.Add(c);
			if (fill && loading) pending.Add(c);
			else if (fill) Placeholders.Fill(c);
			if (activeInHierarchy && !c.destroyed) Life.Wake(c);
			return c;
		}

		public T GetComponent<T>() { foreach (var c in comps) if (!c.destroyed && c is T t) return t; return default(T); }
		public Component GetComponent(Type type) { return comps.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }
		public Component GetComponent(string type) { return comps.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type); }
		public T[] GetComponents<T>() { return comps.Where(c => !c.destroyed).OfType<T>().ToArray(); }
		internal IEnumerable<GameObject> Tree(bool inactive)
		{
			if (!inactive && !activeInHierarchy) yield break;
			yield return this;
			foreach (var ch in tr.children.ToArray()) foreach (var g in ch.gameObject.Tree(inactive)) yield return g;
		}
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Tree(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray(); }

		public void SendMessage(string methodName, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool got = false;
			foreach (var c in comps.ToArray()) if (c is MonoBehaviour m && !m.destroyed) got |= Life.Send(m, methodName, value, true);
			if (!got && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		static IEnumerable<GameObject> Active() { return all.Where(g => g.InScene && g.activeInHierarchy).ToArray(); }
		public static GameObject Find(string name)
		{
			if (name.Contains("/"))
			{
				var p = name.TrimStart('/').Split(new[] { '/' }, 2);
				foreach (var g in Active()) if (g.name == p[0] && (!name.StartsWith("/") || g.tr.parent == null)) { var t = g.tr.Find(p[1]); if (t != null && t.gameObject.activeInHierarchy) return t.gameObject; }
				return null;
			}
			return Active().FirstOrDefault(g => g.name == name);
		}
		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var g = new GameObject(type.ToString());
			// Capsule, Cylinder and Quad get a BoxCollider here, whereas Unity gives the first two
			// a CapsuleCollider and a Quad a MeshCollider; each type is added only if this
			// assembly declares it.
			foreach (var n in new[] { "MeshFilter", "MeshRenderer", type == PrimitiveType.Sphere ? "SphereCollider" : type == PrimitiveType.Plane ? "MeshCollider" : "BoxCollider" })
			{
				var t = typeof(GameObject).Assembly.GetType("UnityEngine." + n);
				if (t != null) g.AddComponent(t);
			}
			return g;
		}

		internal override void Kill()
		{
			if (destroyed) return;
			if (activeInHierarchy) Life.Activation(this, false);
			foreach (var ch in tr.children.ToArray()) ch.gameObject.Kill();
			foreach (var c in comps.ToArray()) if (c is MonoBehaviour m && m.awoken) Life.Send(m, "OnDestroy");
			foreach (var c in comps.ToArray()) { if (c is MonoBehaviour m) m.Dispose(); c.destroyed = true; }
			destroyed = true;
			if (tr.parent != null) tr.parent.children.Remove(tr);
			all.Remove(this);
		}
	}
}
