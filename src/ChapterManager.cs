/*
 * Drives chapter playback on the map. Play clears what the previous chapter left, logs analytics
 * and stops any running story scene; for scene chapters it then hands control to
 * StorySceneManager. The IPlay coroutine tweens the main camera, staggers subtitle labels and then
 * calls Stop. All state is static, so Reset and Stop must clear leftover cleanup objects, labels,
 * tweens and coroutines on the singleton instance. PlayPause freezes Time.timeScale and saves the
 * scene time so a resume continues from it, while the path helpers resample a spline into 128
 * points and read position and direction along it by a 0..1 fraction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using DG.Tweening;

using Random = UnityEngine.Random;

public class ChapterManager : MonoSingleton<ChapterManager> {
	private static ChapterMapNode chapterMapNode;
	/// <summary>
	/// Objects that Reset destroys and then forgets.
	/// </summary>
	private static List<GameObject> listCleanup = new List<GameObject>();
	private static float timeStart = 0f;
	private static bool _isPlaying = false;
	private static DChapter lastPlayedChapter;
	/// <summary>
	/// Subtitle labels that IPlay fades in sequence; Reset empties it.
	/// </summary>
	private static UILabel[] uiLabels = new UILabel[0];

	/// <summary>
	/// Chapter stored by IPlay and read by OnVideoDonePlaying to open the end popup.
	/// </summary>
	private static DChapter chapter;

	/// <summary>
	/// Scene time saved on pause and handed back to StorySceneManager.Resume.
	/// </summary>
	private static float lastPlayedOffset = 0f;

	/// <summary>
	/// Re-enables camera control and destroys every cleanup object; the list is replaced only when
	/// it held something.
	/// </summary>
	public static void Reset() {
		chapterMapNode = null;

		CameraControlSimple.Instance.enabled = true;

		uiLabels = new UILabel[0];
		if (listCleanup.Count > 0) {
			for (int i = 0; i < listCleanup.Count; i++) {
				Destroy(listCleanup[i]);
			}
			listCleanup = new List<GameObject>();
		}
	}
	public static bool isPlaying {
		get {
			// True while either this manager or StorySceneManager is playing.
			return (_isPlaying || StorySceneManager.isPlaying) ? true : false;
		}
	}

	public static bool IsDiorama {
		get;
		set;
	}

	public static void Stop() {
		ChapterManager.Reset();
		
		ChapterManager._isPlaying = false;

		// Camera tweens are killed and the singleton's coroutines stopped, so a pending IPlay or
		// subtitle fade cannot fire after a new chapter starts.
		DG.Tweening.DOTween.Kill(CameraControlSimple.Instance.transform);
		ChapterManager.Instance.StopAllCoroutines();
	}
	public static void Play(int idx) {
		// Data.chapters returns null for an index past the end, and Play then returns without
		// doing anything.
		ChapterManager.Play(Data.chapters[idx]);
	}
	public static void Play(DChapter chapter) {
		if (chapter == null) return;

		Debug.Log("Play Chapter: "+chapter.name);

		// Analytics
		Data.tracking.progress_chapter.Track(new string[] {
			Data.currentBattle.ToString(),
			chapter.name,
			chapter.id,
		});

		// Recorded before Stop, which does not clear it, so PlayPause can still tell whether the
		// chapter is a scene.
		ChapterManager.lastPlayedChapter = chapter;

		ChapterManager.Stop();

		StorySceneManager.Stop(); // Always stop StorySceneManager

		MapLayers.Instance.SetMapLayer(0);

		// Non-scene chapters are flagged as dioramas; only scene chapters start StorySceneManager
		// here.
		ChapterManager.IsDiorama = (!chapter.IsScene);

		ChapterMenu.Instance.StartChapter(false);

		if (chapter.IsScene) {
			StorySceneManager.InitScene(chapter.autoplaySceneIdx, chapter);
			MapNodeManager.DisableAllChapterNodes();
			StorySceneManager.Play();
		}
	}
	public static void PlayPause() {
		if (ChapterManager.isPlaying && ChapterManager.lastPlayedChapter != null) {
			// Pausing sets timeScale to 0 and, for scenes, saves the scene time. Any scale below 1
			// counts as paused, so the next call restores 1 and resumes from the saved offset.
			if (Time.timeScale >= 1f) {
				Time.timeScale = 0f;
				if (ChapterManager.lastPlayedChapter.IsScene) {
					ChapterManager.lastPlayedOffset = StorySceneManager.time;
					StorySceneManager.Pause();
				}
			}
			else {
				Time.timeScale = 1f;
				if (ChapterManager.lastPlayedChapter.IsScene) {
					StorySceneManager.Resume(ChapterManager.lastPlayedOffset);
				}
			}
		}
	}

	public static Vector3 GetPosNode(Vector3 pos) {
		return MapUnits.UnityToUnity(new Vector2(pos.x, pos.z));		
	}
	/// <summary>
	/// Builds a temporary spline through the points and samples it at 128 evenly spaced fractions
	/// (p = i/127). Each height is replaced by a straight ramp from yOffsetA to yOffsetB, and the
	/// temporary object is destroyed before returning.
	/// </summary>
	public static Vector3[] GetPath_refined(Vector3[] path, float yOffsetA, float yOffsetB) {
		var tmp = new GameObject("tmpSpline");
		var spline = SplineHelpers.CreateSpline( tmp.transform, false, false, path );

		int totalN = 128;
		path = new Vector3[totalN];

		for (int i = 0; i < totalN; i++) {
			var p = (float)i / (totalN - 1);

			path[i] = spline.Interpolate(p);				
			path[i].y = yOffsetA + p * (yOffsetB - yOffsetA);
		}

		Destroy(tmp);

		return path;
	}
	/// <summary>
	/// Linearly interpolates between the two samples around fraction p. For 128 points and p = 0.5,
	/// a = floor(63.5) = 63 and alpha = 0.5, giving the midpoint of path[63] and path[64]. A p of 1
	/// or more returns the last point.
	/// </summary>
	private static Vector3 GetPath_pos(float p, Vector3[] path) {
		if (p >= 1f)
			return path[path.Length-1];

		int a = Mathf.FloorToInt(p * (path.Length-1));
		float stepN = 1f / (path.Length - 1);
		float stepNStart = a * stepN;
		float alpha = (p - stepNStart) / stepN;

		return path[a] + (path[a + 1] - path[a]) * alpha;
	}
	/// <summary>
	/// Blends the direction of the segment containing p toward the next segment's direction by the
	/// same alpha. Near the end, where no following segment exists, the current segment's direction
	/// is returned.
	/// </summary>
	private static Vector3 GetPath_dir(float p, Vector3[] path) {
		if (p >= 1f)
			return (path[path.Length-1] - path[path.Length-2]).normalized;

		int a = Mathf.FloorToInt(p * (path.Length-1));
		float stepN = 1f / (path.Length - 1);
		float stepNStart = a * stepN;
		float alpha = (p - stepNStart) / stepN;
	
		if (a + 2 < path.Length) {
			var ptA = (path[a + 1] - path[a]).normalized;
			var ptB = (path[a + 2] - path[a + 1]).normalized;
			return ptA + (ptB - ptA) * alpha;
		}
		return (path[a + 1] - path[a]).normalized;
	}

	/// <summary>
	/// Returns null when the UI camera has no MapScreen child. Otherwise the label is 65% of the
	/// screen width and sits 35% of the screen height below the parent's origin.
	/// </summary>
	public static UILabel CreateText(string text) {
		var uiCamera = NGUITools.FindCameraForLayer(LayerMask.NameToLayer("UI"));
		var parentTransform = uiCamera.transform.Find("MapScreen");

		if (parentTransform) {
			Debug.Log("Create subtitle text");
			var go = new GameObject("text");
			go.transform.parent = parentTransform;
			go.transform.localPosition = Vector3.zero;
			go.layer = parentTransform.gameObject.layer;

			var uiLabel = go.AddComponent<UILabel>();
			uiLabel.bitmapFont = Assets.Instance.sceneFont;
			uiLabel.text = text;
			uiLabel.fontSize = 50;
			uiLabel.spacingY = 18;
			uiLabel.MakePixelPerfect();
			uiLabel.width = Mathf.FloorToInt(UIStateManager.ScreenWidth * 0.65f);
			uiLabel.height = 770;

			uiLabel.transform.localPosition = -Vector3.up * UIStateManager.ScreenHeight * 0.35f;

			return uiLabel;
		}

		return null;
	}
	
	/// <summary>
	/// Subtitle k of n starts at k/n of the chapter duration and stays for (duration - 1.5*(n-1))/n
	/// seconds. With a duration of 10 and 3 labels, the starts are 0, 3.33 and 6.67 s and each
	/// label holds about 2.33 s before fading out.
	/// </summary>
	public IEnumerator IPlay(DChapter chapter) {
		ChapterManager._isPlaying = true;
		ChapterManager.chapter = chapter;

		Camera.main.transform.DOMove(chapter.position, chapter.duration).SetEase(Ease.OutCubic);
		Camera.main.transform.DORotate(chapter.rotation, chapter.duration).SetEase(Ease.OutCubic);
				
		for (int i = 0; i < uiLabels.Length; i++) {
			var p = (float)i / uiLabels.Length;
			var t = p * chapter.duration;
			var tDuration = chapter.duration;
			tDuration -= (uiLabels.Length - 1) * 1.5f;
			tDuration /= uiLabels.Length;

			StartCoroutine(IPlaySubtitle(uiLabels[i], t, tDuration));
		}
			
		// The two waits add up to the full duration before the camera is moved to a safe position
		// and Stop resets everything.
		yield return new WaitForSeconds(chapter.duration - 0.5f);

		yield return new WaitForSeconds(0.5f);
		CameraControlSimple.SetSafeCameraPosition();
		ChapterManager.Stop();

	}
	
	/// <summary>
	/// Waits for the delay, fades the label in over 0.6 s, waits for its duration, then fades it
	/// back out.
	/// </summary>
	public IEnumerator IPlaySubtitle(UILabel uiLabel, float tDelay, float tDuration) {
		float tFade = 0.6f;

		yield return new WaitForSeconds(tDelay);
		TweenAlpha.Begin(uiLabel.gameObject, tFade, 1f);

		yield return new WaitForSeconds(tDuration);
		TweenAlpha.Begin(uiLabel.gameObject, tFade, 0f);
	}

	// Videos
	private void OnVideoDonePlaying() {    
		// Opens the end-of-chapter menu for the chapter IPlay stored, then clears the playing
		// state.
		if (chapter != null) {
			EndChapterPopup.OpenEndChapterMenu(chapter);
		}
		
		lastPlayedChapter = null;
		_isPlaying = false;
	}
    #region system
    private static List<DebugLine> OnDrawGizmo_lines = new List<DebugLine>();
	/// <summary>
	/// Draws each debug line lifted 0.01 units, with a small cube at its start point.
	/// </summary>
	void OnDrawGizmos() {
		var offset = Vector3.up * 0.01f;

		for (int i = 0; i < OnDrawGizmo_lines.Count; i++) {
			Gizmos.color = OnDrawGizmo_lines[i].color;
			Gizmos.DrawLine(OnDrawGizmo_lines[i].A + offset, OnDrawGizmo_lines[i].B + offset);
			Gizmos.DrawCube(OnDrawGizmo_lines[i].A, Vector3.one * 0.1f);
		}
	}
	#endregion
}
