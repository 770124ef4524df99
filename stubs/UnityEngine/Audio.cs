// Stand-in for UnityEngine's AudioSource and AudioClip: silent playback whose time advances with the frames.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public int samples, channels = 1, frequency = 44100;
		public float length { get { return frequency > 0 ? samples / (float)frequency : 0; } }
	}

	public class AudioSource : Behaviour
	{
		static readonly List<AudioSource> playing = new List<AudioSource>();
		static AudioSource() { Player.OnFrame += Tick; Player.OnReset += playing.Clear; }

		public AudioClip clip;
		public float volume = 1, pitch = 1, minDistance = 1, maxDistance = 500, dopplerLevel = 1, spatialBlend;
		public bool loop;
		float m_time;
		bool paused;

		public bool isPlaying { get { return playing.Contains(this); } }
		public float time { get { return m_time; } set { m_time = clip == null ? 0 : Mathf.Clamp(value, 0, clip.length); } }
		public void Play() { if (clip == null) return; m_time = 0; paused = false; if (!playing.Contains(this)) playing.Add(this); }
		public void Stop() { playing.Remove(this); m_time = 0; paused = false; }
		public void Pause() { if (playing.Remove(this)) paused = true; }
		public void UnPause() { if (paused && clip != null) { paused = false; playing.Add(this); } }

		// Audio runs on real time (timeScale does not slow it); a source that is off or destroyed stops.
		static void Tick()
		{
			foreach (AudioSource s in playing.ToArray())
			{
				if (!s.isActiveAndEnabled || s.clip == null) { s.Stop(); continue; }
				float len = s.clip.length;
				s.m_time += Time.unscaledDeltaTime * s.pitch;
				if (s.m_time < len) continue;
				if (s.loop) s.m_time = len > 0 ? s.m_time % len : 0;
				else s.Stop();
			}
		}
	}
}
