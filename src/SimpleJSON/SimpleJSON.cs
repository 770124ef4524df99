/*
 * Object and value nodes of a small JSON tree. JSONClass keeps named children in a dictionary and
 * supports lookup, positional access, removal, text output and a tagged binary form. JSONData
 * holds a scalar as string text and, when serialized, picks the first typed encoding that
 * reproduces that text. JSON.Parse forwards to JSONNode.Parse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SimpleJSON {
	public class JSONClass : JSONNode, IEnumerable {
		private Dictionary<string, JSONNode> m_Dict = new Dictionary<string, JSONNode>();

		/// <summary>
		/// Reading a missing key returns a JSONLazyCreator bound to this object and key rather than
		/// null; setting a key adds or replaces it.
		/// </summary>
		public override JSONNode this[string aKey] {
			get {
				if (m_Dict.ContainsKey(aKey))
					return m_Dict[aKey];
				return new JSONLazyCreator(this, aKey);
			}
			set {
				if (m_Dict.ContainsKey(aKey))
					m_Dict[aKey] = value;
				else
					m_Dict.Add(aKey, value);
			}
		}

		/// <summary>
		/// Positional access walks the dictionary's enumeration order with ElementAt, scanning on
		/// each call. Out-of-range reads return null and out-of-range writes are ignored.
		/// </summary>
		public override JSONNode this[int aIndex] {
			get {
				if (aIndex < 0 || aIndex >= m_Dict.Count)
					return null;
				return m_Dict.ElementAt(aIndex).Value;
			}
			set {
				if (aIndex < 0 || aIndex >= m_Dict.Count)
					return;
				string key = m_Dict.ElementAt(aIndex).Key;
				m_Dict[key] = value;
			}
		}

		public override int Count {
			get { return m_Dict.Count; }
		}

		/// <summary>
		/// A null or empty key is stored under a fresh GUID string, so the item is kept and never
		/// overwrites another entry.
		/// </summary>
		public override void Add(string aKey, JSONNode aItem) {
			if (!string.IsNullOrEmpty(aKey)) {
				if (m_Dict.ContainsKey(aKey))
					m_Dict[aKey] = aItem;
				else
					m_Dict.Add(aKey, aItem);
			}
			else {
				m_Dict.Add(Guid.NewGuid().ToString(), aItem);
			}
		}

		public override JSONNode Remove(string aKey) {
			if (!m_Dict.ContainsKey(aKey))
				return null;
			JSONNode removed = m_Dict[aKey];
			m_Dict.Remove(aKey);
			return removed;
		}

		public override JSONNode Remove(int aIndex) {
			if (aIndex < 0 || aIndex >= m_Dict.Count)
				return null;
			KeyValuePair<string, JSONNode> entry = m_Dict.ElementAt(aIndex);
			m_Dict.Remove(entry.Key);
			return entry.Value;
		}

		/// <summary>
		/// Finds the first entry whose value equals aNode with ==. If there is none, First throws
		/// and the catch returns null.
		/// </summary>
		public override JSONNode Remove(JSONNode aNode) {
			try {
				KeyValuePair<string, JSONNode> entry = m_Dict.Where(pair => pair.Value == aNode).First();
				m_Dict.Remove(entry.Key);
				return aNode;
			}
			catch {
				return null;
			}
		}

		public override IEnumerable<JSONNode> Childs {
			get {
				foreach (KeyValuePair<string, JSONNode> pair in m_Dict)
					yield return pair.Value;
			}
		}

		public IEnumerator GetEnumerator() {
			foreach (KeyValuePair<string, JSONNode> pair in m_Dict)
				yield return pair;
		}

		public override string ToString() {
			string result = "{";
			foreach (KeyValuePair<string, JSONNode> pair in m_Dict) {
				// The opening brace alone has length 1, so a separator is added only after an
				// entry has been written.
				if (result.Length > 2)
					result += ", ";
				result += "\"" + JSONNode.Escape(pair.Key) + "\":" + pair.Value.ToString();
			}
			result += "}";
			return result;
		}

		public override string ToString(string aPrefix) {
			string result = "{ ";
			foreach (KeyValuePair<string, JSONNode> pair in m_Dict) {
				if (result.Length > 3)
					result += ", ";
				result += "\n" + aPrefix + "   ";
				result += "\"" + JSONNode.Escape(pair.Key) + "\" : " + pair.Value.ToString(aPrefix + "   ");
			}
			result += "\n" + aPrefix + "}";
			return result;
		}

		/// <summary>
		/// Writes tag 2 and the entry count, then each key followed by its child's own serialized
		/// form.
		/// </summary>
		public override void Serialize(BinaryWriter aWriter) {
			aWriter.Write((byte)2);
			aWriter.Write(m_Dict.Count);
			foreach (string key in m_Dict.Keys) {
				aWriter.Write(key);
				m_Dict[key].Serialize(aWriter);
			}
		}
	}

	public class JSONData : JSONNode {
		private string m_Data;

		public JSONData(string aData) {
			m_Data = aData;
		}
		/// <summary>
		/// Non-string constructors store the value through the typed setters rather than writing
		/// m_Data directly.
		/// </summary>
		public JSONData(float aData) {
			AsFloat = aData;
		}
		public JSONData(double aData) {
			AsDouble = aData;
		}
		public JSONData(bool aData) {
			AsBool = aData;
		}
		public JSONData(int aData) {
			AsInt = aData;
		}

		public override string Value {
			get { return m_Data; }
			set { m_Data = value; }
		}

		public override string ToString() {
			return "\"" + JSONNode.Escape(m_Data) + "\"";
		}

		public override string ToString(string aPrefix) {
			return "\"" + JSONNode.Escape(m_Data) + "\"";
		}

		/// <summary>
		/// Tries int, float, double and bool in that order. Each value is converted and written
		/// back into a probe node; if the probe's text equals the stored text, that encoding is
		/// used with tag 4, 7, 5 or 6. Text that no conversion reproduces is written as a string
		/// with tag 3.
		/// </summary>
		public override void Serialize(BinaryWriter aWriter) {
			var probe = new JSONData("");

			probe.AsInt = AsInt;
			if (probe.m_Data == m_Data) {
				aWriter.Write((byte)4);
				aWriter.Write(AsInt);
				return;
			}

			probe.AsFloat = AsFloat;
			if (probe.m_Data == m_Data) {
				aWriter.Write((byte)7);
				aWriter.Write(AsFloat);
				return;
			}

			probe.AsDouble = AsDouble;
			if (probe.m_Data == m_Data) {
				aWriter.Write((byte)5);
				aWriter.Write(AsDouble);
				return;
			}

			probe.AsBool = AsBool;
			if (probe.m_Data == m_Data) {
				aWriter.Write((byte)6);
				aWriter.Write(AsBool);
				return;
			}

			aWriter.Write((byte)3);
			aWriter.Write(m_Data);
		}
	}

	public static class JSON {
		public static JSONNode Parse(string aJSON) {
			return JSONNode.Parse(aJSON);
		}
	}
}
