// Stand-in for UnityEngine.Application: scene loading through the builders host registers, data path, URLs.
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static bool isMobilePlatform { get { return true; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static int targetFrameRate { get; set; } = -1;
		public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get { return "scene" + loadedLevel; } }
		public static bool isLoadingLevel { get { return Player.pendingLevel >= 0 || Player.loads.Count > 0; } }
		public static string persistentDataPath
		{
			get { var d = Environment.GetEnvironmentVariable("GAME_DATA_DIR"); return string.IsNullOrEmpty(d) ? Path.Combine(Directory.GetCurrentDirectory(), ".data") : d; }
		}
		public static string dataPath { get { return Directory.GetCurrentDirectory(); } }
		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
		public static string temporaryCachePath { get { return Path.GetTempPath(); } }

		public static void LoadLevel(int index) { Player.pendingLevel = index; }
		public static AsyncOperation LoadLevelAsync(int index)
		{
			var op = new AsyncOperation { scene = index };
			Player.loads.Add(op);
			return op;
		}
		public static void OpenURL(string url) { Player.Print("[url] " + url); }
		public static void Quit() { Player.Quit(); }
	}
}
