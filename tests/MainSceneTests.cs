/*
 * Drives the main scene through the Game harness. Each test starts the game, feeds scripted tap,
 * drag, key and wait commands through Game.Run, and then checks the lines logged to Player.Output,
 * the text of UI labels, which UI elements are visible and the state of static managers. The tests
 * cover the loading screen that is held until a profile exists, creating and checking profiles,
 * the story of the day popup, map camera gestures, the timeline, switching battles and going home.
 * StartWithProfile begins with a profile named Tom, and keepPrefs: true restarts over the saved
 * preferences so earlier state can be read back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MainSceneTests
{
	/// <summary>
	/// Reads the UILabel text on the object at this hierarchy path. GameObject.Find returns null
	/// for a missing or inactive object, so a wrong path throws here instead of failing an
	/// assertion.
	/// </summary>
	static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }

	[Fact]
	public void MainSceneLoadsTheBattleAndHoldsTheLoadingScreenUntilAProfileIsChosen()
	{
		// With no profile yet, the battle loads behind a loading screen that stays up, and the
		// title offers a new profile.
		Game.StartMain();
		Assert.DoesNotContain(Player.Output, l => l.StartsWith("[exception]"));
		Assert.Contains("[analytics] quality settings {battlefield=battleA, memoryamount=2048, qualitysettings=2}", Player.Output);
		Assert.Contains("[analytics] loading screen {battlefield=battleA} timed", Player.Output);
		Assert.Contains("[analytics] end loading screen {battlefield=battleA}", Player.Output);
		Assert.Contains("[audio] play MusicInAppAmbience", Player.Output);
		Assert.True(Game.Visible(UIElement.LoadingScreen));
		Assert.False(Game.Visible(UIElement.MapScreen));
		Assert.Equal("NEW PROFILE", Label("_ProfileManagementScreen/titleLabel"));
		// Creating a profile and waiting removes the loading screen and shows the map, with the
		// timeline starting at battleA's start date.
		Game.Run("tap ProfileManagementScreen.CreateProfile Tom", "wait 2");
		Assert.False(Game.Visible(UIElement.LoadingScreen));
		Assert.True(Game.Visible(UIElement.MapScreen));
		Assert.Equal(Settings.battleAStartDate, TimeManager.firstDate);
	}

	[Fact]
	public void ACreatedProfileIsSavedAndGreetedAfterARestart()
	{
		Game.StartWithProfile();
		// keepPrefs reloads the profile StartWithProfile saved, so the returning-user event, the
		// greeting and the current name all come from storage.
		Game.StartMain(keepPrefs: true);
		Assert.Contains("[analytics] profile - returning user {battlefield=battleA}", Player.Output);
		Assert.Equal("WELCOME BACK, TOM", Label("_ProfileManagementScreen/titleLabel"));
		Assert.Equal("Tom", UserProfileManager.GetCurrentUserProfile().ProfileName);
		// Logging out empties the current profile, and the title switches to the change-profile
		// wording.
		Game.Run("tap ProfileManagementScreen.LogOut");
		Assert.True(UserProfileManager.IsCurrentProfileEmpty());
		Assert.Equal("CHANGE PROFILE", Label("_ProfileManagementScreen/titleLabel"));
	}

	/// <summary>
	/// The lower-case "tom" is refused although the saved name is "Tom", so the taken check ignores
	/// letter case.
	/// </summary>
	[Theory]
	[InlineData("  ", "Please enter a name.")]
	[InlineData("tom", "That name is already taken.")]
	[InlineData("Tom, Ann", "A name may not contain a comma.")] // the stored list of names is comma-joined
	public void AnEmptyTakenOrCommaNameIsRefused(string name, string message)
	{
		Game.StartWithProfile();
		Game.Run("tap ProfileManagementScreen.OpenProfileManagementScreen false", "tap ProfileManagementScreen.ShowCreatePage");
		ProfileManagementScreen.Instance.CreateProfile(name);
		Assert.Equal(message, Label("_ProfileManagementScreen/messageLabel"));
		// Only the profile from the start remains, so a refused name stores nothing.
		Assert.Single(UserProfileManager.GetKnownUserProfiles());
	}

	[Fact]
	public void StoryOfTheDayShowsItsCopyAndExploreClosesIt()
	{
		Game.StartMain();
		Assert.Contains("[analytics] story of the day popup {battlefield=battleA}", Player.Output);
		// The popup's title and explore label are taken from the copy table by these ids.
		Assert.Equal(Data.copy["copy_storyOfTheDay"].title, Label("_StoryOfDayPopup/titleLabel"));
		Assert.Equal(Data.copy["copy_storyPopup_explore"].description, Label("_StoryOfDayPopup/exploreLabel"));
		// After the profile is created, the explore tap closes the popup and removes its label
		// object from the scene.
		string printed = Game.Run("tap ProfileManagementScreen.CreateProfile Tom", "tap StoryOfDayPopup.Explore", "wait 1");
		Assert.Contains("[analytics] explore {battlefield=battleA}", printed);
		Assert.False(StoryOfDayPopup.Instance.IsOpen);
		Assert.Null(GameObject.Find("_StoryOfDayPopup/titleLabel"));
	}

	[Fact]
	public void TheMapCameraPansZoomsTiltsFliesAndResetsFromTheCompass()
	{
		Game.StartWithProfile(eBattle.battleB);
		var cam = Camera.main.transform;
		Vector3 start = cam.position;
		// A one-finger vertical drag pans the camera more than 3 units without changing its
		// height.
		Game.Run("drag 1024 400 1024 200 0.5", "wait 1");
		Assert.True(Vector3.Distance(cam.position, start) > 3 && cam.position.y == start.y);
		float y = cam.position.y;
		// Two fingers moving apart zoom in, which lowers the camera.
		Game.Run("drag 900 400 700 400 0.5 1150 400 1350 400", "wait 1");
		Assert.True(cam.position.y < y);
		// Two fingers dragged down together tilt the camera past a 40 degree pitch.
		Game.Run("drag 900 400 900 600 0.5 1150 400 1150 600", "wait 1");
		Assert.True(cam.eulerAngles.x > 40);
		// Two short taps on the same point are handled as a double tap.
		Assert.Contains("[log] Double tap location", Game.Run("drag 1024 300 1024 300 0.02", "drag 1024 300 1024 300 0.02", "wait 3"));
		// The compass resets the camera to a fixed position and turns the compass opposite to the
		// camera's yaw: a yaw of 30 gives a z rotation of 330.
		Assert.Contains("[analytics] compass {battlefield=battleB}", Game.Run("tap Compass.ToggleCompass", "wait 2"));
		Assert.Equal(new Vector3(280, 114, 158), cam.position);
		Assert.Equal(360 - cam.eulerAngles.y, Game.Find<Compass>().transform.localEulerAngles.z, 2);
	}

	[Fact]
	public void DraggingTheTimeHandleMovesTheTimeAndItsLabel()
	{
		Game.StartWithProfile();
		// Dragging the time handle 400 pixels moves time to 0.25 of its range, and the label and
		// slider value follow it.
		Game.Run("drag 124 108 524 108 1", "wait 1");
		Assert.Equal(0.25, TimeManager.CurrentTimeNormalised, 2);
		Assert.Equal("12:00", Timeline.Instance.timeLabel.text);
		Assert.Equal(0.25f, Game.Find<UISlider>().value, 2);
	}

	[Fact]
	public void SwitchingTheBattleLoadsTheOtherBattlesDataMapAndDates()
	{
		Game.StartWithProfile();
		// Switching from battleA loads battleB's data, first date and UI layouts, and opens a new
		// story popup for it.
		string printed = Game.Run("tap Main.StartSwitchBattlefield", "wait 3");
		Assert.Equal(eBattle.battleB, Data.currentBattle);
		Assert.Equal(Settings.battleBStartDate, TimeManager.firstDate);
		Assert.Contains("[log] REBUILD UI/ContextItemLayouts/Ripped/Pozieres/", printed);
		Assert.Contains("[analytics] story of the day popup {battlefield=battleB}", printed);
		Assert.True(Game.Visible(UIElement.MapScreen));
		// Afterwards only the map screen's UIState is visible, so the switch leaves no other
		// screen open.
		Assert.Equal(new[] { "MapScreen" }, UnityEngine.Object.FindObjectsOfType<UIState>().Where(s => s.IsVisible).Select(s => s.state.ToString()));
		Game.Run("tap chaptersButton/UIButton.OnClick", "wait 1");
		// The chapter list now shows battleB's chapter times, with the date and the time on two
		// lines.
		Assert.Contains("rowContainer/Chapter5/timeLabel \"13/10\n10:00\"", Player.ScreenText());
	}

	[Fact]
	public void TheHomeButtonLoadsTheHomeSceneEvenFromAPlayingChapter()
	{
		// With explore false the story popup stays open, so its chapter can be played before the
		// home button is pressed.
		Game.StartWithProfile(eBattle.battleB, false);
		string printed = Game.Run("tap StoryOfDayPopup.PlayStoryOfTheDay", "wait 2", "tap Main.LoadHomeScreen", "wait 5");
		// The home scene is build index 0, and loading it while a chapter plays must log no
		// exception.
		Assert.Equal(0, Application.loadedLevel);
		Assert.Contains("[analytics] home screen {battlefield=battleB}", printed);
		Assert.DoesNotContain("[exception]", printed);
		Assert.Contains("sprite HomeScene/texTitle \"\" alpha 1 ", Player.ScreenText());
	}
}
