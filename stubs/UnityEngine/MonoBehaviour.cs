// Stand-in for UnityEngine.MonoBehaviour (only the members src calls) and the message/lifecycle dispatch by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, enabledOn;
		internal List<Coroutine> routines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutine(routine, null); }
		Coroutine StartCoroutine(IEnumerator routine, string methodName)
		{
			if (routine == null) return null;
			if (!gameObject.activeInHierarchy || destroyed)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			var c = new Coroutine(this, routine, methodName);
			routines.Add(c);
			Coroutine.running.Add(c);
			c.Step();
			return c;
		}
		public void StopCoroutine(IEnumerator routine) { foreach (var c in routines.ToArray()) if (c.root == routine) c.Stop(); }
		public void StopCoroutine(Coroutine routine) { if (routine != null && routine.owner == this) routine.Stop(); }
		public void StopAllCoroutines() { foreach (var c in routines.ToArray()) c.Stop(); }

		internal void DoEnable() { enabledOn = true; Life.Send(this, "OnEnable"); }
		internal void DoDisable(bool stopRoutines)
		{
			enabledOn = false;
			Life.Send(this, "OnDisable");
			if (stopRoutines) StopAllCoroutines();
		}
		internal void Dispose() { StopAllCoroutines(); Life.live.Remove(this); }
	}

	internal static class Life
	{
		internal static List<MonoBehaviour> live = new List<MonoBehaviour>();
		static readonly Dictionary<(Type, string, bool), MethodInfo> cache = new Dictionary<(Type, string, bool), MethodInfo>();

		internal static MethodInfo Find(Type type, string name, bool withArg)
		{
			var key = (type, name, withArg);
			if (cache.TryGetValue(key, out var m)) return m;
			for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= (withArg ? 1 : 0)).OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
			return cache[key] = m;
		}

		internal static bool Send(MonoBehaviour target, string name, object arg = null, bool withArg = false)
		{
			var m = Find(target.GetType(), name, withArg);
			if (m == null) return false;
			var ps = m.GetParameters();
			var r = Call(target, m, ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
			if (r is IEnumerator e && target.isActiveAndEnabled) target.StartCoroutine(e);
			return true;
		}

		internal static object Call(object target, MethodBase m, object[] args)
		{
			// An exception thrown inside a message or coroutine-starting method is caught here and
			// printed as one "[exception]" line with a single stack frame. Unity instead logs the
			// whole exception to the console. In both cases the caller carries on.
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Exception(e.InnerException); }
			return null;
		}

		internal static void Exception(Exception e)
		{
			var at = (e.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains(" in ")) ?? (e.StackTrace ?? "").Split('\n')[0];
			Player.Print("[exception] " + e.GetType().Name + ": " + e.Message + " " + at.Trim());
		}

		internal static void Wake(Component c)
		{
			if (!(c is MonoBehaviour m) || m.awoken || GameObject.loading) return;
			m.awoken = true;
			live.Add(m);
			Send(m, "Awake");
			if (m.enabled && !m.destroyed && !m.enabledOn && m.gameObject.activeInHierarchy) m.DoEnable();
		}

		internal static void Activation(GameObject g, bool on, bool top = true)
		{
			if ((!top && !g.self) || g.destroyed) return;
			foreach (var c in g.comps.ToArray())
			{
				if (on && !g.activeInHierarchy) return;
				if (c.destroyed || !(c is MonoBehaviour m)) continue;
				if (on) { if (!m.awoken) Wake(m); else if (m.enabled && !m.enabledOn) m.DoEnable(); }
				else if (m.enabledOn) m.DoDisable(true);
				else m.StopAllCoroutines();
			}
			foreach (var ch in g.transform.children.ToArray()) Activation(ch.gameObject, on, false);
		}
	}
}
