/*
 * Drives the debug tools end to end. Each test reaches the map through Game, turns debug mode on
 * by tapping the FPS label via StartDebug, then presses debug panel buttons by their labels with
 * "gui" commands. Results are read in three ways: from the lines the commands print (Game.Run),
 * from the widgets drawn in the last GUI frame (Gui), and from game state read directly. Dispose
 * turns debug mode back off after each test, because the setting is static and the tests run one
 * after another in the same process.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DebugTests : IDisposable
{
	/// <summary>
	/// xUnit disposes each test's instance, so the static debug flag never carries into the next
	/// test.
	/// </summary>
	public void Dispose() { Settings.DebugMode = false; }

	// Into the map with a new profile, then the FPS label tapped.
	static void StartDebug()
	{
		// explore is false, so the story of the day popup is not dismissed through its Explore
		// button.
		Game.StartWithProfile(explore: false);
		Game.Run("tap DisplayFps.ToggleDeubg", "wait 1");
	}

	/// <summary>
	/// Unlike Game.Run, this returns the widgets recorded in the last drawn GUI frame, one per
	/// line. The 0.05 second wait lets a frame be drawn after the commands, so the panel they
	/// opened is in the record.
	/// </summary>
	static string Gui(params string[] commands) { Game.Run(commands); Game.Run("wait 0.05"); return string.Join("\n", GUIRecord.LastFrame); }

	[Fact]
	public void TappingTheFpsLabelTurnsDebugModeAndItsPanelsOnAndOff()
	{
		Game.StartMain();
		Game.Run("tap ProfileManagementScreen.CreateProfile Tester", "wait 1");
		// Before the label is tapped, no debug panel button is drawn.
		Assert.DoesNotContain("[button] Chapters", GUIRecord.LastFrame);
		Game.Run("tap DisplayFps.ToggleDeubg", "wait 1");
		Assert.True(Settings.DebugMode);
		Assert.True(Main.Instance.debugFeatures.activeSelf);
		Assert.Contains("[label] State: explore", GUIRecord.LastFrame);
		Assert.Contains(GUIRecord.LastFrame, l => l.StartsWith("[label] 60.00 FPS Quality: "));
		// The debug GUI line and the FPS label show the same rate.
		Assert.Equal("60.00 FPS", Game.Find<DisplayFps>().GetComponent<UILabel>().text);
		// A second tap switches the debug panels off again.
		Game.Run("tap DisplayFps.ToggleDeubg", "wait 0.1");
		Assert.False(Main.Instance.debugFeatures.activeSelf);
		Assert.DoesNotContain("[button] Chapters", GUIRecord.LastFrame);
	}

	[Fact]
	public void ChaptersPanelPlaysPausesAndStopsAChapter()
	{
		StartDebug();
		// The analytics line carries the chosen chapter's battlefield, name and id.
		string printed = Game.Run("gui Chapters", "gui sc 2, Pilckem Ridge", "wait 1");
		Assert.Contains("[analytics] chapter {battlefield=battleA, name=Pilckem Ridge, id=chapter_02}", printed);
		Assert.True(StorySceneManager.isPlaying);
		// Play/Pause toggles the time scale: the first press freezes time at 0 and the second
		// restores it to 1.
		Game.Run("gui Play/Pause");
		Assert.Equal(0f, Time.timeScale);
		Game.Run("gui Play/Pause", "gui Chapters");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(ChapterManager.isPlaying);
	}

	[Fact]
	public void CameraPanelSetsTheOverviewPoseCopiesItAndResets()
	{
		StartDebug();
		// Overview Mode moves the camera to a fixed pose, and Copy prints that pose as two comma
		// triplets separated by a tab.
		Assert.Contains("[clipboard] 280,114,158\t53,270,0", Game.Run("gui Camera", "gui Overview Mode", "gui Copy"));
		Game.Run("gui Reset");
		// Reset puts the camera back at posA of fromllesCameraSettings.
		Assert.Equal(CameraControlSimple.Instance.fromllesCameraSettings.posA, Camera.main.transform.position);
	}

	[Fact]
	public void ScenesPanelPreviewsASceneTriggersItemsAndPicksGroundPoints()
	{
		StartDebug();
		// Scene 1 is previewed for 8 seconds before the panel is reopened, so the label for its
		// fourth item is listed.
		Assert.Contains("[label] #4 . camera\t\t//Copy of New camera", Gui("gui Scenes", "gui Scene 1", "gui Play", "wait 8", "gui Scenes"));
		Assert.True(StorySceneManager.isPlaying);
		Assert.Contains("[log] Trigger camera\tCopy of New camera", Game.Run("gui Do"));
		Game.Run("gui Stop");
		Assert.False(StorySceneManager.isPlaying);
		// The right mouse button enters point picking, which this label prompts for.
		Assert.Contains("[label] Right Click to add points", Gui("key Mouse1"));
		// In the copied ground point the height is 0.7, while x and z may be any signed decimal.
		Assert.Matches(@"\[clipboard\] [\d.-]+, 0\.7, [\d.-]+", Game.Run("gui Copy 3D"));
		Assert.Contains("[log] Trigger show\tExplosion", Game.Run("gui Show All"));
	}

	[Fact]
	public void PerformancePanelTurnsTheUiAndTerrainOffAndOn()
	{
		StartDebug();
		Assert.Contains("[label] 60.00 FPS", Gui("gui Performance"));
		// The asserts show what these switches do: Off#3 and Off#8 destroy the UI root and the map
		// units, and On#3 and On#8 bring them back.
		Game.Run("gui Off#3", "gui Off#8");
		Assert.Null(GameObject.Find("UI Root"));
		Assert.Null(Game.Find<MapUnits>());
		Game.Run("gui On#3", "gui On#8");
		Assert.NotNull(GameObject.Find("UI Root"));
		Assert.NotNull(Game.Find<MapUnits>());
	}

	[Fact]
	public void UserProfilePanelClearsProgressAndDeletingAllReopensTheProfileScreen()
	{
		StartDebug();
		Game.Run("key S", "gui UserProfile", "gui Clear Discovered");
		// After clearing, only video_intro remains in the explored data.
		Assert.Equal("video_intro", UserProfileManager.Current.ExportExploredData());
		string printed = Game.Run("gui DELETE ALL PROFILES");
		Assert.Empty(UserProfileManager.GetKnownUserProfiles());
		Assert.Null(UserProfileManager.Current);
		// Deleting every profile also starts a new-profile flow, which is tracked.
		Assert.Contains("[analytics] profile - new profile {battlefield=battleA}", printed);
	}

	[Fact]
	public void CoordinatesNodeInfoAndDataPanelsShowWhatWasPicked()
	{
		StartDebug();
		// The camera position is read before any command, so the expected clipboard text,
		// formatted to three decimals, matches what Copy to Clipboard prints.
		var p = Camera.main.transform.position;
		Assert.Contains("[label] Name: Main Camera", Gui("gui Get Coords", "gui Object Coords"));
		Assert.Contains("[clipboard] " + p.x.ToString("F3") + ", " + p.y.ToString("F3") + ", " + p.z.ToString("F3"), Game.Run("gui Copy to Clipboard"));
		Assert.Contains("[label] Tap on a map node for info", Gui("gui Node Info"));
		// Tapping a node shows the id of the first event.
		Assert.Contains("[label] Node: " + Data.events[0].id, Gui("tap MapNode.Selected"));
		Assert.Contains("[label] Big Data", Gui("gui Data"));
	}

	[Fact]
	public void ProfileTestPanelCreatesLoadsAndDeletesProfiles()
	{
		StartDebug();
		Game.Run("gui Create");
		// Create adds a profile named John Doe after the existing Tom and makes it current.
		Assert.Equal("John Doe", UserProfileManager.Current.ProfileName);
		Assert.Equal(new[] { "Tom", "John Doe" }, UserProfileManager.GetKnownUserProfiles());
		// Load and then Delete#3 leave Tom as the only profile and the current one.
		Game.Run("gui Load", "gui Delete#3");
		Assert.Equal("Tom", UserProfileManager.Current.ProfileName);
		Assert.Equal(new[] { "Tom" }, UserProfileManager.GetKnownUserProfiles());
	}

	[Fact]
	public void MediaAndProfileViewsLabelTheirPageInDebugMode()
	{
		StartDebug();
		var item = Data.events[0].assetItems[0];
		// The item is selected directly on the bar rather than by a tap, and in debug mode its
		// name is then drawn as a label.
		ContextBar.Instance.SelectedDataItem(Data.events[0], item);
		Assert.Contains("[label] " + item.name, Gui("wait 2"));
		Game.Run("tap MediaView.PlusButtonPressed", "wait 2");
		Assert.False(Game.Visible(UIElement.MediaView));
		// The label is still drawn after the plus button has closed the media view.
		Assert.Contains("[label] " + item.name, Gui("wait 0.1"));
	}
}
