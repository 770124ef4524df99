/*
 * Plays a timed story scene. Each DScene item gets its own coroutine, and when the item is due,
 * TriggerItem moves the camera, tweens simulated time, plays audio, or spawns, hides and moves
 * arrows, lines, sprites and prefabs. InitScene must run first to store the items and chapter.
 * Play then parents the camera under a tween holder and schedules everything, and a final
 * coroutine opens the chapter end menu and stops. Spawned objects share a static list that Reset
 * destroys and that triggers search by name.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DG.Tweening;

public class StorySceneManager : MonoSingleton<StorySceneManager>
{
	private static DScene[] sceneItems;
	private static DChapter chapter;

	/// <summary>
	/// Holder that camera tweens move and rotate; the camera is parented to it at zero local offset
	/// so it follows them.
	/// </summary>
	private static GameObject goCameraTween;

	public Vector3[] verts = new Vector3[]{};
	
	/// <summary>
	/// Spawned objects are added here so Reset can destroy them. Objects destroyed after a delay
	/// stay in the list as null, hence the null checks in searches.
	/// </summary>
	private static List<GameObject> listCleanup = new List<GameObject>();
	
	#region Play/Stop etc.
	/// <summary>
	/// Returns to idle: detaches and frees the camera holder, stops every coroutine on the instance
	/// (pending triggers and fade-outs), destroys all tracked objects and clears custom map nodes.
	/// </summary>
	public static void Reset()
	{
		Debug.Log("StorySceneManager.Reset()");
		if(goCameraTween)
		{
			CameraControlSimple.Instance.transform.parent = null;
			GameObject.Destroy(goCameraTween);
		}
		_isPlaying = false;
		MonoSingleton<StorySceneManager>.Instance.StopAllCoroutines();
		if(listCleanup.Count > 0)
		{
			for(int i = 0; i < listCleanup.Count; i++) {
				Destroy(listCleanup[i]);
			}
			listCleanup = new List<GameObject>();
		}
		MapNodeManager.ClearAllCustomNodes();
	}

	public static void InitScene(int idxScene, DChapter chapter)
	{
		Debug.Log("Play Scene idx: " + idxScene);
		DScene[] temp_ScenePlayback = new DScene[0];

		// Copies the chosen scene's items into a new array, so the manager keeps its own array
		// rather than the one in Data.
		temp_ScenePlayback = new DScene[Data.scenes[idxScene].Length];
		for (int i = 0; i < Data.scenes[idxScene].Length; i++)
		{
			temp_ScenePlayback[i] = Data.scenes[idxScene][i];
		}

		InitScene(temp_ScenePlayback, chapter);
	}
	
	// Chapter => Stories
	public static void InitScene(DScene[] sceneItems, DChapter chapter)
	{
		Reset();
		
		StorySceneManager.sceneItems = sceneItems;
		StorySceneManager.chapter = chapter;
	}

	private static bool _isPlaying = false;
	public static bool isPlaying {
		get { return _isPlaying; }
	}

	public static void Stop()
	{
		Reset();
		_isPlaying = false;
		DOTween.Kill();
	}
	
	static float timeStart = 0f;
	public static void Play()
	{
		Reset();
		Debug.Log("<color=ff0000>SceneManager.Play</color>");

		if(goCameraTween)
		{
			CameraControlSimple.Instance.transform.parent = null;
			GameObject.Destroy(goCameraTween);
		}
		goCameraTween = new GameObject("SceneTweenCamera");
		goCameraTween.transform.position = CameraControlSimple.Instance.transform.position;
		goCameraTween.transform.eulerAngles = CameraControlSimple.Instance.transform.eulerAngles;
		// The holder starts at the camera's pose and the camera sits at zero local offset, so
		// nothing moves on screen until a camera trigger tweens the holder.
		CameraControlSimple.Instance.transform.parent = goCameraTween.transform;
		CameraControlSimple.Instance.transform.localPosition = Vector3.zero;
		CameraControlSimple.Instance.transform.localEulerAngles = Vector3.zero;
		
		GotoPlay(0f, 1f);
	}

	public static void Debug_Hack_GotoAndPlay(float p, float timeScale)
	{
		Reset();
		GotoPlay(p, timeScale);
	}

	static float _timeScale = 1f;
	static void GotoPlay(float p, float timeScale)
	{
		Main.Instance.FadeOutAmbientAudio();

		_timeScale = timeScale;
		float timeOffset = duration * p;
		// Backdating timeStart by the offset makes time read as already advanced: p = 0.5 on a
		// 40-second scene gives timeOffset 20, and with timeScale 1 time reads 20 at once.
		timeStart = Time.time - timeOffset;
		
		_isPlaying = true;
		
		int i;
		float timeEnd = 0f;
		for(i = 0; i < sceneItems.Length; i++)
		{
			DScene item = sceneItems[i];
			MonoSingleton<StorySceneManager>.Instance.StartCoroutine(MonoSingleton<StorySceneManager>.Instance.IPlayScene(item, timeOffset, timeScale));
			timeEnd = Mathf.Max(timeEnd, item.start + item.duration);
		}
		MonoSingleton<StorySceneManager>.Instance.StartCoroutine(MonoSingleton<StorySceneManager>.Instance.IPlayEndChapter(timeEnd, timeOffset, timeScale));
	}
	
	/// <summary>
	/// Brings ambient audio back, detaches the camera from the holder and stops scene audio;
	/// scheduled coroutines and tweens keep running.
	/// </summary>
	public static void Pause()
	{
		Debug.Log(">> Pause");

		Main.Instance.FadeInAmbientAudio();

		CameraControlSimple.Instance.transform.parent = null;
		
		//stop audio
		for(int i = 0; i < sceneItems.Length; i++)
		{
			// StopSound stops every tracked _sceneAudio source whatever url it gets, so one match
			// is enough and the loop breaks.
			if(sceneItems[i].trigger == DScene.eTrigger.sound || sceneItems[i].start == 0f)
			{
				StopSound(ToolsData.GetPath(sceneItems[i].GetArgumentValue("url"), ToolsData.eTypePath.full));
				break;
			}
		}
	}
	
	public static void Resume(float audioOffset)
	{
		Main.Instance.FadeOutAmbientAudio();

		for(int i = 0; i < listCleanup.Count; i++)
		{
			// Drops the first tracked audio object before the sound is restarted below; breaking
			// right after Remove keeps the loop index valid.
			if(listCleanup[i] != null && listCleanup[i].GetComponent<AudioSource>())
			{
				GameObject.Destroy(listCleanup[i]);
				listCleanup.Remove(listCleanup[i]);
				break;
			}
		}
		
		Debug.Log(">> Resume, AUDIO OFFSET: " + audioOffset);
		// Reattaching at zero local offset snaps the camera to wherever the holder's tweens moved
		// it during the pause.
		CameraControlSimple.Instance.transform.parent = goCameraTween.transform;
		CameraControlSimple.Instance.transform.localPosition = Vector3.zero;
		CameraControlSimple.Instance.transform.localEulerAngles = Vector3.zero;
		
		//restart audio
		for(int i = 0; i < sceneItems.Length; i++)
		{
			if(sceneItems[i].trigger == DScene.eTrigger.sound && sceneItems[i].start == 0f)
			{
				PlaySound(ToolsData.GetPath(sceneItems[i].GetArgumentValue("url"), ToolsData.eTypePath.full), audioOffset, 1f);
				break;
			}
		}
	}
	#endregion
	
	#region Public
	public IEnumerator IPlayScene(DScene dataScene, float timeOffset, float timeScale)
	{
		// Items that began before the seek point fire at once. Sounds start part way in, so start
		// 5 with offset 12 begins 7 s into the clip. Other triggers get timeScale 0, which makes
		// camera and move tweens finish instantly and skips arrows. Later items wait (start -
		// offset) × timeScale seconds, e.g. start 20, offset 12 and scale 2 wait 16 s.
		bool happenendBefore = dataScene.start < timeOffset;
		if (happenendBefore)
		{
			if (dataScene.trigger == DScene.eTrigger.sound)
			{
				PlaySound(ToolsData.GetPath(dataScene.GetArgumentValue("url"), ToolsData.eTypePath.full), timeOffset - dataScene.start, timeScale);
			}
			else
			{
				TriggerItem(dataScene, 0f);
			}
		}
		else
		{
			float tWait = (dataScene.start - timeOffset) * timeScale;
			yield return new WaitForSeconds(tWait);
			TriggerItem(dataScene, timeScale);
		}
	}

	public IEnumerator IPlayEndChapter(float timeStart, float timeOffset, float timeScale)
	{
		// Here timeStart is the end time computed in GotoPlay and hides the static field; the wait
		// is scaled like item waits.
		float tWait = (timeStart - timeOffset) * timeScale;

		yield return new WaitForSeconds(tWait);
		
		Main.Instance.FadeInAmbientAudio();

		Debug.Log("Play Chapter ");
		if(chapter != null)
		{
			// Chapters has ended open chapter end menu
			EndChapterPopup.OpenEndChapterMenu(chapter);
		}
		
		Stop();
	}
	#endregion
	
	#region Internal
	public static void TriggerItem(DScene item, float timeScale = 1f)
	{
		// Dispatches on the trigger kind. timeScale stretches durations and waits, and is 0 for
		// items already past when seeking; an unknown kind does nothing.
		Debug.Log("Trigger " + item.trigger + "\t" + item.notes);
		
		//Trigger: camera
		if(item.trigger == DScene.eTrigger.camera)
		{
			Ease tweenEasingType = GetEasingType(item.GetArgumentValue("easing"));
			
			if(goCameraTween == null)
			{
				Debug.Log("Camera is null");
			}
			if(item == null)
			{
				Debug.Log("item is null");
			}
			// Rotation and position run as two tweens with the same easing and duration ×
			// timeScale; timeScale 0 makes both finish at once.
			goCameraTween.transform.DORotate(item.dir, item.duration * timeScale, true).SetEase(tweenEasingType);
			goCameraTween.transform.DOMove (item.pos, item.duration * timeScale).SetEase(tweenEasingType);
		}

		//Trigger: time
		else if(item.trigger == DScene.eTrigger.time)
		{
			Ease tweenEasingType = GetEasingType(item.GetArgumentValue("easing"));

			Debug.Log("Tween to time: " + item.GetArgumentValue("time"));
			DateTime dateEnd = DItem.DateStringToDate(item.GetArgumentValue("time"));
			double tA = TimeManager.CurrentTimeNormalised;
			double tB = TimeManager.DateToNormailisedTime(dateEnd);

			float tweenFloat = 0f;
			// Tweens a 0 to 1 factor over the unscaled duration and lerps normalised time from the
			// value captured at trigger: tA 0.2, tB 0.6 and factor 0.5 set 0.4.
			DOTween.To(() => { return tweenFloat; }, x => { tweenFloat = x; }, 1f, item.duration).onUpdate = () => {
				double x = tA + ((tB - tA) * tweenFloat);
				TimeManager.SetTimeFromNormalised(x);
			};
		}
		
		//Trigger: sound
		else if(item.trigger == DScene.eTrigger.sound)
		{
			PlaySound (ToolsData.GetPath(item.GetArgumentValue("url"), ToolsData.eTypePath.full), timeScale);
		}
		
		//Trigger: arrow
		else if(item.trigger == DScene.eTrigger.arrow && timeScale > 0f)
		{
			string fadeInArg = item.GetArgumentValue("fadeIn");
			float fadeIn = 1f;
			if(fadeInArg != string.Empty)
			{
				// Scene data uses dot decimals, read the same whatever the device's culture.
				fadeIn = float.Parse(fadeInArg, CultureInfo.InvariantCulture);
			}
			ArrowSpline arrowSpline = CreateArrow (item);
			// The arrow grows from 0.05 to full length over item.duration, while the fade-in takes
			// fadeIn × timeScale, 1 s by default.
			AnimateArrow (arrowSpline, 0.05f, 1f, item.duration, Ease.Linear);
			FadeGameObject(arrowSpline.gameObject, 0f, 1f, fadeIn * timeScale, false);

			string fadeOutArg = item.GetArgumentValue("fadeOut");
			if(fadeOutArg != string.Empty)
			{
				float fadeOut = float.Parse(fadeOutArg, CultureInfo.InvariantCulture);
				float stay = item.GetArgumentValue("stay") == string.Empty ? 0f : float.Parse(item.GetArgumentValue("stay"), CultureInfo.InvariantCulture);
				// Without fadeOut the arrow stays until Reset; with it, the fade and shrink start
				// after (duration + stay) × timeScale.
				MonoSingleton<StorySceneManager>.Instance.StartCoroutine (MonoSingleton<StorySceneManager>.Instance.IAnimateArrowOut(arrowSpline, (item.duration + stay) * timeScale, fadeOut * timeScale));
			}
		}
		//Trigger: line
		else if(item.trigger == DScene.eTrigger.line)
		{
			string fadeInArg = item.GetArgumentValue("fadeIn");
			// Default fade-in is 20% of duration, capped at 0.25 s: 1 s gives 0.2 and 5 s gives
			// 0.25.
			float fadeIn 	= Mathf.Min(0.25f, item.duration * 0.2f);
			if(fadeInArg != string.Empty)
			{
				fadeIn = float.Parse(fadeInArg, CultureInfo.InvariantCulture);
			}
			LineSpline lineSpline = CreateLine (item);
			FadeGameObject(lineSpline.gameObject, 0f, 1f, fadeIn, false);

			string fadeOutArg 	= item.GetArgumentValue("fadeOut");
			float fadeOut		= fadeOutArg != string.Empty ? float.Parse(fadeOutArg, CultureInfo.InvariantCulture) : 0f;
			// The fade-out is always scheduled; fadeOut 0 makes a zero-length fade whose
			// completion destroys the line right after duration × timeScale.
			MonoSingleton<StorySceneManager>.Instance.StartCoroutine(MonoSingleton<StorySceneManager>.Instance.IAnimateGameObjectOut(lineSpline.gameObject, item.duration * timeScale, fadeOut * timeScale));
		}

		//Trigger: show
		else if(item.trigger == DScene.eTrigger.show)
		{
			string fadeInArg = item.GetArgumentValue("fadeIn");
			float fadeIn = 1f;
			if(fadeInArg != string.Empty)
			{
				fadeIn = float.Parse(fadeInArg, CultureInfo.InvariantCulture);
			}

			string spriteArg = item.GetArgumentValue("sprite");
			// A sprite argument adds a custom map node and leaves fadeIn unused; otherwise the
			// prefab loads asynchronously and fades in.
			if(spriteArg != string.Empty)
			{
				Debug.Log("Show custom sprite");
				GameObject nodeGo = MapNodeManager.AddCustomNode (item.pos, spriteArg);
				nodeGo.name = item.GetArgumentValue ("name");
				listCleanup.Add(nodeGo);
				Camera.main.gameObject.GetComponent<CameraUpdaterManager>().CombinedUpdate(true);
			}
			else
			{
				MonoSingleton<StorySceneManager>.Instance.StartCoroutine (MonoSingleton<StorySceneManager>.Instance.ILoadPrefab(item.GetArgumentValue ("name"), ToolsData.GetPath (item.GetArgumentValue ("prefab"), ToolsData.eTypePath.full), item.pos, item.dir, fadeIn));
			}
		}
		
		//Trigger: hide
		else if(item.trigger == DScene.eTrigger.hide)
		{
			string name = item.GetArgumentValue("name");
			// Only the first tracked object with that name is destroyed; breaking after RemoveAt
			// keeps the index valid.
			for(int i = 0; i < listCleanup.Count; i++)
			{
				GameObject go = listCleanup[i];
				if(go != null && go.name == name)
				{
					Destroy(go);
					listCleanup.RemoveAt(i);
					break;
				}
			}
		}

		//Trigger: move
		else if(item.trigger == DScene.eTrigger.move)
		{
			string name = item.GetArgumentValue("target");
			Ease tweenEasingType = GetEasingType(item.GetArgumentValue("easing"));

			for(int i = 0; i < listCleanup.Count; i++)
			{
				GameObject go = listCleanup[i];
				if(go != null && go.name == name)
				{
					go.transform.DOMove (item.pos, item.duration * timeScale).SetEase(tweenEasingType);
					break;
				}
			}
		}
	}
	#endregion
	
	#region Util
	public static float time
	{
		// Real seconds since timeStart divided by the time scale: with timeScale 2, 10 s reads as
		// 5. It is 0 when not playing.
		get { return isPlaying ? (Time.time - timeStart) / _timeScale : 0f; }
	}
	
	public static float duration
	{
		// Latest start + duration over all items, 0 for an empty array; sceneItems must already be
		// set by InitScene.
		get {
			int i;
			float timeEnd = 0f;
			for(i = 0; i < sceneItems.Length; i++)
			{
				timeEnd = Mathf.Max(timeEnd, sceneItems[i].start + sceneItems[i].duration);
			}
			return timeEnd;
		}
	}
	
	public static Ease GetEasingType(string easingArg)
	{
		Ease e = Ease.Linear;
		if(easingArg != string.Empty)
		{
			try {
				// Parsing ignores case, so outquad gives OutQuad; a name that doesn't parse throws
				// and falls back to Linear.
				var obj = Enum.Parse(typeof(Ease), easingArg, true);
				if(obj != null)
				{
					e = (Ease)obj;
				}
			} catch {
				e = Ease.Linear;
			}
		}

		return e;
	}

	static void PlaySound(string url, float timeScale)
	{
		PlaySound(url, 0f, timeScale);
	}
	
	static void PlaySound(string url, float timeOffset, float timeScale)
	{
		
		AudioClip audioClip = Resources.Load(url) as AudioClip;
		if(audioClip)
		{
			GameObject goAudio = new GameObject("_sceneAudio");
			goAudio.transform.position = Camera.main.transform.position;
			goAudio.transform.parent = Camera.main.transform;
			AudioSource source = goAudio.AddComponent<AudioSource>();
			source.clip = audioClip;
			source.minDistance = 2f;
			source.maxDistance = 16f;
			source.volume = 1f;
			source.dopplerLevel = 0f;
			
			// Pitch 1 / timeScale slows the clip to match stretched waits: timeScale 2 plays at
			// half speed and the object lives length × 2 seconds.
			source.pitch = 1f / timeScale;
			source.time = timeOffset;
			
			source.Play();
			Destroy(goAudio, audioClip.length * timeScale);
			listCleanup.Add(goAudio);
		}
	}
	
	static void StopSound(string url)
	{	
		foreach(GameObject go in listCleanup)
		{
			if(go != null && go.name == "_sceneAudio" && go.GetComponent<AudioSource>())
			{
				go.GetComponent<AudioSource>().Stop();
			}
		}
	}
	#endregion
	
	#region Shortcut
	public static Vector3[] GetPathFinal(Vector3[] path)
	{
		// using temp spline solution due to point concurrency
		GameObject goTmp		= new GameObject("tmpSpline");
		CurvySpline spline_Tmp	= SplineHelpers.CreateSpline(goTmp.transform, false, false, path);
		
		// Resamples the spline at twice the point count, evenly in t: 3 points give 6 samples at t
		// = 0, 0.2, 0.4, 0.6, 0.8 and 1.
		int len = path.Length * 2;
		path = new Vector3[len];
		for(int i = 0; i < len; i++)
		{
			float t = (float)i / (float)(len-1);
			path[i] = spline_Tmp.Interpolate (t);
			// Snapping replaces each y with the ground height, so any offset in the input is lost
			// and only the 0.1 lift remains.
			path[i] = MapUnits.UnityToUnity(new Vector2(path[i].x, path[i].z));
			path[i].y += 0.1f;
		}
		
		Destroy (goTmp);

		return path;
	}
	
	public static LineSpline CreateLine(DScene item)
	{
		Vector3[] path 	= item.GetPath ();
		
		Color c			= item.GetColor(item.GetArgumentValue ("color"), Color.white);
		// Width defaults to 2 and yOffset to 0; dotted is on only for the exact string true.
		float width		= item.GetArgumentValue("width") == string.Empty ? 2f : float.Parse(item.GetArgumentValue("width"), CultureInfo.InvariantCulture);
		bool dotted 	= item.GetArgumentValue("dotted") == "true";
		float yOffset	= item.GetArgumentValue("yOffset") == string.Empty ? 0f : float.Parse(item.GetArgumentValue("yOffset"), CultureInfo.InvariantCulture);

		for(int i = 0; i < path.Length; i++)
		{
			path[i] += new Vector3(0f, yOffset, 0f);
		}

		c.a = 0f;
		GameObject go 	= new GameObject ("Line");
		LineSpline ls 	= SplineHelpers.CreateLineSpline(go.transform, c, width, dotted, path);
		listCleanup.Add (go);
		return ls;
	}
	
	public static ArrowSpline CreateArrow(DScene item)
	{
		Vector3[] path	= item.GetPath ();
		Color c 		= item.GetColor(item.GetArgumentValue ("color"), Color.white);
		float width		= item.GetArgumentValue("width") == string.Empty ? 2f : float.Parse(item.GetArgumentValue("width"), CultureInfo.InvariantCulture);
		float yOffset	= item.GetArgumentValue("yOffset") == string.Empty ? 0f : float.Parse(item.GetArgumentValue("yOffset"), CultureInfo.InvariantCulture);

		for(int i = 0; i < path.Length; i++)
		{
			path[i] += new Vector3(0f, yOffset, 0f);
		}

		// Clamped to 0.5 through 20, so 30 becomes 20.
		width			= Mathf.Clamp(width, 0.5f, 20f);

		path = GetPathFinal(path);
		
		GameObject go 	= new GameObject("Arrow");
		ArrowSpline as1 = SplineHelpers.CreateComplexArrow(go.transform, false, false, path);
		as1.SetWidth (width);
		as1.SetColor(new Color(c.r, c.g, c.b, 0f));
		// GetPathFinal dropped the yOffset added above, so it is reapplied by raising the arrow
		// object.
		go.transform.position = go.transform.position + (Vector3.up * yOffset);
		listCleanup.Add(go);
		return as1;
	}
	
	public static void AnimateArrow(ArrowSpline arrowSpline, float lengthA, float lengthB, float tDuration, Ease ease = Ease.Linear)
	{
		float tweenFloat = 0f;
		DOTween.To(() => { return tweenFloat; }, x => { tweenFloat = x; }, 1f, tDuration).SetEase(ease).onUpdate = () => {
			float l = lengthA + (tweenFloat * (lengthB - lengthA));
			float a = l;
			// Growing from 0.05 keeps the start at 0 and extends the end: SetAB(0, l). Shrinking
			// from 1 keeps the end at 1 and moves the start: halfway l is 0.525, giving
			// SetAB(0.475, 1).
			if(lengthA > 0.5f) {
				a = lengthA;
			}
			float l_ = a - l;
			arrowSpline.SetAB (l_, a);
		};
	}
	
	public static void FadeGameObject(GameObject go, float alphaA, float alphaB, float tDuration, bool safeMaterialSwap)
	{
		MeshRenderer[] meshRendenders = go.GetComponentsInChildren<MeshRenderer>();
		float tweenFloat = 0f;
		var tween = DOTween.To(() => { return tweenFloat; }, x => { tweenFloat = x; }, 1f, tDuration);
		tween.onUpdate = () => {
			float a = alphaA + (tweenFloat * (alphaB - alphaA));
			for(int i = 0; i < meshRendenders.Length; i++)
			{
				if(meshRendenders[i])
				{
					Color c = meshRendenders[i].material.color;
					meshRendenders[i].material.color = new Color(c.r, c.g, c.b, a);
				}
			}
		};
		// On a finished fade-in with safeMaterialSwap, each renderer gets a fresh material from
		// the Assets template and keeps its main texture.
		if(safeMaterialSwap && alphaB == 1f)
		{
			tween.onComplete = () => {
				for(int i = 0; i < meshRendenders.Length; i++)
				{
					Texture t = meshRendenders[i].material.mainTexture;
					meshRendenders[i].material = new Material(MonoSingleton<Assets>.Instance.scenePrefabFadeInCompleteMaterialTemplate);
					meshRendenders[i].material.mainTexture = t;
				}
			};
		}
		// A finished fade to 0 removes the object from the tracked list and destroys it; alphaB
		// can't be both 1 and 0, so only one completion handler is set.
		if(alphaB == 0f)
		{
			tween.onComplete = () => {
				if(listCleanup.Contains(go)) {
					listCleanup.Remove(go);
				}
				Destroy(go);
			};
		}
	}

	public IEnumerator IAnimateArrowOut(ArrowSpline arrowSpline, float tWait, float tDuration)
	{
		yield return new WaitForSeconds(tWait);
		FadeGameObject(arrowSpline.gameObject, 1f, 0f, tDuration, false);
		AnimateArrow(arrowSpline, 1f, 0.05f, tDuration, Ease.Linear);
	}

	public IEnumerator IAnimateGameObjectOut(GameObject go, float tWait, float tDuration)
	{
		yield return new WaitForSeconds(tWait);
		FadeGameObject(go, 1f, 0f, tDuration, false);
	}
	
	public IEnumerator ILoadPrefab(string id, string url, Vector3 pos, Vector3 eular, float timeFadeIn)
	{
		ResourceRequest rr = Resources.LoadAsync<Transform>(url);
		yield return rr;
		
		Debug.Log(url);

		if(rr != null)
		{
			Transform T = Instantiate(rr.asset) as Transform;
			if(T == null)
			{
				yield break;
			}
			GameObject go = T.gameObject;
			// The instance takes the item's name argument, so later hide and move triggers can
			// find it in listCleanup.
			go.name = id;
			go.transform.position = pos;
			go.transform.eulerAngles = eular;
			listCleanup.Add(go);
			
			FadeGameObject(go, 0f, 1f, timeFadeIn, true);
			yield return new WaitForSeconds(timeFadeIn);
		}
	}
	#endregion
	
	#region Gizmos
	void OnDrawGizmos()
	{
		int i;
		// Draws each point in verts labelled with its index.
		for(i = 0; i < verts.Length; i++)
		{
			Gizmos.DrawSphere(verts[i], 0.1f);
			ToolsGizmo.Text(verts[i], i.ToString());
		}
	}
	#endregion
}
