// Stand-in for UnityEngine.Time: fixed frames of 1/60 s, deltaTime scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Every frame lasts exactly this step here, whereas Unity measures the real time between
		/// frames.
		/// </summary>
		internal const float Step = 1f / 60f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1;

		internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = 0; frameCount = 0; timeScale = 1; }
		internal static void Advance()
		{
			frameCount++;
			unscaledDeltaTime = Step;
			unscaledTime += Step;
			deltaTime = Step * timeScale;
			time += deltaTime;
		}
	}
}
