/*
 * Exercises the map's events bar and the media, profile and video views it opens. StartMap reaches
 * the map with a new profile and can open the bar. Tests then tap nodes, cards and buttons, drag
 * across the screen between given pixel positions, and use Escape to step back. Checks read the
 * selected event and time from TimeManager, the visibility of UI elements, the on-screen text, and
 * the analytics, audio and video lines printed by the commands.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MediaTests
{
	// The map after loading, with a new profile and the events bar open.
	static void StartMap(bool openBar = true, eBattle battle = eBattle.battleA)
	{
		Game.StartWithProfile(battle);
		// The wait lets the bar finish opening.
		if (openBar) Game.Run("tap ContextBar.ToggleContextBar", "wait 1.5");
	}

	/// <summary>
	/// Returns the text of every label on screen, so titles can be found by their widget path.
	/// </summary>
	static string Screen() { return Player.ScreenText(); }

	[Fact]
	public void TappingAMapNodeSelectsItsEventTurnsTheCameraAndOpensTheEventsBar()
	{
		StartMap(false, eBattle.battleB);
		// The test expects the fifth MapNode found to be the node tapped below as
		// mapNode(Clone)#5.
		var node = UnityEngine.Object.FindObjectsOfType<MapNode>()[4];
		var turn = Camera.main.transform.eulerAngles;
		string printed = Game.Run("tap mapNode(Clone)#5/MapNode.Selected", "wait 4");
		Assert.Same(node.Data, TimeManager.LastEvent);
		// The time jumps to the event's normalised start, compared to six decimals.
		Assert.Equal(node.Data.timeA_normalised, TimeManager.CurrentTimeNormalised, 6);
		Assert.True(Game.Visible(UIElement.ContextBar));
		Assert.NotEqual(turn, Camera.main.transform.eulerAngles);
		Assert.Contains("[audio] play inMapEventOpen", printed);
		Assert.Contains("[analytics] events panel {battlefield=battleB, state=Open}", printed);
	}

	[Fact]
	public void TheEventsBarOpensAndClosesAndDraggingItMovesTheTime()
	{
		StartMap(false);
		Assert.Contains("state=Open}", Game.Run("tap ContextBar.ToggleContextBar", "wait 1.5"));
		double time = TimeManager.CurrentTimeNormalised;
		// A vertical drag on the open bar moves the current time.
		Game.Run("drag 1800 300 1800 1300 0.5", "wait 2");
		Assert.NotEqual(time, TimeManager.CurrentTimeNormalised);
		string printed = Game.Run("key Escape", "wait 1.5");
		Assert.Contains("[analytics] events panel {battlefield=battleA, state=Closed}", printed);
		Assert.False(Game.Visible(UIElement.ContextBar));
		Game.Run("tap ContextBar.ToggleContextBar", "wait 1.5");
		printed = Game.Run("drag 1400 700 1900 720 0.3", "wait 1.5");
		Assert.False(Game.Visible(UIElement.ContextBar));
		Assert.Contains("[analytics] events panel {battlefield=battleA, state=Closed}", printed); // a swipe closes as the button does
		// After the swipe, no touch is left held on the bar.
		Assert.False(ContextBar.IsTouching);
	}

	[Fact]
	public void ACardOpensTheEventsMediaPagesWhichScrollAndCloseBackToTheBar()
	{
		StartMap(false);
		// The first event's card has five areas across the bar (x 1368 to 2048): the third is its first photo.
		string printed = Game.Run("tap MapNode.Selected", "wait 4", "drag 1700 768 1700 768 0.1", "wait 2");
		Assert.True(Game.Visible(UIElement.MediaView));
		Assert.Contains("label UI Root/Camera/MediaView/eventName \"IN DETAIL: THE BATTLE OF POLYGON WOOD\"", Screen());
		Assert.Contains("{battlefield=battleA, name=Memorialising Polygon Wood, id=photo_BOP-AWM_E00822}", printed);
		// ScrollNext moves to the next media page, which is tracked with its own name and id.
		Assert.Contains("{battlefield=battleA, name=Polygon Wood after the Battle, id=photo_BOP-AWM_E01912}", Game.Run("tap MediaView.ScrollNext", "wait 1"));
		Assert.Contains("diaryPage(Clone)/durationLabel \"00:40\"", Screen());
		var profile = UserProfileManager.GetCurrentUserProfile();
		// Opening the card marks both the event and its first photo as explored.
		Assert.True(profile.GetContentExplored("PW_event_00"));
		Assert.True(profile.GetContentExplored("photo_BOP-AWM_E00822"));
		printed = Game.Run("tap MediaView.CloseMediaView", "wait 1.5");
		Assert.False(Game.Visible(UIElement.MediaView));
		Assert.True(Game.Visible(UIElement.ContextBar));
		// Closing returns to the bar and tracks a map screen visit.
		Assert.Contains("[analytics] map screen {battlefield=battleA}", printed);
	}

	[Fact]
	public void ThePlusButtonOpensThePersonAndBackReturnsToTheMediaView()
	{
		StartMap();
		// Selecting an event's person opens it in the media view, and the plus button opens the
		// full profile.
		Game.Run("tap ContextBar.SelectedDataItem PW_event_40 person_Charles_Henry_Brand", "wait 2", "tap MediaView.PlusButtonPressed", "wait 2");
		Assert.True(Game.Visible(UIElement.ProfileView));
		Assert.Contains("label UI Root/Camera/ProfileView/profileName \"CHARLES HENRY BRAND\"", Screen());
		// Escape steps back one view at a time.
		Game.Run("key Escape", "wait 1.5");
		Assert.False(Game.Visible(UIElement.ProfileView));
		Assert.True(Game.Visible(UIElement.MediaView));
		Assert.Contains("[analytics] map screen {battlefield=battleA}", Game.Run("key Escape", "wait 1.5"));
		Assert.False(Game.Visible(UIElement.MediaView));
	}

	[Fact]
	public void ACardsVideoAreaOpensItsVideoPage()
	{
		StartMap(false, eBattle.battleB);
		// The five areas split x 1368 to 2048 into widths of 136, so x 1400 falls in the first
		// area, which here opens a video page.
		string printed = Game.Run("tap MapNode.Selected", "wait 4", "drag 1400 768 1400 768 0.1", "wait 3");
		Assert.Contains("id=videoIndex_dio1}", printed);
		Assert.Contains("[video] video/diorama_vid1.mp4", printed);
	}

	[Fact]
	public void AVideoFadesToBlackPlaysAndFadesBack()
	{
		StartMap(false);
		var fade = Game.Find<FullScreenFade>().GetComponent<UISprite>();
		Game.Run("tap Main.PlayIntroVideo", "wait 0.3");
		// At 0.3 seconds the fade is partway, with its alpha between 0.1 and 0.9.
		Assert.True(FullScreenFade.Fading);
		Assert.InRange(fade.alpha, 0.1f, 0.9f);
		// The video plays once the screen is black, and afterwards the fade is back to clear.
		Assert.Contains("[video] video/BOP_IntroVid.mp4", Game.Run("wait 1.5"));
		Assert.False(FullScreenFade.Fading);
		Assert.Equal(0f, fade.alpha);
	}

	[Fact]
	public void ASwipeRightClosesTheMediaViewButAnUpwardDragOnlyTurnsThePage()
	{
		StartMap();
		Game.Run("tap ContextBar.SelectedDataItem PW_event_00 person_Sir_Douglas_Haig", "wait 2");
		// A vertical drag turns to the next person in the event.
		Assert.Contains("id=person_William_Riddell_Birdwood}", Game.Run("drag 1000 500 1000 1000 0.4", "wait 1.5"));
		Assert.True(Game.Visible(UIElement.MediaView));
		// A rightward horizontal drag closes the view.
		Game.Run("drag 600 800 1200 820 0.3", "wait 1.5");
		Assert.False(Game.Visible(UIElement.MediaView));
	}
}
