using UnityEngine;

/// <summary>
/// Shown when a chapter has played to its end: replay it or go on exploring. Its content is the
/// children of its object.
/// </summary>
public class EndChapterPopup : MapPopup<EndChapterPopup>
{
	[SerializeField]
	private UILabel titleLabel;
	[SerializeField]
	private UILabel timeLabel;

	private DChapter chapter;

	/// <summary>
	/// Marks the chapter watched; after the battle's last chapter the story complete popup opens
	/// instead.
	/// </summary>
	public static void OpenEndChapterMenu(DChapter chapter)
	{
		Chapter index = ChapterMenu.GetChapter(chapter);
		ChapterMenu.Instance.StopChapter();
		if (index != Chapter.Intro && !UserProfileManager.IsCurrentProfileEmpty())
		{
			UserProfileManager.GetCurrentUserProfile().SetChapterWatched(index);
			UserProfileManager.HardSaveAll();
		}
		if ((int)index == Data.chapters.Length - 1)
		{
			MonoSingleton<StoryCompletePopup>.Instance.OpenStoryCompletePopup();
			return;
		}
		Instance.Open(chapter);
	}

	private void Open(DChapter chapter)
	{
		this.chapter = chapter;
		titleLabel.text = chapter.name.ToUpper();
		timeLabel.text = chapter.time.Replace("\n", " ");
		SetVisible(true);
		Data.tracking.visit_end_of_chapter.Track(Data.currentBattle.ToString(), chapter.name);
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	public void ReplayChapter()
	{
		Data.tracking.chapter_replay.Track(Data.currentBattle.ToString(), chapter.name);
		Close();
		ChapterMenu.Instance.PlayChapter(ChapterMenu.GetChapter(chapter));
	}

	public void Explore()
	{
		Data.tracking.chapter_explore.Track(Data.currentBattle.ToString(), chapter.name);
		Close();
	}

	private bool ProcessBackButton()
	{
		Explore();
		return true;
	}
}
