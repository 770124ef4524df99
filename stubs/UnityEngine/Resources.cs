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
		internal static void Reset() { cache.Clear(); }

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
			return cache[key] = Placeholders.Asset(systemTypeInstance, path);
		}
		public static ResourceRequest LoadAsync(string path) { return Request(Load(path)); }
		public static ResourceRequest LoadAsync<T>(string path) where T : Object { return Request(Load<T>(path)); }
		public static ResourceRequest LoadAsync(string path, Type type) { return Request(Load(path, type)); }
		static ResourceRequest Request(Object o) { return new ResourceRequest { asset = o, isDone = true, progress = 1 }; }
		public static T[] LoadAll<T>(string path) where T : Object { return new T[0]; }
		public static Object[] LoadAll(string path) { return new Object[0]; }
		public static Object[] LoadAll(string path, Type systemTypeInstance) { return new Object[0]; }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true, progress = 1 }; }
		public static void UnloadAsset(Object assetToUnload) { }
	}
}
