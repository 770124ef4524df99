/*
 * Plain string helpers for flattening SVG text and reading its attributes. Tag removal finds
 * start-to-end marker spans with GetElements and deletes every copy of each span with Split and
 * Join. GetVariables turns name="value" pairs into a dictionary, and GetOpacity,
 * GetTransformMatrix and GetTransformRect parse values from it with the invariant culture.
 * GetCount counts occurrences of a marker and sets how many matches the other methods look for.
 */
using System.Collections.Generic;
using UnityEngine;

public class SvgTools {
	static public string RemoveUnwatnedTags(string svg) {
		svg = RemoveAll(svg, "<svg ", ">");
		// This group span ends at its own </g>, so it has to be removed before every remaining
		// </g> is removed on the next line.
		svg = RemoveAll(svg, "<g transform=\"matrix( 1, 0, 0, 1, 0,0)", "</g>");
		svg = RemoveAll(svg, "</g>");
		svg = RemoveAll(svg, "<defs>");
		svg = RemoveAll(svg, "</defs>");
		svg = RemoveAll(svg, "<!--", "-->");
		svg = RemoveAll(svg, "<font-face ", "/>");
		svg = RemoveAll(svg, "<hkern ", "/>");
		svg = RemoveAll(svg, "<glyph ", "/>");
		svg = RemoveAll(svg, "<font ", ">");		

		return svg;
	}

	/// <summary>
	/// Each found span is removed everywhere in the text, not only where it was found.
	/// </summary>
	static public string RemoveAll(string svg, string keyA, string keyB) {
		int i;
		string[] elements = GetElements(svg, keyA, keyB);
		for (i = 0; i < elements.Length; i++) {
			svg = string.Join(string.Empty, svg.Split(new [] { elements[i] }, System.StringSplitOptions.None));
		}
		return svg;
	}

	static public string RemoveAll(string svg, string key) {
		int count = GetCount(svg, key);
		string[] elements = new string[count];
		int i;

		int firstIndex = -1;
		for (i = 0; i < count; i++) {
			firstIndex = svg.IndexOf(key, firstIndex + 1);
			elements[i] = svg.Substring(firstIndex, key.Length).Trim();
		}		

		for (i = 0; i < count; i++) {
			svg = string.Join(string.Empty, svg.Split(new [] { elements[i] }, System.StringSplitOptions.None));
		}
		return svg;
	}

	/// <summary>
	/// Looks for at most GetCount(keyA) spans, each running from keyA to the first keyB after it
	/// with keyB included, and stops at the first unmatched one.
	/// </summary>
	static public string[] GetElements(string svg, string keyA, string keyB) {
		int i;
		int count = GetCount(svg, keyA);
		List<string> elements = new List<string>();

		int firstIndex = 0;
		for (i = 0; i < count; i++) {
			firstIndex = svg.IndexOf(keyA, firstIndex);
			int lastIndex = svg.IndexOf(keyB, firstIndex + keyA.Length);
			if (firstIndex != -1 && lastIndex != -1 && lastIndex > firstIndex) {
				string segment = svg.Substring(firstIndex, (lastIndex + keyB.Length) - firstIndex).Trim();
				elements.Add(segment);
				// Moves past the trimmed span so the next search starts after it.
				firstIndex += segment.Length;
			} else {
				break;
			}
		}

		return elements.ToArray();
	}

	/// <summary>
	/// For each keyVolume occurrence, goes back to the nearest keyA before it and forward to the
	/// next keyB after it, so a whole element is returned when it contains keyVolume.
	/// </summary>
	static public string[] GetElements(string svg, string keyVolume, string keyA, string keyB) {
		int i;
		int count = GetCount(svg, keyVolume);
		List<string> elements = new List<string>();

		Debug.Log("Count elements : " + count);
		int firstIndex = 0;		
		for (i = 0; i < count; i++) {
			int volumeIndex = svg.IndexOf(keyVolume, firstIndex);
			if (volumeIndex != -1 && svg.Length > volumeIndex + keyVolume.Length) {
				string dummy = svg.Substring(firstIndex, volumeIndex - firstIndex);
				firstIndex += dummy.LastIndexOf(keyA);
							
				int lastIndex =  svg.IndexOf(keyB, volumeIndex + keyVolume.Length);
				if (firstIndex != -1 && lastIndex != -1 && lastIndex > firstIndex) {
					string segment = svg.Substring(firstIndex, (lastIndex + keyB.Length) - firstIndex).Trim();
					elements.Add(segment);
					firstIndex += segment.Length;
				} else { 
					Debug.Log("no no, " + volumeIndex + ", " + firstIndex + ", " + lastIndex + " = _" + svg.Substring(volumeIndex, Mathf.Min(64, svg.Length - volumeIndex)) + "_ " + keyB);
					firstIndex = volumeIndex + keyVolume.Length;
				}
			}
		}
		return elements.ToArray();
	}

	/// <summary>
	/// Returns self-closing tag elements; an empty contains or containsNot turns that filter off.
	/// </summary>
	static public string[] GetTagElements(string svg, string tag, string contains, string containsNot) {
		string[] result;
		result = GetElements(svg, "<" + tag + " ", "/>");

		List<string> list = new List<string>();
		foreach (string elem in result) {
			if (contains == string.Empty || elem.Contains(contains)) {
				if (containsNot == string.Empty || !elem.Contains(containsNot)) {
					list.Add(elem);
				}
			}
		}
		return list.ToArray();
	}

	static public int GetCount(string svg, string key) {
		// Split gives one more part than there are non-overlapping matches: "a=b=c" with "=" gives
		// 3 parts, so the count is 2.
		int count = svg.Split(new [] { key }, System.StringSplitOptions.None).Length - 1;
		return count;
	}

	public static float GetOpacity(Dictionary<string, string> vars, string key) {
		if (vars.ContainsKey(key)) {
			// Rounds to two decimals: "0.456" becomes 45.6, then 46, then 0.46. A missing key
			// gives 0.
			float f = Mathf.Round(float.Parse(vars[key], System.Globalization.CultureInfo.InvariantCulture) * 100f) / 100f;
			return f;
		}
		return 0;
	}

	public static Dictionary<string, string> GetVariables(string svg) {
		Dictionary<string, string> vars = new Dictionary<string, string>();
		int count = svg.Split(new [] { "=" }, System.StringSplitOptions.None).Length - 1;
		int firstIndex = 0;

		for (int i = 0; i < count; i++) {
			// For each '=', the name runs from the last space before it and the value sits between
			// the next two quote marks: ' fill="red"' gives fill → red.
			firstIndex = svg.IndexOf("=", firstIndex + 1);
			
			int voltIndexA = Mathf.Max(0, svg.LastIndexOf(" ", firstIndex));		
			
			int voltIndexB = svg.IndexOf("\"", firstIndex) + 1;
			int voltIndexC = svg.IndexOf("\"", voltIndexB +1);
			
			string left = svg.Substring(voltIndexA, firstIndex - voltIndexA).Trim();
			string right = svg.Substring(voltIndexB, voltIndexC - voltIndexB);
			// When a name repeats, the first value is kept.
			if (!vars.ContainsKey(left)) {
				vars.Add(left, right);
			} else {
			
				Debug.Log("SVG var alraedy colelcted: " + left);
			}
		}
		return vars;
	}

	public static float[] GetTransformMatrix(string svg) {
		Dictionary<string, string> vars = GetVariables(svg);
		if (vars.ContainsKey("transform")) {
			string transform = vars["transform"];
			// Keeps the text between the first '(' and the last ')', so "matrix(1,0,0,1,5,7)"
			// parses to six floats; without a transform an empty array is returned.
			transform = transform.Substring(transform.IndexOf("(") + 1, transform.LastIndexOf(")") - transform.IndexOf("(") - 1);
			transform = transform.Trim();
			string[] parts= transform.Split(new []{","}, System.StringSplitOptions.None);
			float[] matrix =  System.Array.ConvertAll(parts, s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
			return matrix;
		}
		return new float[0];
	}

	public static Rect GetTransformRect(string svg) {
		Dictionary<string, string> vars = GetVariables(svg);
		
		if (vars.ContainsKey("x") && vars.ContainsKey("y") && vars.ContainsKey("width") && vars.ContainsKey("height")) {
			// The height is negated, so height "10" gives a Rect height of -10. A missing key
			// gives an all-zero Rect.
			Rect rect = new Rect(float.Parse(vars["x"], System.Globalization.CultureInfo.InvariantCulture), float.Parse(vars["y"], System.Globalization.CultureInfo.InvariantCulture), float.Parse(vars["width"], System.Globalization.CultureInfo.InvariantCulture), float.Parse(vars["height"], System.Globalization.CultureInfo.InvariantCulture) * -1);
			return rect;
		}

		List<string> keys = new List<string>(vars.Keys);
		Debug.Log("Does not contain x,y,width,height keys. Found keys: " + string.Join(", ", keys.ToArray()));
		return new Rect();
	}
}
