/*
 * Drives the game without a display: Game.StartWithProfile sets up a profile for a battle, and
 * Game.Run plays scripted commands such as taps on named buttons, key presses and timed waits,
 * returning the analytics and log lines printed meanwhile. The tests check those lines,
 * Player.ScreenText, Main's state, Time.timeScale and the main camera's transform. They cover the
 * chapter menu, a chapter played to its end popup, the last chapter's story complete popup, story
 * of the day, pause and resume, aborting a chapter, the continue row and a battle's medal. With
 * false as its second argument, StartWithProfile leaves the story of the day popup open, and the
 * tests that tap it rely on this.
 */
using System;
using UnityEngine;
using Xunit;

public class ChapterTests
{
	[Fact]
	public void ChapterPanelListsTheChaptersAndAPlayedChapterEndsInItsPopupAndIsMarkedWatched()
	{
		var profile = Game.StartWithProfile(eBattle.battleA);
		string printed = Game.Run("tap chaptersButton/UIButton.OnClick", "wait 1");
		Assert.Contains("[analytics] chapters panel {battlefield=battleA, state=Open}", printed);
		string screen = Player.ScreenText();
		Assert.Contains("visible: MapScreen, ChapterMenu", screen);
		Assert.Contains("rowContainer/Chapter7/titleLabel \"Aftermath\"", screen);
		Assert.Contains("rowContainer/Chapter1/timeLabel \"30/07\n05:30\"", screen);
		// Chapter 6 has no scene rows in the first commit: it plays no cues and ends at once.
		printed = Game.Run("tap Chapter6/ChapterDisplay.Selected", "wait 1");
		Assert.Contains("[analytics] chapter {battlefield=battleA, name=The Battle of Polygon Wood, id=chapter_06}", printed);
		Assert.Contains("[analytics] end of chapter popup {battlefield=battleA, chapter=The Battle of Polygon Wood}", printed);
		Assert.Contains("label _EndChapterPopup/titleLabel \"THE BATTLE OF POLYGON WOOD\"", Player.ScreenText());
		Assert.True(profile.GetChapterWatched(Chapter.Chapter6));
		Assert.Equal(Chapter.Chapter6, profile.battleALastChapterWatched);
		printed = Game.Run("tap EndChapterPopup.Explore", "wait 2", "tap chaptersButton/UIButton.OnClick");
		Assert.Contains("[analytics] chapter explore {battlefield=battleA, chapter=The Battle of Polygon Wood}", printed);
		Assert.DoesNotContain("_EndChapterPopup/", Player.ScreenText());
		// Reopening the menu greys out the title of the watched chapter 6, while chapter 5, which
		// was never watched, keeps the body colour.
		Assert.Equal(Colors.DisabledGrey, ChapterMenu.Instance.GetChapterDisplay(Chapter.Chapter6).titleLabel.color);
		Assert.Equal(Colors.FontBody, ChapterMenu.Instance.GetChapterDisplay(Chapter.Chapter5).titleLabel.color);
	}

	[Fact]
	public void TheBattlesLastChapterPlaysItsCuesThenOffersTheStoryCompleteChoices()
	{
		Game.StartWithProfile(eBattle.battleA);
		// Ten seconds into chapter 7 the chapter is still playing, so the state, the current
		// chapter and the camera rig can be checked mid-chapter.
		Game.Run("tap chaptersButton/UIButton.OnClick", "wait 1", "tap Chapter7/ChapterDisplay.Selected", "wait 10");
		Assert.Equal(Main.eState.chapter, Main.GetState());
		Assert.Equal(Chapter.Chapter7, ChapterMenu.CurrentChapter);
		// While a chapter plays, the main camera hangs under the scene's tween camera; after an
		// abort the parent is null again.
		Assert.Equal("SceneTweenCamera", Camera.main.transform.parent.name);
		// Comparing the ToString forms matches the positions only to their printed precision,
		// which keeps float rounding from failing the test.
		Assert.Equal(new Vector3(36.2f, 15.6f, -70.4f).ToString(), Camera.main.transform.position.ToString());
		Assert.Contains("label UI Root/Camera/MapScreen/pauseButton/label \"PAUSE\"", Player.ScreenText());
		// Sixty-two more seconds run the chapter's remaining cues to the end.
		string printed = Game.Run("wait 62");
		Assert.Contains("[log] Trigger line\tNew line", printed);
		Assert.Contains("[analytics] end scene {battlefield=battleA, title=Aftermath}", printed);
		Assert.Contains("[analytics] story complete screen {battlefield=battleA}", printed);
		// The battle's last chapter ends in the story complete popup and not in the end of chapter
		// popup.
		Assert.DoesNotContain("end of chapter popup", printed);
		Assert.DoesNotContain("[exception]", printed);
		Assert.Equal(Main.eState.explore, Main.GetState());
		string screen = Player.ScreenText();
		Assert.Contains("label _StoryCompletePopup/aftermathTitleLabel \"AFTERMATH\"", screen);
		Assert.Contains("label _StoryCompletePopup/nextBattleTitleLabel \"THIRD YPRES, PART TWO\"", screen);
		// Switching battlefield from the popup makes battleB the current battle and closes the
		// popup.
		printed = Game.Run("tap StoryCompletePopup.SwitchBattlefield", "wait 2");
		Assert.Contains("[analytics] story complete switch campaign {battlefield=battleA, tobattlefield=battleB}", printed);
		Assert.Equal(eBattle.battleB, Data.currentBattle);
		Assert.DoesNotContain("_StoryCompletePopup/", Player.ScreenText());
	}

	[Fact]
	public void StoryOfTheDayPlaysTheBattlesFirstChapter()
	{
		Game.StartWithProfile(eBattle.battleB, false);
		Assert.True(StoryOfDayPopup.Instance.IsOpen);
		string printed = Game.Run("tap StoryOfDayPopup.PlayStoryOfTheDay", "wait 1");
		Assert.Contains("[analytics] story of the day {battlefield=battleB}", printed);
		Assert.Contains("[analytics] chapter {battlefield=battleB, name=The Battle of Broodesiende, id=chapter_01}", printed);
		Assert.Contains("[analytics] scene {battlefield=battleB, title=The Battle of Broodesiende} timed", printed);
		Assert.False(StoryOfDayPopup.Instance.IsOpen);
		Assert.Equal(Main.eState.chapter, Main.GetState());
		Assert.Equal(Chapter.Chapter1, ChapterMenu.CurrentChapter);
	}

	[Fact]
	public void PauseFreezesTheChapterAndResumeGoesOn()
	{
		Game.StartWithProfile(eBattle.battleA, false);
		Game.Run("tap StoryOfDayPopup.PlayStoryOfTheDay", "wait 3");
		string printed = Game.Run("tap pauseButton/UIButton.OnClick", "wait 0.1");
		// The position is taken once the pause has taken effect, so the three-second wait that
		// follows can show that the camera did not move.
		Vector3 at = Camera.main.transform.position;
		Assert.Contains("[analytics] pause chapter {battlefield=battleA, state=Paused}", printed);
		Assert.Equal(Main.eState.chapterPaused, Main.GetState());
		// A time scale of 0 is what freezes the chapter; the abort test checks that it returns to
		// 1.
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("pauseButton/label \"RESUME\"", Game.Run("wait 3", "screen"));
		Assert.Equal(at, Camera.main.transform.position);
		printed = Game.Run("tap pauseButton/UIButton.OnClick", "wait 1");
		Assert.Contains("[analytics] pause chapter {battlefield=battleA, state=Resumed}", printed);
		Assert.Equal(Main.eState.chapter, Main.GetState());
		// Once resumed, a second of play moves the camera away from where it was frozen.
		Assert.NotEqual(at, Camera.main.transform.position);
	}

	/// <summary>
	/// Escape is tried both while playing and while paused, the timeline slider while playing and
	/// the menu button while paused; each abort must end the scene the same way.
	/// </summary>
	[Theory]
	[InlineData("key Escape", false)]
	[InlineData("key Escape", true)]
	[InlineData("tap Timeline.SliderChanged", false)]
	[InlineData("tap menuButton/UIButton.OnClick", true)]
	public void AbortingStopsTheChapterAndLeavesTheMapToTheUser(string abort, bool paused)
	{
		Game.StartWithProfile(eBattle.battleA, false);
		Game.Run("tap StoryOfDayPopup.PlayStoryOfTheDay", "wait 3");
		if (paused) Game.Run("tap pauseButton/UIButton.OnClick", "wait 0.1");
		string printed = Game.Run(abort, "wait 1");
		Assert.Contains("[analytics] end scene {battlefield=battleA, title=The case for Third Ypres}", printed);
		Assert.Equal(Main.eState.explore, Main.GetState());
		// Even an abort made while paused must put the time scale back to 1.
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(Camera.main.transform.parent);
		Assert.Equal(Chapter.Intro, ChapterMenu.CurrentChapter);
		Assert.DoesNotContain("pauseButton", Player.ScreenText());
		// Five more seconds pass to show that the end of chapter popup does not appear later on
		// for an aborted chapter.
		Assert.DoesNotContain("end of chapter popup", Game.Run("wait 5"));
	}

	/// <summary>
	/// With Intro nothing is marked watched and the continue row plays chapter_01; with Chapter4
	/// marked it plays chapter_04.
	/// </summary>
	[Theory]
	[InlineData(Chapter.Intro, "chapter_01")]
	[InlineData(Chapter.Chapter4, "chapter_04")]
	public void ContinueRowsPlayTheLastWatchedChapterOrTheFirst(Chapter watched, string played)
	{
		var profile = Game.StartWithProfile(eBattle.battleA);
		if (watched != Chapter.Intro) profile.SetChapterWatched(watched);
		string printed = Game.Run("tap chaptersButton/UIButton.OnClick", "wait 1", "tap PlayLast/ChapterDisplay.Selected", "wait 0.1");
		Assert.Contains("id=" + played + "}", printed);
	}

	[Theory]
	[InlineData(eBattle.battleA, "medal_10")]
	[InlineData(eBattle.battleB, "medal_11")]
	public void WatchingEveryChapterOfABattleUnlocksItsMedal(eBattle battle, string medal)
	{
		var profile = Game.StartWithProfile(battle);
		// Marks chapters 1 to Data.chapters.Length - 1 as watched, leaving index 0 unmarked.
		for (int i = 1; i < Data.chapters.Length; i++) profile.SetChapterWatched((Chapter)i);
		Assert.False(profile.GetMedalUnlocked(medal));
		// SetChapterWatched alone does not unlock the medal, as the assert before this shows;
		// opening the end of chapter popup is what unlocks it.
		EndChapterPopup.OpenEndChapterMenu(Data.chapters[0]);
		Assert.True(profile.GetMedalUnlocked(medal));
		Assert.Contains("_EndChapterPopup/titleLabel", Player.ScreenText());
	}
}
