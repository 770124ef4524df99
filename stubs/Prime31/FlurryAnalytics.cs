// Stand-in for Prime31's FlurryAnalytics plugin: prints each call as an [analytics] line.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class FlurryAnalytics
	{
		static string Params(Dictionary<string, string> parameters)
		{
			var parts = new List<string>();
			if (parameters != null)
				foreach (var kv in parameters) parts.Add(kv.Key + "=" + kv.Value);
			return "{" + string.Join(", ", parts) + "}";
		}

		/// <summary>
		/// Both arguments are ignored and only a line is printed, whereas the Prime31 plugin starts
		/// a real Flurry session with the key.
		/// </summary>
		public static void startSession(string apiKey, bool enableCrashReporting)
		{
			Player.Print("[analytics] session start");
		}

		public static void logEvent(string eventName, bool isTimed)
		{
			logEvent(eventName, null, isTimed);
		}

		// Timed events carry " timed"; endTimedEvent prints "[analytics] end name {...}".
		public static void logEvent(string eventName, Dictionary<string, string> parameters, bool isTimed)
		{
			Player.Print("[analytics] " + eventName + " " + Params(parameters) + (isTimed ? " timed" : ""));
		}

		public static void endTimedEvent(string eventName)
		{
			endTimedEvent(eventName, null);
		}

		public static void endTimedEvent(string eventName, Dictionary<string, string> parameters)
		{
			Player.Print("[analytics] end " + eventName + " " + Params(parameters));
		}
	}
}
