// Stand-in for UnityEngine.Resources: the app's assets are absent, so loads return blank placeholders of the requested type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		static Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static Dictionary<string, Object[]> folders = new Dictionary<string, Object[]>();
		// The host may supply what a folder holds (made once as assets, for LoadAll), the app's own being absent.
		public static Func<string, Type, Object[]> supply;
		internal static void Reset() { cache.Clear(); folders.Clear(); }

		public static Object Load(string path)
		{
			var ext = Path.GetExtension(path).ToLowerInvariant();
			bool audio = ext == ".mp3" || ext == ".wav" || ext == ".ogg" || path.StartsWith("audio/");
			return Load(path, audio ? typeof(Object).Assembly.GetType("UnityEngine.AudioClip") : typeof(GameObject));
		}
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.FullName + ":" + path;
			if (cache.TryGetValue(key, out var o) && o) return o;
			// Every path yields a placeholder here, unlike Unity, which gives null when a path
			// holds no asset of that type.
			return cache[key] = Placeholders.Asset(systemTypeInstance, path);
		}
		public static ResourceRequest LoadAsync<T>(string path) where T : Object { return Request(Load<T>(path)); }
		static ResourceRequest Request(Object o) { return new ResourceRequest { asset = o, isDone = true, progress = 1 }; }
		public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).Cast<T>().ToArray(); }
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.FullName + ":" + path;
			if (folders.TryGetValue(key, out var a) && a.All(o => o)) return a;
			GameObject.assetMode++;
			try { return folders[key] = (supply == null ? null : supply(path, systemTypeInstance)) ?? new Object[0]; }
			finally { GameObject.assetMode--; }
		}
		/// <summary>
		/// Frees nothing and is already finished on return, whereas Unity unloads asynchronously.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true, progress = 1 }; }
		public static void UnloadAsset(Object assetToUnload) { }
	}
}
