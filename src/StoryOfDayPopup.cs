/*
 * Offers the choice at a battle's start. Init fills the labels from Data.copy, and the static
 * OpenStoryOfDayMenu shows the popup and claims the back button. Either choice tracks an event and
 * closes through MapPopup. Choosing the story then starts Chapter1 through ChapterMenu, and the
 * back button counts as Explore.
 */
using UnityEngine;

/// <summary>
/// Offered when a battle opens: explore the map freely or play the story from its first chapter.
/// Its content is the children of its object.
/// </summary>
public class StoryOfDayPopup : MapPopup<StoryOfDayPopup>
{
	[SerializeField]
	private UILabel titleLabel;
	[SerializeField]
	private UILabel descriptionLabel;
	[SerializeField]
	private UILabel storyButtonLabel;
	[SerializeField]
	private UILabel exploreTitleLabel;
	[SerializeField]
	private UILabel exploreLabel;

	public bool IsOpen { get; private set; }

	public void Init()
	{
		titleLabel.text = Data.copy["copy_storyOfTheDay"].title;
		descriptionLabel.text = Data.copy["copy_storyOfTheDay"].description;
		storyButtonLabel.text = Data.copy["copy_storyOfTheDayButton"].description;
		exploreTitleLabel.text = Data.copy["copy_storyPopup_explore"].title;
		exploreLabel.text = Data.copy["copy_storyPopup_explore"].description;
	}

	public static void OpenStoryOfDayMenu()
	{
		// If the popup is opened again while it is already showing, this guard stops the back
		// handler from being registered a second time.
		if (!Instance.IsOpen)
		{
			InputManager.RegisterBackButton(Instance.ProcessBackButton);
		}
		Instance.SetVisible(true);
		Data.tracking.visit_story_of_the_day.Track(Data.currentBattle.ToString());
	}

	public void Explore()
	{
		Data.tracking.select_explore.Track(Data.currentBattle.ToString());
		Close();
	}

	public void PlayStoryOfTheDay()
	{
		Data.tracking.select_story_of_the_day.Track(Data.currentBattle.ToString());
		Close();
		ChapterMenu.Instance.PlayChapter(Chapter.Chapter1);
	}

	protected override void SetVisible(bool visible)
	{
		// IsOpen follows every visibility change, including the hide in MapPopup's Awake and the
		// one in Close, so the guard in OpenStoryOfDayMenu stays correct.
		IsOpen = visible;
		base.SetVisible(visible);
	}

	private bool ProcessBackButton()
	{
		Explore();
		return true;
	}
}
