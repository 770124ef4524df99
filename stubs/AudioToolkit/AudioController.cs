// Stand-in for the audio toolkit's AudioController and AudioObject: silent playback on AudioSources, with real fades.
using UnityEngine;

public static class AudioController
{
	static float globalVolume = 1f;

	public static void SetGlobalVolume(float volume) { globalVolume = Mathf.Clamp01(volume); }
	public static float GetGlobalVolume() { return globalVolume; }

	// Plays the audio item id on a new AudioObject; its clip is a blank placeholder named after the id.
	public static AudioObject Play(string audioID)
	{
		var go = new GameObject("AudioObject " + audioID);
		var o = go.AddComponent<AudioObject>();
		o.audioID = audioID;
		o.Play(0f);
		return o;
	}
}

public class AudioObject : MonoBehaviour
{
	public string audioID = "";
	public float volumeItem = 1f;
	AudioSource source;
	float fade = 1f, fadeTarget = 1f, fadeSpeed, delay = -1f;
	bool stopAtFadeEnd, started;

	public AudioSource Source {
		get {
			if (source == null) source = GetComponent<AudioSource>();
			if (source == null) source = gameObject.AddComponent<AudioSource>();
			return source;
		}
	}

	public float volume { get { return volumeItem * fade * AudioController.GetGlobalVolume(); } }

	protected virtual void Awake() { Apply(); }

	void Apply() { Source.volume = volume; }

	public void Play(float delay)
	{
		this.delay = Mathf.Max(0f, delay);
		stopAtFadeEnd = false;
		if (delay <= 0f) Begin();
	}

	void Begin()
	{
		delay = -1f;
		started = true;
		if (string.IsNullOrEmpty(audioID)) audioID = name;
		if (Source.clip == null) Source.clip = Resources.Load<AudioClip>(audioID);
		Apply();
		Source.Play();
		Player.Print("[audio] play " + audioID);
	}

	public void Stop()
	{
		delay = -1f;
		started = false;
		Source.Stop();
	}

	public void FadeIn(float fadeInTime) { fade = 0f; FadeTo(1f, fadeInTime, false); }
	public void FadeOut(float fadeOutLength) { FadeTo(0f, fadeOutLength, true); }

	void FadeTo(float target, float time, bool stop)
	{
		fadeTarget = target;
		stopAtFadeEnd = stop;
		fadeSpeed = time > 0f ? 1f / time : 0f;
		if (time <= 0f) fade = target;
		Apply();
	}

	protected virtual void Update()
	{
		if (delay >= 0f) {
			delay -= Time.unscaledDeltaTime;
			if (delay < 0f) Begin();
		}
		if (fade != fadeTarget) fade = Mathf.MoveTowards(fade, fadeTarget, fadeSpeed * Time.unscaledDeltaTime);
		if (fade == fadeTarget && stopAtFadeEnd) { Stop(); stopAtFadeEnd = false; fade = fadeTarget = 1f; }
		Apply();
		// A one-shot that has played to its end goes away, as the toolkit returns it to its pool.
		if (started && delay < 0f && !Source.isPlaying && !Source.loop) Destroy(gameObject);
	}
}
