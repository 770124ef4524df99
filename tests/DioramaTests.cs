/*
 * Exercises the map panel's layers, legend and dioramas, and the diorama viewer opened from it.
 * OpenDiorama enables the dioramas tab, selects diorama2 and waits 10 seconds. The viewer it
 * returns is then driven by taps, drags and waits. Checks read overlay states, profile progress,
 * narration clips, the timeline slider, and the printed analytics and video lines.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class DioramaTests
{
	static DioramaViewer OpenDiorama()
	{
		Game.StartWithProfile();
		Game.Run("tap MapLayersAndLegend.EnableDioramas", "tap diorama2/MapLayerButton.Selected", "wait 10");
		return Game.Find<DioramaViewer>();
	}

	[Fact]
	public void MapPanelTabsAreTrackedALayerIsShownAndRecordedAndAVideoDioramaPlays()
	{
		var profile = Game.StartWithProfile();
		string printed = Game.Run("tap MapLayersAndLegend.EnableLayers", "tap layer1/MapLayerButton.Selected", "tap MapLayersAndLegend.EnableLegend",
			"tap MapLayersAndLegend.EnableDioramas", "tap diorama0/MapLayerButton.Selected", "wait 1.5");
		Assert.Contains("[analytics] map layers panel {battlefield=battleA}", printed);
		Assert.Contains("[analytics] map legend panel {battlefield=battleA}", printed);
		// Only the second overlay is active, matching the layer1 button.
		Assert.Equal(new[] { false, true, false }, MapLayers.Instance.overlayObjects.Select(o => o.activeSelf));
		Assert.True(profile.GetMapLayerViewed(MapLayers.eMap.marcLaurins));
		// Selecting diorama0 plays a video rather than opening the viewer, and marks that content
		// as explored.
		Assert.Contains("[video] video/diorama_vid2.mp4", printed);
		Assert.True(profile.GetContentExplored("diorama_vid2"));
		Game.Run("key Escape", "wait 1");
		Assert.False(MapLayersAndLegend.IsOpen);
	}

	[Fact]
	public void ADioramaLoadsItsLabelsFollowsTheTimelineNarratesAndHides()
	{
		var viewer = OpenDiorama();
		// The second audio source child is the narration; its clip name follows the timeline stop.
		var narration = viewer.GetComponentsInChildren<AudioSource>()[1];
		Assert.True(DioramaViewer.isActive);
		Assert.Contains("dioramaPage(Clone)/titleLabel \"MARK IV TANK BOGGED DOWN\"", Game.Run("screen"));
		Assert.Equal(5, viewer.GetComponentsInChildren<UIDioramaMarker>().Length);
		Assert.True(UserProfileManager.GetCurrentUserProfile().GetContentExplored("diorama_F1"));
		Assert.Equal("BOP_Dio_3_s1", narration.clip.name);
		Game.Run("tap node2/DioramaTimelineNode.OnClick", "wait 6");
		// Tapping node2 moves the slider to 0.4 and switches the narration to the s3 clip.
		Assert.Equal(0.4f, DioramaTimeline.Instance.slider.value, 3);
		Assert.Equal("BOP_Dio_3_s3", narration.clip.name);
		Assert.True(narration.isPlaying);
		Game.Run("tap marker3/AnnotationMarker.ButtonClicked", "wait 1");
		Assert.Equal("BOP_Dio_3_s4", narration.clip.name);
		// The CC button toggles the narration: the first tap pauses it and shows the play button,
		// and the second tap resumes it.
		Assert.Contains("playPauseButton \"MoviePlayButton\"", Game.Run("tap DioramaViewer.CCButtonClicked", "wait 0.5", "screen"));
		Assert.False(narration.isPlaying);
		Game.Run("tap DioramaViewer.CCButtonClicked", "wait 0.5");
		Assert.True(narration.isPlaying);
		string printed = Game.Run("tap DioramaViewer.HideDiorama", "wait 1");
		Assert.False(DioramaViewer.isActive);
		Assert.Empty(viewer.GetComponentsInChildren<UIDioramaMarker>());
		// Hiding removes every marker and prints neither an exception nor a video.
		Assert.DoesNotContain("[exception]", printed);
		Assert.DoesNotContain("[video]", printed);
	}

	[Fact]
	public void APeriscopeDragPansItsTextureWithMomentumWithinItsBounds()
	{
		var periscope = OpenDiorama().GetComponentInChildren<PeriscopeViewer>();
		// texturePanel is private, so it is read by reflection.
		var texture = (Transform)typeof(PeriscopeViewer).GetField("texturePanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(periscope);
		Game.Run("drag 700 1100 300 1100 0.2");
		float released = texture.localPosition.x;
		Game.Run("wait 1");
		// A 400 pixel leftward drag over 0.2 seconds leaves the texture between -200 and -50 at
		// release. Momentum then carries it at least 50 further left during the next second.
		Assert.InRange(released, -200f, -50f);
		Assert.True(texture.localPosition.x < released - 50);
		Game.Run("drag 800 1100 30 1100 0.1", "wait 1");
		// A longer, faster drag stops at the bound of -350 on x.
		Assert.Equal(new Vector3(-350, 0, 0), texture.localPosition);
	}

	[Fact]
	public void DraggingTheScrubberMovesTheTimelineAndLeavesTheFirstStop()
	{
		OpenDiorama();
		Game.Run("drag 224 768 424 768 1");
		// A 200 pixel drag over one second gives a slider value of 0.125, leaves no current node
		// (-1) and releases the scrubber.
		Assert.Equal(0.125f, DioramaTimeline.Instance.slider.value, 3);
		Assert.Equal(-1, DioramaTimeline.Instance.currentNode);
		Assert.False(DioramaTimeline.Instance.scrubberHeld);
	}

	[Fact]
	public void TheSameTabTappedAgainIsTrackedOnceAndAllThreeLayersGiveTheirMedal()
	{
		var profile = Game.StartWithProfile();
		string printed = Game.Run("tap MapLayersAndLegend.EnableLayers", "tap MapLayersAndLegend.EnableLayers",
			"tap layer0/MapLayerButton.Selected", "tap layer1/MapLayerButton.Selected", "tap layer2/MapLayerButton.Selected");
		// The second tap on the same tab adds no second analytics line.
		Assert.Single(printed.Split('\n'), l => l == "[analytics] map layers panel {battlefield=battleA}");
		// Viewing all three layers unlocks medal_16.
		Assert.True(profile.GetMedalUnlocked("medal_16"));
	}
}
