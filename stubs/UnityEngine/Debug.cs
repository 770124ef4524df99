// Stand-in for UnityEngine.Debug: prints through Player.Print with the level.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Player.Print("[log] " + message); }
		public static void LogWarning(object message) { Player.Print("[warning] " + message); }
		public static void LogError(object message) { Player.Print("[error] " + message); }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
