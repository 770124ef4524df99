// Stand-in for NGUI's tweens: AnimationOrTween, EventDelegate, UITweener, TweenPosition, TweenAlpha, SpringPosition (only the members src calls, plus onStarted, IsTweening and ResetToEnd that src's copy of NGUI had).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
}

// A callback kept in a list: a button's onClick, a slider's onChange, a tween's onFinished.
public class EventDelegate
{
	public delegate void Callback();
	readonly Callback mCallback;

	public EventDelegate(Callback call) { mCallback = call; }

	// Runs the callbacks the list holds when it is called; they may change the list meanwhile.
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate d in list.ToArray()) if (d != null && d.mCallback != null) d.mCallback();
	}
}

// Moves a factor from 0 to 1 (forward) or from 1 to 0 (reverse) over duration seconds, starting delay
// seconds after it is set going; shows each step through OnUpdate, then stops and calls onFinished.
public abstract class UITweener : MonoBehaviour
{
	public AnimationCurve animationCurve;
	public bool ignoreTimeScale = true;
	public float delay;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	// Raised when the tween is set playing, with true for forward.
	public event Action<bool> onStarted;

	float mFactor;
	bool mForward = true;
	bool mScheduled;
	float mStartTime;

	public AnimationOrTween.Direction direction { get { return mForward ? AnimationOrTween.Direction.Forward : AnimationOrTween.Direction.Reverse; } }
	public bool IsTweening { get { return enabled && gameObject.activeInHierarchy; } }

	protected virtual void Start() { Update(); }

	// The first call only fixes the start (now + delay); from then on each call moves the factor by
	// the frame's time (unscaled with ignoreTimeScale) over duration, and past either end it finishes.
	protected void Update()
	{
		float now = ignoreTimeScale ? Time.unscaledTime : Time.time;
		float step = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!mScheduled) { mScheduled = true; mStartTime = now + delay; step = 0f; }
		if (now < mStartTime) return;
		float move = duration > 0f ? step / duration : 1f;
		mFactor += mForward ? move : -move;
		if (duration > 0f && mFactor >= 0f && mFactor <= 1f) { Sample(mFactor); return; }
		mFactor = Mathf.Clamp01(mFactor);
		Sample(mFactor);
		enabled = false;
		EventDelegate.Execute(onFinished);
	}

	protected void Sample(float factor)
	{
		float f = Mathf.Clamp01(factor);
		OnUpdate(animationCurve != null ? animationCurve.Evaluate(f) : f);
	}

	protected abstract void OnUpdate(float factor);

	public void SetOnFinished(EventDelegate.Callback del) { onFinished.Clear(); onFinished.Add(new EventDelegate(del)); }

	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	// Sets the direction; a stopped tween starts again (after its delay) from where its factor is.
	void Play(bool forward)
	{
		mForward = forward;
		if (!enabled) { enabled = true; mScheduled = false; }
		if (onStarted != null) onStarted(forward);
		Update();
	}

	// Back to the start of the current direction.
	public void ResetToBeginning() { ShowAt(mForward ? 0f : 1f); }
	// To the forward end ('to'), so that playing forward from here finishes at once.
	public void ResetToEnd() { ShowAt(1f); }

	void ShowAt(float factor)
	{
		mScheduled = false;
		mFactor = factor;
		Sample(factor);
	}

	// Plays forward again from 'from'.
	protected void Restart()
	{
		mForward = true;
		ShowAt(0f);
		enabled = true;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor) { transform.localPosition = from + (to - from) * factor; }
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	float value
	{
		get { UIRect r = GetComponent<UIRect>(); return r != null ? r.alpha : 1f; }
		set { UIRect r = GetComponent<UIRect>(); if (r != null) r.alpha = value; }
	}

	protected override void OnUpdate(float factor) { value = Mathf.Lerp(from, to, factor); }

	// Fades the object's widget from its alpha now to alpha over duration; a duration of 0 sets it at once.
	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tw = go.GetComponent<TweenAlpha>();
		if (tw == null) tw = go.AddComponent<TweenAlpha>();
		tw.from = tw.value;
		tw.to = alpha;
		tw.duration = duration;
		tw.animationCurve = null;
		if (duration > 0f) tw.Restart();
		else { tw.Sample(1f); tw.enabled = false; }
		return tw;
	}
}

// Moves the object's local position toward the target with a spring, then stops.
public class SpringPosition : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	protected void Update()
	{
		Vector3 pos = Vector3.Lerp(transform.localPosition, target, NGUIMath.SpringLerp(strength, Time.deltaTime));
		if ((pos - target).sqrMagnitude < 0.01f)
		{
			pos = target;
			enabled = false;
		}
		transform.localPosition = pos;
	}

	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null) sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}
}
