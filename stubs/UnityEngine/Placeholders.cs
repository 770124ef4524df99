// Stand-in for the scenes and assets that are not in this build: blank placeholders for serialized references, and Instantiate's deep copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Placeholders
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Assembly stubs = typeof(Object).Assembly;
		static int depth = 3;

		internal static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
				foreach (var f in t.GetFields(All)) yield return f;
		}
		internal static bool Serialized(FieldInfo f)
		{
			return !f.IsStatic && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && SerializableType(f.FieldType);
		}
		static bool SerializableType(Type t)
		{
			if (t.IsArray) return SerializableType(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return SerializableType(t.GetGenericArguments()[0]);
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.IsDefined(typeof(SerializableAttribute), false)
				|| (t.Assembly == stubs && !typeof(Delegate).IsAssignableFrom(t));
		}

		// Fills the null serialized references of a src component with blank scene objects (before its Awake).
		internal static void Fill(Component c)
		{
			var type = c.GetType();
			if (type.Assembly == stubs || depth <= 0) return;
			depth--;
			try
			{
				foreach (var f in Fields(type).Where(Serialized).ToArray())
				{
					Type ft = f.FieldType;
					object v = f.GetValue(c);
					if (v is Object o ? !Object.Dead(o) : v != null) continue;
					if (typeof(Object).IsAssignableFrom(ft))
					{
						if (!f.IsDefined(typeof(HideInInspector), true)) f.SetValue(c, Make(ft, f.Name, c.gameObject, f.Name.ToLowerInvariant().Contains("prefab")));
					}
					else if (ft == typeof(string)) f.SetValue(c, "");
					else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
					else if (!ft.IsAbstract && ft.GetConstructor(Type.EmptyTypes) != null) f.SetValue(c, Activator.CreateInstance(ft));
				}
			}
			finally { depth++; }
		}

		static Object Make(Type type, string name, GameObject owner, bool prefab)
		{
			if (typeof(Component).IsAssignableFrom(type) && type.IsAbstract) return null;
			for (var b = type; b != null; b = b.BaseType)
				if (b.IsGenericType && b.GetGenericTypeDefinition().Name == "MonoSingleton`1") { var one = Object.FindObjectOfType(type); if (one) return one; break; }
			if (!typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject)) return Asset(type, name);
			if (prefab) GameObject.assetMode++;
			var g = new GameObject(name);
			if (prefab) GameObject.assetMode--;
			else g.transform.SetParent(owner.transform, false);
			if (type == typeof(GameObject)) return g;
			return type == typeof(Transform) ? g.transform : g.Add(type, true);
		}

		// A blank asset of the requested type (Resources, non-scene references).
		internal static Object Asset(Type type, string path)
		{
			if (type == null) return null;
			string name = Path.GetFileNameWithoutExtension(path);
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject.assetMode++;
				try
				{
					var g = new GameObject(name);
					return type == typeof(GameObject) ? g : type == typeof(Transform) ? g.transform : g.Add(type, true);
				}
				finally { GameObject.assetMode--; }
			}
			if (type.IsAbstract) type = stubs.GetTypes().FirstOrDefault(t => type.IsAssignableFrom(t) && !t.IsAbstract && New(t) != null);
			var o = type == null ? null : New(type);
			if (o != null) o.name = name;
			return o;
		}
		static Object New(Type t)
		{
			try
			{
				if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null) return (Object)Activator.CreateInstance(t, true);
				var k = t.GetConstructors().FirstOrDefault(x => x.GetParameters().All(p => p.ParameterType == typeof(int)));
				return k == null ? null : (Object)k.Invoke(k.GetParameters().Select(p => (object)0).ToArray());
			}
			catch (Exception) { return null; }
		}
	}

	internal static class Copy
	{
		internal static Object Clone(Object o, Transform parent, Vector3? pos, Quaternion? rot)
		{
			if (Object.Dead(o)) throw new ArgumentException("The Object you want to instantiate is null.");
			var src = o as GameObject ?? (o as Component)?.gameObject;
			// A non-scene object such as a ScriptableObject is copied member by member, so its
			// arrays, lists and class fields stay shared with the original. Unity's copy gets its
			// own.
			if (src == null) { var c = o.ShallowCopy(); c.destroyed = false; c.name = o.name + "(Clone)"; return c; }
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject.assetMode++;
			GameObject root;
			try { root = Build(src, map); }
			finally { GameObject.assetMode--; }
			foreach (var kv in map.ToArray()) if (kv.Key is Component c && !(c is Transform)) Fields(c, kv.Value, map);
			foreach (var g in map.Values.OfType<GameObject>()) if (g != root) g.asset = false;
			bool on = root.self;
			root.self = false;
			root.name = src.name + "(Clone)";
			if (parent != null) root.transform.SetParent(parent, false);
			if (pos != null) { root.transform.position = pos.Value; root.transform.rotation = rot.Value; }
			root.asset = false;
			if (on) root.SetActive(true);
			return (Object)map[o];
		}

		static GameObject Build(GameObject s, Dictionary<object, object> map)
		{
			var g = new GameObject(s.name) { layer = s.layer, tag = s.tag, isStatic = s.isStatic };
			g.self = s.self;
			map[s] = g;
			map[s.transform] = g.transform;
			g.transform.localPosition = s.transform.localPosition;
			g.transform.localRotation = s.transform.localRotation;
			g.transform.localScale = s.transform.localScale;
			foreach (var c in s.comps.ToArray()) if (!(c is Transform) && !c.destroyed) map[c] = g.Add(c.GetType(), false);
			foreach (var ch in s.transform.children.ToArray()) Build(ch.gameObject, map).transform.SetParent(g.transform, false);
			return g;
		}

		static void Fields(object from, object to, Dictionary<object, object> map)
		{
			foreach (var f in Placeholders.Fields(from.GetType()))
			{
				bool stub = f.DeclaringType.Assembly == typeof(Object).Assembly;
				if (f.IsStatic || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsLiteral || (stub ? typeof(Delegate).IsAssignableFrom(f.FieldType) : !Placeholders.Serialized(f))) continue;
				f.SetValue(to, Dup(f.GetValue(from), map, 0));
			}
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
		}

		static object Dup(object v, Dictionary<object, object> map, int depth)
		{
			if (v == null) return null;
			if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
			var t = v.GetType();
			if (t.IsPrimitive || t.IsEnum || v is string) return v;
			if (v is Array a)
			{
				var r = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) r.SetValue(Dup(a.GetValue(i), map, depth), i);
				return r;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var r = (IList)Activator.CreateInstance(t);
				foreach (var x in (IList)v) r.Add(Dup(x, map, depth));
				return r;
			}
			// A nested [Serializable] value deeper than five levels keeps the original reference
			// instead of being copied. Unity's serializer copies down to a depth of ten.
			if (depth < 5 && t.IsDefined(typeof(SerializableAttribute), false) && !(v is Delegate))
			{
				var r = RuntimeHelpers.GetUninitializedObject(t);
				for (var bt = t; bt != null && bt != typeof(object) && bt != typeof(ValueType); bt = bt.BaseType)
					foreach (var f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) f.SetValue(r, Dup(f.GetValue(v), map, depth + 1));
				return r;
			}
			return v;
		}
	}
}
