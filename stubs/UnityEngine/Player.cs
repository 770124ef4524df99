// Stand-in for the Unity player: the frame loop, the scenes host registers, host commands and a text screen renderer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Player
	{
		public static List<string> Output = new List<string>();
		public static event Action OnFrame;
		public static event Action OnReset;
		// The host's lookup for tap arguments of the app's own data types (an id to the object).
		public static Func<string, Type, object> Lookup;
		internal static List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		internal static List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static int pendingLevel = -1;
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static bool quitting;
		static readonly CultureInfo C = CultureInfo.InvariantCulture;

		public static void Print(string line) { Console.Out.WriteLine(line); Output.Add(line); }
		public static void RegisterScene(int index, Action build) { scenes[index] = build; }

		public static void Start(int scene = 0)
		{
			for (int i = 0; i < 3 && GameObject.all.Count > 0; i++) foreach (var g in GameObject.all.ToArray()) if (g.transform.parent == null) g.Kill();
			GameObject.all.Clear(); GameObject.pending.Clear(); Life.live.Clear(); Coroutine.running.Clear();
			destroyQueue.Clear(); loads.Clear(); pendingLevel = -1; quitting = false;
			Time.Reset(); Input.Reset(); Resources.Reset(); PlayerPrefs.Load();
			Output.Clear();
			OnReset?.Invoke();
			LoadScene(scene);
		}

		static void LoadScene(int index)
		{
			foreach (var g in GameObject.all.ToArray()) if (g.transform.parent == null && g.InScene) g.Kill();
			Application.loadedLevel = index;
			if (!scenes.TryGetValue(index, out var build)) { Debug.LogError("Scene " + index + " is not registered"); return; }
			// As a scene loads: every object first, then the references filled, then Awake/OnEnable.
			GameObject.loading = true;
			try { build(); }
			finally { GameObject.loading = false; }
			var made = GameObject.pending.ToArray();
			GameObject.pending.Clear();
			foreach (var c in made) if (!c.destroyed) Placeholders.Fill(c);
			foreach (var g in GameObject.all.ToArray()) if (g.transform.parent == null && g.activeInHierarchy) Life.Activation(g, true);
		}

		static void Each(string message) { foreach (var m in Life.live.ToArray()) if (m.started && m.isActiveAndEnabled) Life.Send(m, message); }

		public static void Frame()
		{
			Time.Advance();
			Input.BeginFrame();
			for (bool any = true; any;)
			{
				any = false;
				foreach (var m in Life.live.ToArray()) if (!m.started && m.isActiveAndEnabled) { m.started = any = true; Life.Send(m, "Start"); }
			}
			// FixedUpdate runs exactly once per frame, just before Update. Unity runs it zero or
			// more times per frame, depending on its fixed timestep.
			Each("FixedUpdate");
			Each("Update");
			Coroutine.Run(false);
			try { OnFrame?.Invoke(); } catch (Exception e) { Life.Exception(e); }
			Each("LateUpdate");
			GUIRecord.BeginFrame();
			// OnGUI is sent once per frame between GUIRecord's begin and end. Unity may call it
			// several times a frame, once per GUI event such as layout and repaint.
			Each("OnGUI");
			GUIRecord.EndFrame();
			Coroutine.Run(true);
			foreach (var d in destroyQueue.ToArray()) if (d.Value <= Time.time) { destroyQueue.Remove(d); d.Key.Kill(); }
			foreach (var op in loads.ToArray())
			{
				// Each frame adds 0.15 to a load's progress, capped at 0.9, so a load takes about
				// six frames before it can finish. As in Unity, a load with allowSceneActivation
				// false waits at 0.9 and never completes until that flag is set.
				op.progress = Math.Min(0.9f, op.progress + 0.15f);
				if (op.progress < 0.9f || !op.allowSceneActivation) continue;
				loads.Remove(op);
				LoadScene(op.scene);
				op.progress = 1;
				op.isDone = true;
			}
			if (pendingLevel >= 0) { int l = pendingLevel; pendingLevel = -1; LoadScene(l); }
		}

		public static void Wait(float seconds) { for (int n = (int)Math.Round(seconds / Time.Step); n > 0 && !quitting; n--) Frame(); }

		public static void Key(string name, float seconds = 0)
		{
			var k = (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
			Input.want.Add(k);
			for (int n = Math.Max(1, (int)Math.Round(seconds / Time.Step)); n > 0; n--) Frame();
			Input.want.Remove(k);
			Frame();
		}

		// One finger from (x1,y1) to (x2,y2) over the seconds; a second finger with four more numbers.
		public static void Drag(float x1, float y1, float x2, float y2, float seconds, params float[] second)
		{
			var paths = new List<float[]> { new[] { x1, y1, x2, y2 } };
			if (second != null && second.Length >= 4) paths.Add(second);
			int n = Math.Max(1, (int)Math.Round(seconds / Time.Step));
			Func<float[], int, Vector2> at = (p, i) => { float t = Mathf.Clamp01(i / (float)n); return new Vector2(p[0] + (p[2] - p[0]) * t, p[1] + (p[3] - p[1]) * t); };
			for (int i = 0; i <= n + 1; i++)
			{
				Input.next = paths.Select((p, id) => new Touch
				{
					fingerId = id, tapCount = 1, deltaTime = Time.Step, position = at(p, i),
					deltaPosition = i == 0 || i > n ? Vector2.zero : at(p, i) - at(p, i - 1),
					phase = i == 0 ? TouchPhase.Began : i > n ? TouchPhase.Ended : TouchPhase.Moved
				}).ToArray();
				Frame();
			}
			Input.next = new Touch[0];
		}

		public static void Gui(string text) { GUIRecord.Click(text); Frame(); }

		// What a tap on an NGUI button delivers: [Object/]Class.Method on the active component, args converted to the parameter types.
		public static object Tap(string spec, params string[] args)
		{
			string obj = null;
			int slash = spec.LastIndexOf('/'), dot = spec.LastIndexOf('.');
			if (slash >= 0) { obj = spec.Substring(0, slash); spec = spec.Substring(slash + 1); dot = spec.LastIndexOf('.'); }
			if (dot < 0) { Print("[tap] expected Class.Method: " + spec); return null; }
			string cls = spec.Substring(0, dot), method = spec.Substring(dot + 1);
			// Object#N: the Nth of several objects of that name.
			int nth = 0, hash = obj == null ? -1 : obj.LastIndexOf('#');
			if (hash > 0 && int.TryParse(obj.Substring(hash + 1), out nth)) obj = obj.Substring(0, hash);
			var found = GameObject.all.Where(g => g.InScene && (obj == null || g.name == obj || PathOf(g).EndsWith("/" + obj)))
				.SelectMany(g => g.comps.ToArray()).Where(c => !c.destroyed && (c.GetType().Name == cls || c.GetType().FullName == cls)).ToList();
			if (nth > 0) found = found.Skip(nth - 1).Take(1).ToList();
			// An active component first; else a closed screen's (a button's target may sit in a hidden screen, as the events bar's does).
			found = found.OrderBy(c => !c.gameObject.activeInHierarchy).ToList();
			var comp = found.FirstOrDefault(c => c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled)) ?? found.FirstOrDefault();
			if (comp == null) { Print("[tap] no active " + cls + (obj == null ? "" : " on " + obj)); return null; }
			MethodInfo m = null;
			for (var t = comp.GetType(); m == null && t != null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length >= args.Length && x.GetParameters().Count(p => !p.IsOptional) <= args.Length);
			if (m == null) { Print("[tap] " + cls + " has no method " + method + " taking " + args.Length + " args"); return null; }
			var ps = m.GetParameters();
			object[] values;
			try { values = ps.Select((p, i) => i < args.Length ? Convert(args[i], p.ParameterType) : p.DefaultValue).ToArray(); }
			catch (Exception e) { Print("[tap] bad argument for " + method + ": " + e.Message); return null; }
			SetTouch(true, comp.gameObject);
			try { return Life.Call(comp, m, values); }
			finally { SetTouch(false, null); }
		}

		static void SetTouch(bool on, GameObject go)
		{
			UICamera.touchedOnSomething = on;
			if (on) UICamera.lastTouched = go;
		}

		static object Convert(string s, Type t)
		{
			if (t == typeof(string)) return s;
			if (t.IsEnum) return Enum.Parse(t, s, true);
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
			{
				var gos = GameObject.all.Where(g => g.InScene && g.name == s).ToList();
				if (t == typeof(GameObject)) return gos.FirstOrDefault() ?? new GameObject(s);
				var c = gos.Select(g => g.GetComponent(t)).FirstOrDefault(x => x != null);
				return c ?? (t == typeof(Transform) ? new GameObject(s).transform : new GameObject(s).AddComponent(t));
			}
			if (Lookup != null && !(typeof(IConvertible).IsAssignableFrom(t))) return Lookup(s, t) ?? throw new ArgumentException("no " + t.Name + " " + s);
			return System.Convert.ChangeType(s, t, C);
		}

		static string PathOf(GameObject g) { var s = g.name; for (var t = g.transform.parent; t != null; t = t.parent) s = t.gameObject.name + "/" + s; return s; }
		static object Get(object o, string member)
		{
			var t = o.GetType();
			var p = t.GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (p != null) return p.GetValue(o);
			return t.GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(o);
		}
		static string F(float f) { return f.ToString("0.##", C); }

		// The stand-in renderer: main camera, visible UIStates, active labels and sprites by path, IMGUI controls of the last frame.
		public static string ScreenText()
		{
			var sb = new StringBuilder();
			var scene = GameObject.all.Where(g => g.InScene && g.activeInHierarchy).ToArray();
			var comps = scene.SelectMany(g => g.comps).Where(c => !c.destroyed && (!(c is Behaviour b) || b.enabled)).ToArray();
			var cam = comps.FirstOrDefault(c => c.GetType().Name == "Camera" && c.gameObject.tag == "MainCamera");
			if (cam != null) { var p = cam.transform.position; var r = cam.transform.eulerAngles; sb.AppendLine("camera (" + F(p.x) + ", " + F(p.y) + ", " + F(p.z) + ") rotation (" + F(r.x) + ", " + F(r.y) + ", " + F(r.z) + ")"); }
			else sb.AppendLine("camera none");
			var states = comps.Where(c => c.GetType().Name == "UIState" && Get(c, "IsVisible") is bool v && v).Select(c => Get(c, "state")?.ToString() ?? c.name);
			sb.AppendLine("visible: " + string.Join(", ", states));
			foreach (var c in comps)
			{
				string kind = c.GetType().Name;
				if (kind != "UILabel" && kind != "UISprite" && kind != "UITexture") continue;
				string alpha = Get(c, "alpha") is float f ? " alpha " + F(f) : "";
				var at = c.transform.localPosition;
				if (kind == "UITexture") sb.AppendLine("texture " + PathOf(c.gameObject) + alpha + " position (" + F(at.x) + ", " + F(at.y) + ")");
				else if (kind == "UILabel") sb.AppendLine("label " + PathOf(c.gameObject) + " \"" + Get(c, "text") + "\"" + alpha);
				else sb.AppendLine("sprite " + PathOf(c.gameObject) + " \"" + Get(c, "spriteName") + "\"" + alpha + " width " + Get(c, "width"));
			}
			foreach (var l in GUIRecord.LastFrame) sb.AppendLine("gui " + l);
			return sb.ToString().TrimEnd('\n', '\r');
		}

		static List<string> Split(string line)
		{
			var r = new List<string>();
			var sb = new StringBuilder();
			bool q = false, any = false;
			foreach (char ch in line)
			{
				if (ch == '"') { q = !q; any = true; }
				else if (char.IsWhiteSpace(ch) && !q) { if (any) r.Add(sb.ToString()); sb.Clear(); any = false; }
				else { sb.Append(ch); any = true; }
			}
			if (any) r.Add(sb.ToString());
			return r;
		}

		// One host command; false after quit.
		public static bool Command(string line)
		{
			var a = Split(line ?? "");
			if (a.Count == 0 || a[0].StartsWith("#")) return !quitting;
			Func<int, float> num = i => float.Parse(a[i], C);
			try
			{
				switch (a[0])
				{
					case "wait": Wait(num(1)); break;
					case "tap": Tap(a[1], a.Skip(2).ToArray()); break;
					case "key": Key(a[1], a.Count > 2 ? num(2) : 0); break;
					case "drag": Drag(num(1), num(2), num(3), num(4), num(5), a.Skip(6).Select(x => float.Parse(x, C)).ToArray()); break;
					case "gui": Gui(line.Trim().Substring(3).Trim().Trim('"')); break;
					case "screen": Print(ScreenText()); break;
					case "quit": Quit(); break;
					default: Print("[host] unknown command: " + line); break;
				}
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException) { Print("[host] bad command: " + line + " (" + e.Message + ")"); }
			catch (Exception e) { Life.Exception(e); }
			return !quitting;
		}

		public static void Run(TextReader input)
		{
			string line;
			while (!quitting && (line = input.ReadLine()) != null) Command(line);
			Quit();
		}

		public static void Quit()
		{
			if (quitting) return;
			quitting = true;
			foreach (var m in Life.live.ToArray()) if (!m.destroyed) Life.Send(m, "OnApplicationQuit");
			PlayerPrefs.Save();
		}
	}
}
