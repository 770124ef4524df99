/*
 * Timed scene step between start and end, with a trigger kind, an arrow pose and an arguments
 * string of key=value lines. The argument helpers re-parse that string on every call, and
 * SetArgumentValue rewrites it from the parsed dictionary. GetPath reads a flat comma list of
 * coordinates from the path argument and reshapes it by the straight and curveHeight arguments;
 * SetPath writes that format back.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Globalization;

public class DScene
{
    public enum eTrigger
	{		    
	    sound,     	// this trigger talks over a audioclip
		time,		// this trigger waits some amount of seconds, just another way to hold the dialog.
		camera,		// this trigger waits for the user to look around
		arrow,		// this trigger holds the arrow at a certain point
		line,		// this trigger holds the line at certain points that have been specified
		hide,		// this trigger hides objects
		show,		// this trigger shows objects
		move		// this trigger moves a given object
	}
		
	#region Vars
	public float start;
	public float end;
    public eTrigger trigger;
	
	public Vector3 pos; // for arrow
	public Vector3 dir; // for arrow
	
	public string arguments;
	public string notes;
	#endregion
	
	public float duration
	{
		get
		{
			return end-start;	
		}
	}
	
	public string sort
	{
		get
		{
			// Times become hundredths zero-padded to eight digits, so text order matches numeric
			// order for non-negative values: start 12.345 gives 1234 and "00001234".
			string s = ((int)(start * 100)).ToString("D8");
			string e = ((int)(end * 100)).ToString("D8");
			string o = pos.ToString()+dir.ToString();
			string n = notes;
			
			return s+"_"+((int)trigger)+"_"+e+"_"+o+"_"+n;
		}
	}
	
	#region arguments	
	public string[] argumentKeys
	{
		get
		{
			// Unlike GetArguments, duplicate keys are all kept here, and keys containing a space
			// are skipped.
			string[] lines = arguments.Split('\n');
			ArrayList A = new ArrayList();			
			
			for(int i=0; i < lines.Length; i++)
			{
				if (lines[i].Contains("="))
				{					
					string key = lines[i].Substring(0, lines[i].IndexOf("="));					
					if (key.Contains(" ")) continue;
					
					A.Add(key);			
				}
			}		
			
			lines = new string[A.Count];	
			for(int i=0; i < A.Count; i++)
			{
				lines[i] = (string) A[i];
			}
			
			return lines;
		}
	}
	
	public string GetArgumentValue(string key)
	{
		Dictionary<string, string> args = GetArguments();			
		
		if (args.ContainsKey(key))
			return args[key];		
		else
			return string.Empty;								
	}
	
	/// <summary>
	/// Rebuilding from the dictionary drops lines without '=' and repeated keys, and writes lines
	/// in the dictionary's enumeration order.
	/// </summary>
	public void SetArgumentValue(string key, string value)
	{
		Dictionary<string, string> args = GetArguments();			
		
		if (args.ContainsKey(key))
		{
			args[key] = value;	
		}
		else
		{
			args.Add(key, value);
		}
		
		List<string> lines = new List<string>();
		foreach(KeyValuePair<string, string> K in args)
		{
			lines.Add(K.Key+"="+K.Value);
		}
				
		arguments = String.Join("\n", lines.ToArray());
	}
	
	public bool ContainsArgumentKey(string key)
	{
		Dictionary<string, string> args = GetArguments();			
		
		return args.ContainsKey(key);		
	}
	
	public Dictionary<string, string> GetArguments()
	{
		Dictionary<string, string> args = new Dictionary<string, string>();
		
		string[] lines = arguments.Split('\n');
		
		for(int i=0; i < lines.Length; i++)
		{
			if (lines[i].Contains("="))
			{
				// Only the first '=' splits, so "a=b=c" gives key "a" and value "b=c"; nothing is
				// trimmed, and the first line with a given key wins.
				string key = lines[i].Substring(0, lines[i].IndexOf("="));
				string value = lines[i].Substring(lines[i].IndexOf("=")+1);
				
				if (!args.ContainsKey(key))
				{
					args.Add(key, value);
				}
			}
		}
		
		return args;
	}
	
	/// <summary>
	/// Only writes when a path argument already exists; each point becomes x,y,z in invariant
	/// culture, joined by commas into the flat list GetPath reads.
	/// </summary>
	public void SetPath(Vector3[] path)
	{
		if (ContainsArgumentKey("path"))
		{
			Dictionary<string, string> arguments = GetArguments();
		
			string[] values = new string[path.Length];
			
			for(int i=0; i < path.Length; i++)
			{
				values[i] = path[i].x.ToString(CultureInfo.InvariantCulture)+","+path[i].y.ToString(CultureInfo.InvariantCulture)+","+path[i].z.ToString(CultureInfo.InvariantCulture);	
			}
			
			SetArgumentValue("path", string.Join(",", values));
		}
	}
	
	public Vector3[] GetPath()
	{
		string p = GetArgumentValue("path");
		
		bool straight = GetArgumentValue("straight") == "true";
		// An empty value means 0; any other non-numeric text makes float.Parse throw.
		float curveHeight = (GetArgumentValue("curveHeight") == string.Empty) ? 0 : (float.Parse(GetArgumentValue("curveHeight"), CultureInfo.InvariantCulture));
		
		if (p.Length > 0)
		{
			string[] sPath = p.Split(',');		
			
			float[] fPath = new float[sPath.Length];
			for(int j=0; j < sPath.Length; j++)
			{
				string s = sPath[j].Replace(" ", string.Empty);			
				
				float result;
				if(float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				{
					fPath[j] = result;
				}
				else
				{
					// Unparsable entries become 0 rather than failing the whole path.
					fPath[j] = 0;
				}
			}	
			
			// A count that is not a multiple of three falls through to the empty array.
			if (fPath.Length%3 == 0)
			{
				Vector3[] path = new Vector3[fPath.Length/3];
				
				// points 
				float maxY = 0;
				for(int i=0; i < path.Length; i++)
				{
					path[i] = new Vector3(fPath[i*3 + 0], fPath[i*3 + 1], fPath[i*3 + 2]);
					path[i].y += 0.1f;
					
					maxY = Mathf.Max(path[i].y, maxY);
				}	
				
				// p is non-empty and passed the multiple-of-three check, so at least one point
				// exists.
				Vector3 a = path[0];
				Vector3 b = path[path.Length-1];
				
				// stayStraight
				if (straight)
				{
					// When straight, both ends are first raised to maxY unless curveHeight is
					// non-zero, then each point is moved onto the line from a toward b at its own
					// distance from a.
					if (curveHeight == 0)
					{						
						a.y = maxY;
						b.y = maxY;
					}
					
					for(int i=0; i < path.Length; i++)
					{
						float aToNextPoint = Vector3.Distance(a, path[i]);
						path[i] = a + (b-a).normalized * aToNextPoint;
					}
				}
				
				// create a curve
				if (curveHeight > 0)
				{
					// The points are replaced by ones about 3 units apart: a distance of 9 gives 3
					// points at 0, 0.5 and 1 of the way, lifted by 0, curveHeight and about 0. If
					// a and b coincide, segments is 0 and an empty array is returned.
					int segments = (Mathf.CeilToInt(Vector3.Distance(a,b) / 3));
					
					path = new Vector3[segments];
					for(int i=0; i < path.Length; i++)
					{						
						// A distance of 3 or less gives a single point, placed at a.
						float percentage = (path.Length > 1) ? (float)i / (path.Length-1) : 0;
						
						path[i] = a + percentage * Vector3.Distance(a, b) * (b-a).normalized;
					}
					
					for(int i=0; i < path.Length; i++)
					{
						float percentage = Vector3.Distance(path[i], a) / Vector3.Distance(a,b);
						
						path[i].y += (Mathf.Sin(percentage * Mathf.PI) * curveHeight);
					}
				}
				
				return path;
			}					
		}
				
		return new Vector3[0];
	}
	
	public Color GetColor(string argVar, Color defaultValue)
	{
		if (argVar.Length > 0)
		{
			// argVar is read as a 24-bit hex colour by ToolsColor.HexToColor_24bit; an empty
			// string returns defaultValue.
			return ToolsColor.HexToColor_24bit(argVar);
		}
		else
		{
			return defaultValue;
		}
	}
	#endregion
}
