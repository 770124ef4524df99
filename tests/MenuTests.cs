/*
 * Tests the burger menu and the screens it opens through the same Game harness, along with the
 * medal, rank and settings rules kept in the user profile. Most tests open an option through the
 * Menu helper and then check analytics lines, visibility and the screen dump. Others set profile
 * state directly and wait for the medal checks to run. Several quit and restart with keepPrefs:
 * true to show that medals and settings persist in PlayerPrefs, and one edits the stored medal
 * string between the two runs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Opens the menu, selects the object named option plus "Option", and waits for the screen. It
	/// returns the output of all these commands, ending with the screen dump, so callers can search
	/// both analytics lines and on-screen text.
	/// </summary>
	static string Menu(string option) { return Game.Run("tap menuButton/UIButton.OnClick", "wait 1", "tap " + option + "Option/BurgerMenuOption.Select", "wait 3", "screen"); }

	[Fact]
	public void BurgerMenuOpensByItsButtonAndClosesBySwipeAndBack()
	{
		Game.StartWithProfile();
		Assert.Contains("burger panel {battlefield=battleA, state=Open}", Game.Run("tap menuButton/UIButton.OnClick", "wait 1"));
		Assert.True(Game.Visible(UIElement.BurgerMenu));
		Game.Run("drag 1000 700 500 1100 0.3", "wait 1");
		Assert.True(Game.Visible(UIElement.BurgerMenu)); // drifts too far up to count as a swipe
		// A purely horizontal swipe of 700 pixels to the left closes the menu.
		Assert.Contains("state=Closed", Game.Run("drag 1000 700 300 700 0.3", "wait 1"));
		Assert.False(Game.Visible(UIElement.BurgerMenu));
		// Escape closes the menu as well.
		Game.Run("tap menuButton/UIButton.OnClick", "wait 1", "key Escape", "wait 1");
		Assert.False(Game.Visible(UIElement.BurgerMenu));
		// The switch option moves the game from battleA to battleB.
		Menu("switchBattlefield");
		Assert.Equal(eBattle.battleB, Data.currentBattle);
	}

	/// <summary>
	/// Each row gives the option name, the screen it should show and the analytics event it logs.
	/// </summary>
	[Theory]
	[InlineData("achievements", UIElement.Achievements, "achievements screen")]
	[InlineData("index", UIElement.IndexMenu, "indexes screen")]
	[InlineData("overview", UIElement.CampaignOverview, "campaign overview screen")]
	[InlineData("settings", UIElement.SettingsMenu, "settings screen")]
	[InlineData("credits", UIElement.Credits, "credits screen")]
	public void EachOptionOpensItsScreenOverTheMapAndBackReturnsToTheMenu(string option, UIElement screen, string tracked)
	{
		Game.StartWithProfile();
		Assert.Contains("[analytics] " + tracked, Menu(option));
		Assert.True(Game.Visible(screen));
		Assert.False(Game.Visible(UIElement.MapScreen));
		// Back from an option screen returns to the open menu and not to the map; choosing the map
		// option then hides that screen.
		Game.Run("key Escape", "wait 1");
		Assert.True(Game.Visible(UIElement.BurgerMenu));
		Game.Run("tap mapOption/BurgerMenuOption.Select", "wait 2");
		Assert.True(Game.Visible(UIElement.MapScreen));
		Assert.False(Game.Visible(screen));
	}

	[Fact]
	public void MedalsUnlockedByTheirRulesQueueShowOnAchievementsAndSurviveARestart()
	{
		Game.StartWithProfile();
		var profile = UserProfileManager.GetCurrentUserProfile();
		// Viewing the first three map layers and watching every chapter meets two medal rules.
		// Their popups queue, so the second appears only once the first is acted on.
		for (int i = 0; i < 3; i++) profile.SetMapLayerViewed((MapLayers.eMap)i);
		for (int i = 0; i < DataA.chapters.Length; i++) profile.SetChapterWatched((Chapter)i);
		Assert.Contains("AchievementPopup/titleLabel \"MUNITIONS I\"", Game.Run("wait 2", "screen"));
		string shown = Game.Run("tap AchievementPopup.GoToAchievements", "wait 3", "screen");
		Assert.True(Game.Visible(UIElement.Achievements));
		Assert.Contains("progressPercent \"11%\"", shown);
		Assert.Contains("medal_16/achieved \"AWARDED ON", shown);
		Assert.Contains("AchievementPopup/titleLabel \"OPERATIONS I\"", shown);
		// Quitting saves the medals as comma-joined id,date pairs, the same shape ImportMedalData
		// reads below. Cutting the string at ",medal_18" drops that entry and everything after it.
		Game.Run("key Escape", "wait 2", "quit");
		// A save from before medal_18 was in the table: it loads with medal_18 locked.
		string saved = PlayerPrefs.GetString("UserProfile_Tom_Medals");
		PlayerPrefs.SetString("UserProfile_Tom_Medals", saved.Substring(0, saved.IndexOf(",medal_18")));
		PlayerPrefs.Save();
		// The shortened save still loads. Both earned medals survive, the missing medal_18 reads
		// as locked, and the total counts just two.
		Game.StartWithProfile(keepPrefs: true);
		Assert.True(UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked("medal_16"));
		Assert.True(UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked("medal_10"));
		Assert.False(UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked("medal_18"));
		Assert.Equal(2, UserProfileManager.GetCurrentUserProfile().GetTotalMedals());
	}

	[Fact]
	public void OverviewListsTheCampaignJumpsByLinksShowsTheMapAndGivesMedal01AtTheEnd()
	{
		Game.StartWithProfile();
		Menu("overview");
		Assert.Contains("bodyPrefab(Clone)/title \"INTRODUCTION: 1917\"", Game.Run("wait 2", "screen"));
		// Dragging the overview down 1000 pixels reaches its end, which awards medal_01.
		Assert.Contains("id=medal_01", Game.Run("drag 1000 300 1000 1300 0.3", "wait 2"));
		Assert.Contains("endPrefab(Clone)/4 \"THE BATTLE OF MENIN ROAD\"", Game.Run("screen"));
		// After link 3 is followed, the private panel field is read through reflection to check
		// where the panel scrolled to.
		Game.Run("key Escape", "wait 2", "tap EndOverviewComponent.LinkPressed 3", "wait 2");
		Assert.InRange(((DragPanel)Game.Find<CampaignOverviewScreen>().GetType().GetField("panel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Game.Find<CampaignOverviewScreen>())).CurrentHeight, 1360, 1376);
		var map = Game.Find<CampaignOverviewScreen>().transform.Find("overviewMap").gameObject;
		// Escape closes the overview map first and leaves the overview screen open.
		Game.Run("tap CampaignOverviewScreen.SetMapVisible", "wait 2");
		Assert.True(map.activeSelf);
		Game.Run("key Escape", "wait 2");
		Assert.False(map.activeSelf);
		Assert.True(Game.Visible(UIElement.CampaignOverview));
	}

	[Fact]
	public void CreditsAreBuiltFromDataOpenTheirLinksAndScrollToMedal07()
	{
		Game.StartWithProfile();
		// The credit names are built from data. The link button logs the address it opens, and
		// letting the credits run for 95 seconds awards medal_07.
		Assert.Contains("Brightwell Studio", Menu("credits"));
		Assert.Contains("[url] http://www.service-heritage.example/Pages/home.aspx", Game.Run("tap underline(Clone)/CreditsButton.CreditsLinkPressed"));
		Assert.Contains("id=medal_07", Game.Run("wait 95"));
	}

	[Fact]
	public void SettingsAreSavedAndAppliedAtTheNextStart()
	{
		Game.StartWithProfile();
		Menu("settings");
		Assert.Contains("quality=2", Game.Run("tap SettingsScreen.SetQuality 7")); // clamped to the highest level
		// Volume is applied at once. After the restart, quality level 1 is labelled MEDIUM and
		// volume 0.4 is shown as 40%.
		Game.Run("tap SettingsScreen.SetVolume 0.4", "tap SettingsScreen.SetQuality 1", "tap SettingsScreen.ToggleTutorials");
		Assert.Equal(0.4f, Game.Find<Main>().ambientAudio.volume, 4);
		Game.Run("quit");
		Game.StartWithProfile(keepPrefs: true);
		Assert.Equal(0.4f, Game.Find<Main>().ambientAudio.volume, 4);
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		Assert.False(Settings.Tutorials);
		string shown = Menu("settings");
		Assert.Contains("volumeLabel \"40%\"", shown);
		Assert.Contains("qualityLabel \"MEDIUM\"", shown);
	}

	[Fact]
	public void HelpOpensPlaysItsVideoAndBackClosesIt()
	{
		Game.StartWithProfile();
		Menu("help");
		Assert.True(Game.Visible(UIElement.Help));
		Assert.Contains("[video] video/Bofap_Help.mp4", Game.Run("tap HelpScreen.PlayHelpVideo", "wait 1.5"));
		Game.Run("key Escape", "wait 2");
		Assert.False(Game.Visible(UIElement.Help));
	}

	[Fact]
	public void BackClosesTheStoryPopupAbortsTheChapterAndClosesTheMedalPopup()
	{
		// With explore false the story popup stays open, and Escape closes it with the same event
		// its explore button logs.
		Game.StartWithProfile(explore: false);
		Assert.Contains("[analytics] explore {battlefield=battleA}", Game.Run("key Escape", "wait 1"));
		Assert.False(StoryOfDayPopup.Instance.IsOpen);
		Game.Run("tap chaptersButton/UIButton.OnClick", "wait 1", "tap Chapter1/ChapterDisplay.Selected", "wait 3");
		Assert.True(ChapterMenu.Instance.IsPlayingOrPaused);
		// Escape while a chapter is playing stops it.
		Game.Run("key Escape", "wait 1");
		Assert.False(ChapterMenu.Instance.IsPlayingOrPaused);
		// Unlocking a medal directly shows its popup, and the first Escape arrives only 0.1
		// seconds later.
		UserProfileManager.GetCurrentUserProfile().SetMedalUnlocked("medal_07");
		Game.Run("wait 0.1", "key Escape", "wait 2");
		Assert.True(AchievementPopup.Instance.isActive); // still sliding in: back is not handled yet
		Game.Run("key Escape", "wait 5");
		Assert.False(Game.Visible(UIElement.AchievementPopup));
	}

	[Fact]
	public void EverythingExploredGivesMedal18WithoutTheDioramaVideos()
	{
		Game.StartWithProfile();
		var profile = UserProfileManager.GetCurrentUserProfile();
		var tables = new System.Collections.IEnumerable[] { Data.photo, Data.diary, DataApp.people, Data.model, Data.diorama };
		// Every item in these five tables is marked explored, and so is every video outside the
		// Diorama category, so medal_18 must unlock without the diorama videos.
		foreach (DItem item in tables.SelectMany(t => t.Cast<DItem>())) profile.SetContentExplored(item);
		foreach (DVideoIndex video in Data.videoIndex) if (video.category != "Diorama") profile.SetContentExplored(video.id);
		profile.StartCheckExploredMedalUnlocks();
		// The wait gives the check started above time to finish before the medal is read.
		Game.Run("wait 1");
		Assert.True(profile.GetMedalUnlocked("medal_18"));
	}

	/// <summary>
	/// Zero medals give the lowest rank and 0%, and eighteen give the highest rank and 100%.
	/// </summary>
	[Theory]
	[InlineData(0, "Private ", "0%")]
	[InlineData(18, "General ", "100%")]
	public void RankAndProgressFollowTheMedalCount(int medals, string rank, string percent)
	{
		var profile = new UserProfile("Rank");
		// A bare profile is fed id,date pairs in which the first medals entries get a real date
		// and the rest get DateTime.MinValue, which the profile reads as locked.
		profile.ImportMedalData(string.Join(",", Data.medals.Cast<DataAppTypes.Medals>().Select((m, i) => m.id + "," + (i < medals ? new DateTime(2020, 1, 2) : DateTime.MinValue))));
		Assert.Equal(rank, profile.GetRank().name);
		// The int cast cuts the progress down to a whole percent.
		Assert.Equal(percent, (int)(profile.GetGlobalMedalProgress() * 100) + "%");
	}
}
