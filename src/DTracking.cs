/*
 * Sends analytics events through FlurryAnalytics, pairing positional argument values with the
 * comma-separated key names in keys. Track logs the event and starts it, timed or not; TrackEnd
 * closes a timed event and refuses when isTimed is false.
 */
using UnityEngine;

using System.Collections.Generic;
using Prime31;

public class DTracking 
{
	public string id;	
	public string eventLabel;
	public bool isTimed;
	public string keys;	
	
	public void Track(params string[] args)
	{		
		Dictionary<string, string> dict = GetDictionary(args);
		
		string debugLog = string.Empty;
		for(int i=0; i < args.Length; i++)
		{
			debugLog += args[i]+" | ";	
		}
		Debug.Log("Track["+eventLabel+"]: "+debugLog);

		if (dict.Count == 0)
		{
		   FlurryAnalytics.logEvent(eventLabel, isTimed);		
		}		
		else if (dict.Count > 0)
		{
		   FlurryAnalytics.logEvent(eventLabel, dict, isTimed);
		}
	}
	
	public void TrackEnd(params string[] args)
	{
		if (!isTimed)
		{
			Debug.LogError("You ended tracking ID: "+id+" which is not marked to be timed");
			return;
		}		
		
		Dictionary<string, string> dict = GetDictionary(args);
		
		if (dict.Count == 0)
		{
		   FlurryAnalytics.endTimedEvent(eventLabel);				
		}		
		else if (dict.Count > 0)
		{
		   FlurryAnalytics.endTimedEvent(eventLabel, dict);
		}		
	}
	
	Dictionary<string,string> GetDictionary(string[] args)
	{
		// Spaces are stripped from the keys field itself, so the change persists on the instance.
		keys = keys.Replace(" ", string.Empty);
		
		string[] keyArgs = new string[0];
		if (keys != string.Empty)
		{
			keyArgs = keys.Split(',');		
		}				
					
		Dictionary<string,string> dict = new Dictionary<string, string>();	
		// Only the shorter of the two lists is paired: keys "a, b" with args ("x") gives {a: x}
		// plus a logged error. A repeated key name makes Dictionary.Add throw.
		int max = Mathf.Min(args.Length,keyArgs.Length);
		for(int i=0; i < max; i++)
		{			
			dict.Add(keyArgs[i], args[i]);
		}	
		
		if (args.Length != keyArgs.Length)
		{
			Debug.LogError("You passed on the wrong amount of key values for  tracking ID: "+id+", expected "+keyArgs.Length+"x");			
		}
		
		return dict;
	}
}
