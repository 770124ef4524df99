// Stand-in for DOTween (DG.Tweening): tween engine, Tween/Tweener, Ease and the extensions src calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);

	/// <summary>
	/// Only seven eases exist here; DOTween's Ease also has sine, expo, elastic, bounce and other
	/// curves, which this stub lacks.
	/// </summary>
	public enum Ease { Linear, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic }

	public abstract class Tween
	{
		public TweenCallback onUpdate, onComplete;
		public object target;
		internal float duration, delay, position;
		internal Ease ease = Ease.OutQuad;
		internal bool active = true, started;
		internal Action startup;
		internal Action<float> apply;

		internal void Advance(float dt)
		{
			if (!active) return;
			if (delay > 0f) {
				delay -= dt;
				if (delay > 0f) return;
				dt = -delay;
				delay = 0f;
			}
			if (!started) {
				started = true;
				startup?.Invoke();
			}
			position = Math.Min(position + dt, duration);
			Goto(position);
		}

		void Goto(float pos)
		{
			apply(duration <= 0f ? 1f : Evaluate(ease, pos / duration));
			onUpdate?.Invoke();
			if (active && pos >= duration) {
				onComplete?.Invoke();
				Kill();
			}
		}

		public void Kill(bool complete = false)
		{
			if (!active) return;
			if (complete) { Complete(); if (!active) return; }
			active = false;
			DOTween.tweens.Remove(this);
		}

		public void Complete()
		{
			if (!active) return;
			if (!started) { started = true; delay = 0f; startup?.Invoke(); }
			position = duration;
			Goto(position);
		}

		internal static float Evaluate(Ease e, float t)
		{
			switch (e) {
				case Ease.InQuad: return t * t;
				case Ease.OutQuad: return t * (2f - t);
				case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: t -= 1f; return t * t * t + 1f;
				case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f + 4f * (t - 1f) * (t - 1f) * (t - 1f);
				default: return t;
			}
		}
	}

	public class Tweener : Tween { }

	public static class DOTween
	{
		internal static readonly List<Tween> tweens = new List<Tween>();

		static DOTween()
		{
			Player.OnFrame += Update;
			Player.OnReset += () => Clear();
		}

		static void Update()
		{
			foreach (Tween t in tweens.ToArray()) {
				if (!t.active) continue;
				if (t.target is UnityEngine.Object o && o == null) { t.Kill(); continue; }
				// Safe mode: a tween whose callback throws is dropped with a warning; the others go on.
				try { t.Advance(Time.deltaTime); }
				catch (Exception e) { Debug.LogWarning("Tween dropped, its callback failed: " + e.GetType().Name + " " + e.Message); t.Kill(); }
			}
		}

		internal static Tweener Add(object target, Action startup, Action<float> apply, float duration)
		{
			var t = new Tweener { target = target, startup = startup, apply = apply, duration = duration };
			tweens.Add(t);
			return t;
		}

		internal static Tweener Vector(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration, Func<Vector3, Vector3> fixStart = null)
		{
			Vector3 from = Vector3.zero;
			return Add(target, () => { from = get(); if (fixStart != null) from = fixStart(from); },
				e => set(new Vector3(from.x + (end.x - from.x) * e, from.y + (end.y - from.y) * e, from.z + (end.z - from.z) * e)), duration);
		}

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			float from = 0f;
			return Add(null, () => from = getter(), e => setter(from + (endValue - from) * e), duration);
		}

		static int KillWhere(Predicate<Tween> match, bool complete)
		{
			int n = 0;
			foreach (Tween t in tweens.ToArray())
				if (t.active && match(t)) { t.Kill(complete); n++; }
			return n;
		}

		/// <summary>
		/// Only the target is matched here, because tweens get no id in this stub; DOTween also
		/// matches ids set with SetId.
		/// </summary>
		public static int Kill(object targetOrId, bool complete = false)
		{
			return targetOrId == null ? 0 : KillWhere(t => ReferenceEquals(t.target, targetOrId), complete);
		}

		public static int Kill() { return KillWhere(t => true, false); }
		public static void Clear() { foreach (Tween t in tweens) t.active = false; tweens.Clear(); }

		public static bool IsTweening(object targetOrId)
		{
			foreach (Tween t in tweens)
				if (t.active && ReferenceEquals(t.target, targetOrId)) return true;
			return false;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T SetDelay<T>(this T t, float delay) where T : Tween { if (!t.started) t.delay = delay; return t; }
		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
	}

	public static class TweenExtensions
	{
		public static bool IsActive(this Tween t) { return t != null && t.active; }
	}

	public static class ShortcutExtensions
	{
		static float Snap(float v, bool snapping) { return snapping ? (float)Math.Round(v) : v; }

		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.Vector(target, () => target.position,
				v => target.position = new Vector3(Snap(v.x, snapping), Snap(v.y, snapping), Snap(v.z, snapping)), endValue, duration);
		}

		// useShortest360Route: each angle turns the short way (at most 180 degrees) to its end value.
		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, bool useShortest360Route = false)
		{
			Func<Vector3, Vector3> fix = null;
			if (useShortest360Route)
				fix = s => new Vector3(Near(s.x, endValue.x), Near(s.y, endValue.y), Near(s.z, endValue.z));
			// Without useShortest360Route, each axis is interpolated straight from the eulerAngles
			// Unity reads back (0 to 360), so going from 350 to 10 turns 340 degrees backward;
			// DOTween's default rotate mode takes the fastest way and never turns beyond 360
			// degrees.
			return DOTween.Vector(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, fix);
		}

		static float Near(float from, float to)
		{
			float d = ((to - from) % 360f + 540f) % 360f - 180f;
			return to - d;
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return DOTween.Vector(target, () => target.localScale, v => target.localScale = v, endValue, duration);
		}
	}
}
