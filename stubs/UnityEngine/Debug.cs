// Stand-in for UnityEngine.Debug: prints through Player.Print with the level.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Player.Print("[log] " + message); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Player.Print("[warning] " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Player.Print("[error] " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(System.Exception exception) { Life.Exception(exception); }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}
}
