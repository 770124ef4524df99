/*
 * The closing menu for a battle's story, which EndChapterPopup opens after the last chapter. Init
 * must run first to fill the four title and text label pairs from Data.copy.
 * OpenStoryCompletePopup then shows the children, tracks the visit and claims the back button.
 * Each choice tracks an event and calls MapPopup's Close, which hides the popup and hands the back
 * button on, before any next screen opens.
 */
using UnityEngine;

/// <summary>
/// Shown after the battle's last chapter: the aftermath, then explore, campaign overview or the
/// other battle. Its content is the children of its object.
/// </summary>
public class StoryCompletePopup : MapPopup<StoryCompletePopup>
{
	[SerializeField]
	private UILabel aftermathTitleLabel;
	[SerializeField]
	private UILabel aftermathLabel;
	[SerializeField]
	private UILabel exploreTitleLabel;
	[SerializeField]
	private UILabel exploreLabel;
	[SerializeField]
	private UILabel campaignTitleLabel;
	[SerializeField]
	private UILabel campaignLabel;
	[SerializeField]
	private UILabel nextBattleTitleLabel;
	[SerializeField]
	private UILabel nextBattleLabel;

	public void Init()
	{
		SetCopy(aftermathTitleLabel, aftermathLabel, "copy_aftermath");
		SetCopy(exploreTitleLabel, exploreLabel, "copy_storyPopup_explore");
		SetCopy(campaignTitleLabel, campaignLabel, "copy_storyPopup_campaign");
		SetCopy(nextBattleTitleLabel, nextBattleLabel, "copy_storyPopup_nextBattle");
	}

	private static void SetCopy(UILabel title, UILabel text, string id)
	{
		title.text = Data.copy[id].title;
		text.text = Data.copy[id].description;
	}

	public void OpenStoryCompletePopup()
	{
		SetVisible(true);
		Data.tracking.visit_story_complete.Track(Data.currentBattle.ToString());
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	public void Explore()
	{
		Data.tracking.story_complete_explore.Track(Data.currentBattle.ToString());
		Close();
	}

	public void OpenCampaignOverview()
	{
		Data.tracking.story_complete_campaign_overview.Track(Data.currentBattle.ToString());
		Close();
		UIStateManager.SetUIElementActive(UIElement.Help, false);
		MonoSingleton<CampaignOverviewScreen>.Instance.OpenOverviewScreen();
	}

	public void SwitchBattlefield()
	{
		// With two battles, the other one is a plain swap: battleA gives battleB, and anything
		// else gives battleA.
		eBattle other = Data.currentBattle == eBattle.battleA ? eBattle.battleB : eBattle.battleA;
		Data.tracking.story_complete_switch_campaign.Track(Data.currentBattle.ToString(), other.ToString());
		Close();
		MonoSingleton<Main>.Instance.StartSwitchBattlefield();
	}

	private bool ProcessBackButton()
	{
		// The back button counts as Explore, tracking included.
		Explore();
		return true;
	}
}
