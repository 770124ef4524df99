/*
 * Walks the index screens reached from the burger menu. OpenIndexes starts the map with a profile
 * and opens the menu's index option. Each test then picks a page with IndexMenu.OptionSelected and
 * checks the page layout, the screen text, the analytics and the visibility of each UI element.
 * Expected counts are computed from the current battle's Data tables, so they follow any change to
 * those tables.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class IndexTests
{
	static void OpenIndexes()
	{
		Game.StartWithProfile();
		Game.Run("tap menuButton/UIButton.OnClick", "wait 1", "tap indexOption/BurgerMenuOption.Select", "wait 1.5");
	}

	[Fact]
	public void APersonFromThePersonnelPageOpensAndClosingReturnsToTheIndexThenTheBurgerMenu()
	{
		OpenIndexes();
		Assert.Contains("[analytics] indexes screen {battlefield=battleA}", Game.Printed);
		Assert.Equal("MATERIEL: THIRD YPRES PART ONE", Game.Find<IndexMenu>().GetComponentsInChildren<UILabel>().First(l => l.name == "titleLabel").text);
		Assert.Contains("[analytics] personnel screen {battlefield=battleA}", Game.Run("tap IndexMenu.OptionSelected Personnel", "wait 2"));
		Assert.Contains("\"JOHN THOMAS HAMILTON ARAM\"", Player.ScreenText());
		Game.Run("tap IVPersonnelComponent.ActivateMedia", "wait 2");
		// The person opens in the profile view, which replaces the index viewer.
		Assert.True(Game.Visible(UIElement.ProfileView) && !Game.Visible(UIElement.IndexViewer));
		Assert.Equal("JOHN THOMAS HAMILTON ARAM", Game.Find<ProfileView>().GetComponentsInChildren<UILabel>().First(l => l.name == "profileName").text);
		// Each close goes back one level: from the profile view to the index viewer, Escape to the
		// index menu, then Escape to the burger menu.
		Game.Run("tap ProfileView.CloseProfileView", "wait 1.5");
		Assert.True(Game.Visible(UIElement.IndexViewer) && !Game.Visible(UIElement.ProfileView));
		Game.Run("key Escape", "wait 1.5");
		Assert.True(Game.Visible(UIElement.IndexMenu) && !Game.Visible(UIElement.IndexViewer));
		Game.Run("key Escape", "wait 1");
		Assert.True(Game.Visible(UIElement.BurgerMenu));
	}

	[Theory]
	[InlineData("Personnel", "personnel screen", "AUSTRALIA")]
	[InlineData("Diaries", "diaries screen", "THIRD YPRES PART 1")]
	[InlineData("Hardware", "military hardware screen", "DIORAMAS")]
	[InlineData("Videos", "videos screen", "VIDEOS")]
	[InlineData("Audio", "audio screen", "ABC PODCASTS ABOUT THE GREAT WAR")]
	public void EachPageIsBuiltFromTheBattlesDataAndTracked(string option, string visit, string heading)
	{
		OpenIndexes();
		Assert.Contains("[analytics] " + visit + " {battlefield=battleA}", Game.Run("tap IndexMenu.OptionSelected " + option, "wait 3"));
		var layout = Game.Find<IndexViewer>().Layout;
		Assert.Equal(heading, layout.components[0].title.text);
		// Expected entries per page: people whose id starts with 'p', every diary, dioramas plus
		// models, every audio row, or non-diorama videos plus photos.
		int entries = option == "Personnel" ? Data.people.ToArray().Count(p => p.id[0] == 'p') : option == "Diaries" ? Data.diary.Length
			: option == "Hardware" ? Data.diorama.Length + Data.model.Length : option == "Audio" ? Data.audio.Length
			: Data.videoIndex.ToArray().Count(v => v.category != "Diorama") + Data.photo.Length;
		// Heading components are left out of the count.
		Assert.Equal(entries, layout.components.Count(c => c.GetType() != typeof(IVHeadingComponent) && !(c is IVPersonnelHeadingComponent)));
	}

	[Fact]
	public void TheVideosPageSkipsDioramaVideosAndHidesTheDotsOfItsLastTwoVideos()
	{
		OpenIndexes();
		Game.Run("tap IndexMenu.OptionSelected Videos", "wait 3");
		var titles = Game.Find<IndexViewer>().Layout.components.Select(c => c.title.text).ToList();
		Assert.DoesNotContain("DIORAMA", titles);
		Assert.DoesNotContain("JOURNEY TO PASSCHENDAELE", titles);
		int videos = Data.videoIndex.ToArray().Count(v => v.category != "Diorama");
		// The last two videos are drawn without dots, so there are two fewer dot widgets than
		// videos.
		Assert.Equal(videos - 2, Regex.Matches(Player.ScreenText(), "videoPrefab\\(Clone\\)/dots").Count);
	}

	[Fact]
	public void TranscriptAndPodcastLinksOpenTheirUrls()
	{
		OpenIndexes();
		Game.Run("tap IndexMenu.OptionSelected Videos", "wait 3");
		// The first video component found supplies the expected transcript link and analytics
		// values.
		var video = Game.Find<IVVideoComponent>().dataVideo;
		string printed = Game.Run("tap IVVideoComponent.GoToTranscript");
		Assert.Contains("[url] " + video.transcript, printed);
		Assert.Contains("[analytics] video transcript {battlefield=battleA, name=" + video.name + ", id=" + video.id + "}", printed);
		// Escape returns to the index menu so the Audio page can be opened.
		Game.Run("key Escape", "wait 1.5", "tap IndexMenu.OptionSelected Audio", "wait 2");
		Assert.Contains("[url] " + Game.Find<IVAudioComponent>().dataAudio.link, Game.Run("tap IVAudioComponent.GoToBiography"));
	}

	[Fact]
	public void PagingThroughTheTreesStopsAtTheLastAndSeeingBothBattlesTreesGivesMedal12()
	{
		OpenIndexes();
		var profile = UserProfileManager.GetCurrentUserProfile();
		// SetTreeViewed(1) is called first, yet viewedTree1 only turns true once the last tree
		// page has been reached, and medal_12 unlocks after that.
		profile.SetTreeViewed(1);
		Game.Run("tap IndexMenu.OptionSelected Trees", "wait 2");
		Assert.Equal(IVLayoutTree.battleATreeCount, Game.Find<IndexViewer>().Layout.components.Count);
		// Stopping two short of the tree count leaves the last tree unseen.
		for (int i = 0; i < IVLayoutTree.battleATreeCount - 2; i++) Game.Run("tap IndexViewer.ScrollNext", "wait 1");
		Assert.False(profile.viewedTree1);
		// Three more taps ask for one page past the end. The panel stays on the last page, at a
		// height of the tree count minus one screen heights.
		for (int i = 0; i < 3; i++) Game.Run("tap IndexViewer.ScrollNext", "wait 1");
		var panel = Game.Find<IndexViewer>().GetComponentInChildren<DragPanel>();
		Assert.Equal(IVLayoutTree.battleATreeCount - 1, Mathf.RoundToInt(panel.CurrentHeight / UIStateManager.ScreenHeight));
		Assert.True(profile.viewedTree1);
		Assert.True(profile.GetMedalUnlocked("medal_12"));
	}
}
