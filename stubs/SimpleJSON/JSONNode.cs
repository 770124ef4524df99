// Stand-in for SimpleJSON's JSONNode, JSONArray and JSONLazyCreator (the part src/SimpleJSON/SimpleJSON.cs lacks).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SimpleJSON
{
	public class JSONNode
	{
		public virtual JSONNode this[int aIndex] { get { return null; } set { } }
		public virtual JSONNode this[string aKey] { get { return null; } set { } }
		public virtual string Value { get { return ""; } set { } }
		public virtual int Count { get { return 0; } }

		public virtual void Add(string aKey, JSONNode aItem) { }
		public virtual void Add(JSONNode aItem) { Add("", aItem); }
		public virtual JSONNode Remove(string aKey) { return null; }
		public virtual JSONNode Remove(int aIndex) { return null; }
		public virtual JSONNode Remove(JSONNode aNode) { return aNode; }
		public virtual IEnumerable<JSONNode> Childs { get { yield break; } }

		public override string ToString() { return "JSONNode"; }
		public virtual string ToString(string aPrefix) { return "JSONNode"; }
		public virtual void Serialize(BinaryWriter aWriter) { }

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		public virtual int AsInt {
			get { int v; return int.TryParse(Value, NumberStyles.Integer, Inv, out v) ? v : 0; }
			set { Value = value.ToString(Inv); }
		}
		public virtual float AsFloat {
			get { float v; return float.TryParse(Value, NumberStyles.Float, Inv, out v) ? v : 0f; }
			set { Value = value.ToString(Inv); }
		}
		public virtual double AsDouble {
			get { double v; return double.TryParse(Value, NumberStyles.Float, Inv, out v) ? v : 0.0; }
			set { Value = value.ToString(Inv); }
		}
		public virtual bool AsBool {
			get { bool v; return bool.TryParse(Value, out v) ? v : !string.IsNullOrEmpty(Value); }
			set { Value = value ? "true" : "false"; }
		}

		// A missing node (what a missing key reads as) counts as null; other nodes compare by reference.
		static bool IsMissing(object o) { return o == null || o is JSONLazyCreator; }
		public static bool operator ==(JSONNode a, object b) { return IsMissing(a) ? IsMissing(b) : ReferenceEquals(a, b); }
		public static bool operator !=(JSONNode a, object b) { return !(a == b); }
		public override bool Equals(object obj) { return this == obj; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static string Escape(string aText)
		{
			var sb = new StringBuilder();
			foreach (char c in aText ?? "") {
				switch (c) {
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					case '\b': sb.Append("\\b"); break;
					case '\f': sb.Append("\\f"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		// JSONClass and JSONData are declared in src (which this assembly cannot reference): found by name.
		static Type classType, dataType;
		static Type Find(string name)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies()) {
				var t = asm.GetType("SimpleJSON." + name);
				if (t != null && typeof(JSONNode).IsAssignableFrom(t)) return t;
			}
			throw new InvalidOperationException("SimpleJSON." + name + " not loaded");
		}
		internal static JSONNode NewClass() { return (JSONNode)Activator.CreateInstance(classType ?? (classType = Find("JSONClass"))); }
		internal static JSONNode NewData(string s) { return (JSONNode)Activator.CreateInstance(dataType ?? (dataType = Find("JSONData")), s); }

		// Objects become JSONClass, arrays JSONArray, every value a JSONData holding its text.
		public static JSONNode Parse(string aJSON)
		{
			int i = 0;
			JSONNode n = ParseValue(aJSON, ref i);
			Skip(aJSON, ref i);
			if (i < aJSON.Length) throw new Exception("JSON Parse: unexpected '" + aJSON[i] + "' at " + i);
			return n;
		}

		static void Skip(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

		static void Expect(string s, ref int i, char c)
		{
			Skip(s, ref i);
			if (i >= s.Length || s[i] != c) throw new Exception("JSON Parse: expected '" + c + "' at " + i);
			i++;
		}

		static JSONNode ParseValue(string s, ref int i)
		{
			Skip(s, ref i);
			if (i >= s.Length) throw new Exception("JSON Parse: unexpected end");
			char c = s[i];
			if (c == '{' || c == '[') {
				bool obj = c == '{';
				JSONNode node = obj ? NewClass() : new JSONArray();
				i++;
				Skip(s, ref i);
				if (i < s.Length && s[i] == (obj ? '}' : ']')) { i++; return node; }
				while (true) {
					string key = "";
					if (obj) {
						Skip(s, ref i);
						key = ParseString(s, ref i);
						Expect(s, ref i, ':');
					}
					node.Add(key, ParseValue(s, ref i));
					Skip(s, ref i);
					if (i < s.Length && s[i] == ',') { i++; continue; }
					Expect(s, ref i, obj ? '}' : ']');
					return node;
				}
			}
			if (c == '"') return NewData(ParseString(s, ref i));
			int start = i;
			while (i < s.Length && ",:]}".IndexOf(s[i]) < 0 && !char.IsWhiteSpace(s[i])) i++;
			if (i == start) throw new Exception("JSON Parse: unexpected '" + c + "' at " + i);
			return NewData(s.Substring(start, i - start));
		}

		static string ParseString(string s, ref int i)
		{
			if (i >= s.Length || s[i] != '"') throw new Exception("JSON Parse: expected string at " + i);
			var sb = new StringBuilder();
			for (i++; i < s.Length; i++) {
				char c = s[i];
				if (c == '"') { i++; return sb.ToString(); }
				if (c != '\\' || ++i >= s.Length) { sb.Append(c); continue; }
				switch (s[i]) {
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 't': sb.Append('\t'); break;
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case 'u':
						if (i + 4 >= s.Length) throw new Exception("JSON Parse: bad \\u escape at " + i);
						sb.Append((char)int.Parse(s.Substring(i + 1, 4), NumberStyles.HexNumber));
						i += 4;
						break;
					default: sb.Append(s[i]); break;
				}
			}
			throw new Exception("JSON Parse: unterminated string");
		}
	}

	public class JSONArray : JSONNode
	{
		readonly List<JSONNode> m_List = new List<JSONNode>();

		public override JSONNode this[int aIndex] {
			get { return aIndex < 0 || aIndex >= m_List.Count ? new JSONLazyCreator(this) : m_List[aIndex]; }
			set { if (aIndex < 0 || aIndex >= m_List.Count) m_List.Add(value); else m_List[aIndex] = value; }
		}
		public override JSONNode this[string aKey] { get { return new JSONLazyCreator(this); } set { m_List.Add(value); } }
		public override int Count { get { return m_List.Count; } }
		public override void Add(string aKey, JSONNode aItem) { m_List.Add(aItem); }
		public override JSONNode Remove(int aIndex)
		{
			if (aIndex < 0 || aIndex >= m_List.Count) return null;
			JSONNode n = m_List[aIndex];
			m_List.RemoveAt(aIndex);
			return n;
		}
		public override JSONNode Remove(JSONNode aNode) { m_List.Remove(aNode); return aNode; }
		public override IEnumerable<JSONNode> Childs { get { return m_List; } }
		/// <summary>
		/// Prints [a, b], whereas SimpleJSON's JSONArray pads the brackets as [ a, b ].
		/// </summary>
		public override string ToString() { return "[" + string.Join(", ", m_List.ConvertAll(n => n.ToString())) + "]"; }
		public override string ToString(string aPrefix)
		{
			var sb = new StringBuilder("[ ");
			for (int i = 0; i < m_List.Count; i++)
				sb.Append(i > 0 ? ", " : "").Append("\n" + aPrefix + "   ").Append(m_List[i].ToString(aPrefix + "   "));
			return sb.Append("\n" + aPrefix + "]").ToString();
		}
		public override void Serialize(BinaryWriter aWriter)
		{
			aWriter.Write((byte)1);
			aWriter.Write(m_List.Count);
			foreach (JSONNode n in m_List) n.Serialize(aWriter);
		}
	}

	// What a missing key or index reads as: empty, equal to null, and missing again below it. src writes
	// nothing through a missing key, so writes into it are dropped.
	public class JSONLazyCreator : JSONNode
	{
		/// <summary>
		/// Both arguments are dropped, so reading AsInt, AsFloat, AsBool or the like on a missing
		/// key leaves the parent unchanged, unlike SimpleJSON, where such a read also stores a
		/// default node under that key.
		/// </summary>
		public JSONLazyCreator(JSONNode aNode, string aKey = null) { }

		public override JSONNode this[int aIndex] { get { return this; } set { } }
		public override JSONNode this[string aKey] { get { return this; } set { } }
		public override int GetHashCode() { return 0; }
		public override string ToString() { return ""; }
		public override string ToString(string aPrefix) { return ""; }
	}
}
