using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Chapter panel on the map: one row per chapter of the current battle, plus the pause button of
/// the chapter that is playing.
/// </summary>
public class ChapterMenu : MonoSingleton<ChapterMenu>
{
	[SerializeField]
	private ChapterDisplay chapterDisplayPrefab;
	[SerializeField]
	private Transform rowContainer;
	[SerializeField]
	private float rowHeight = 90f;
	[SerializeField]
	private GameObject pauseButton;
	[SerializeField]
	private UILabel pauseLabel;

	private List<ChapterDisplay> displays = new List<ChapterDisplay>();
	// Title of the chapter whose timed consume_scene event is open, null when none.
	private string trackedScene;

	/// <summary>
	/// The chapter playing; Intro when none is.
	/// </summary>
	public static Chapter CurrentChapter { get; private set; } = Chapter.Intro;

	public bool IsPlayingOrPaused
	{
		get { return ChapterManager.isPlaying; }
	}

	public static bool IsOpen
	{
		get { return UIStateManager.IsUIElementVisible(UIElement.ChapterMenu); }
	}

	public void Init()
	{
		StopChapter();
		for (int i = 0; i < displays.Count; i++)
		{
			Destroy(displays[i].gameObject);
		}
		displays.Clear();
		AddRow(Chapter.PlayCurrent);
		AddRow(Chapter.PlayLast);
		for (int i = 0; i < Data.chapters.Length && i <= (int)Chapter.Chapter11; i++)
		{
			AddRow((Chapter)i);
		}
	}

	private void AddRow(Chapter chapter)
	{
		ChapterDisplay row = Instantiate(chapterDisplayPrefab);
		row.name = chapter.ToString();
		row.transform.parent = rowContainer;
		row.transform.localPosition = new Vector3(0f, -displays.Count * rowHeight, 0f);
		row.transform.localScale = Vector3.one;
		row.chapter = chapter;
		displays.Add(row);
	}

	public ChapterDisplay GetChapterDisplay(Chapter chapter)
	{
		return displays.Find(d => d.chapter == chapter);
	}

	/// <summary>
	/// The row index of a chapter's data in the current battle; Intro when it is not one of them.
	/// </summary>
	public static Chapter GetChapter(DChapter data)
	{
		return (Chapter)Array.IndexOf(Data.chapters.ToArray(), data);
	}

	private static Chapter LastWatched()
	{
		if (UserProfileManager.IsCurrentProfileEmpty())
		{
			return Chapter.Intro;
		}
		UserProfile profile = UserProfileManager.GetCurrentUserProfile();
		return Data.currentBattle == eBattle.battleA ? profile.battleALastChapterWatched : profile.battleBLastChapterWatched;
	}

	public void ToggleChapterMenu()
	{
		if (IsOpen)
		{
			DisableChapterMenu();
		}
		else
		{
			EnableChapterMenu();
		}
	}

	public void EnableChapterMenu()
	{
		MonoSingleton<MapLayersAndLegend>.Instance.DisableLayersAndLegend();
		UIStateManager.SetUIElementActive(UIElement.ChapterMenu, true);
		// Rows are filled once the panel is active, as ChapterDisplay finds its button and
		// sprites among the active children.
		for (int i = 0; i < displays.Count; i++)
		{
			displays[i].Init();
			if (!UserProfileManager.IsCurrentProfileEmpty())
			{
				displays[i].Refresh();
			}
		}
		Data.tracking.visit_chapters_panel.Track(Data.currentBattle.ToString(), "Open");
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	public void DisableChapterMenu()
	{
		UIStateManager.SetUIElementActive(UIElement.ChapterMenu, false);
		Data.tracking.visit_chapters_panel.Track(Data.currentBattle.ToString(), "Closed");
		Main.RegisterMapscreenBackButton();
	}

	/// <summary>
	/// A row was tapped. PlayLast and PlayCurrent play the profile's last watched chapter, the
	/// first one when none was watched.
	/// </summary>
	public void ChapterSelected(ChapterDisplay display)
	{
		Chapter chapter = display.chapter;
		if (chapter == Chapter.PlayLast || chapter == Chapter.PlayCurrent)
		{
			chapter = (Chapter)Mathf.Max((int)Chapter.Chapter1, (int)LastWatched());
		}
		PlayChapter(chapter);
	}

	public void PlayChapter(Chapter chapter)
	{
		DChapter data = chapter >= Chapter.Chapter1 ? Data.chapters[(int)chapter] : null;
		if (data == null)
		{
			return;
		}
		CurrentChapter = chapter;
		ChapterManager.Play(data);
	}

	/// <summary>
	/// ChapterManager.Play (a chapter) or the camera intro (intro) has begun.
	/// </summary>
	public void StartChapter(bool intro)
	{
		EndSceneTracking();
		if (IsOpen)
		{
			DisableChapterMenu();
		}
		if (intro)
		{
			CurrentChapter = Chapter.Intro;
		}
		else
		{
			// A chapter started while another was paused plays at full speed.
			Time.timeScale = 1f;
			DChapter data = CurrentChapter >= Chapter.Chapter1 ? Data.chapters[(int)CurrentChapter] : null;
			trackedScene = data != null ? data.name : CurrentChapter.ToString();
			Data.tracking.consume_scene.Track(Data.currentBattle.ToString(), trackedScene);
		}
		UpdatePauseButton();
	}

	/// <summary>
	/// The camera intro or a chapter has come to its end.
	/// </summary>
	public void StopChapter()
	{
		EndSceneTracking();
		CurrentChapter = Chapter.Intro;
		UpdatePauseButton();
	}

	/// <summary>
	/// Stops the chapter playing, if any, and leaves the map to the user.
	/// </summary>
	public void AbortChapter()
	{
		if (!IsPlayingOrPaused)
		{
			return;
		}
		// A playing scene has faded the ambient music out; a paused one has faded it back in.
		if (Time.timeScale >= 1f)
		{
			MonoSingleton<Main>.Instance.FadeInAmbientAudio();
		}
		ChapterManager.Stop();
		StorySceneManager.Stop();
		Time.timeScale = 1f;
		StopChapter();
	}

	public void PauseResumeChapter()
	{
		if (!IsPlayingOrPaused)
		{
			return;
		}
		ChapterManager.PlayPause();
		Data.tracking.trigger_pause_chapter.Track(Data.currentBattle.ToString(), Time.timeScale < 1f ? "Paused" : "Resumed");
		UpdatePauseButton();
	}

	private void UpdatePauseButton()
	{
		bool active = trackedScene != null;
		pauseButton.SetActive(active);
		pauseLabel.text = !active ? string.Empty : (Time.timeScale < 1f ? "RESUME" : "PAUSE");
	}

	private void EndSceneTracking()
	{
		if (trackedScene != null)
		{
			Data.tracking.consume_scene.TrackEnd(Data.currentBattle.ToString(), trackedScene);
			trackedScene = null;
		}
	}

	private bool ProcessBackButton()
	{
		if (UIStateManager.IsUIElementTransitioning(UIElement.ChapterMenu))
		{
			return false;
		}
		DisableChapterMenu();
		return true;
	}
}
