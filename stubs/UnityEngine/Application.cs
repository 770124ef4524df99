// Stand-in for UnityEngine.Application: scene loading through the builders host registers, data path, URLs.
using System;
using System.IO;

namespace UnityEngine
{

	public static class Application
	{
		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; } = -1;
		public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
		public static int loadedLevel { get; internal set; }
		public static string persistentDataPath
		{
			// Taken from GAME_DATA_DIR, else .data in the working directory, not Unity's
			// per-platform writable folder.
			get { var d = Environment.GetEnvironmentVariable("GAME_DATA_DIR"); return string.IsNullOrEmpty(d) ? Path.Combine(Directory.GetCurrentDirectory(), ".data") : d; }
		}
		public static string dataPath { get { return Directory.GetCurrentDirectory(); } }
		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

		public static void LoadLevel(int index) { Player.pendingLevel = index; }
		public static AsyncOperation LoadLevelAsync(int index)
		{
			var op = new AsyncOperation { scene = index };
			Player.loads.Add(op);
			return op;
		}
		public static void OpenURL(string url) { Player.Print("[url] " + url); }
	}
}
