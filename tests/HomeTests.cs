/*
 * Checks the home screen, the move into the main scene, the battle data tables with their parsing
 * rules, and analytics tracking. The tests either start scene 0 through Game or call the data
 * classes directly. DataRuleTests sets Data to a battle first, because the tables it reads belong
 * to the current battle. The battle comparison ends by setting battleA again, so later tests see
 * that battle.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class HomeTests
{
	[Fact]
	public void HomeScreenFadesInItsTitlesAndTracksTheVisit()
	{
		// battleA is set before the scene starts, so the tracked visit names it.
		Data.SetBattle(eBattle.battleA);
		Game.Start();
		var home = Game.Find<HomeSceneController>();
		Player.Wait(1);
		// One second in, the title is three quarters faded in and the later titles have not
		// started.
		Assert.Equal(0.75f, home.texTitle.alpha, 2);
		Assert.Equal(0f, home.texChooseBattle.alpha);
		Assert.Equal(0f, home.textPozieres.alpha);
		Player.Wait(3.5f);
		foreach (var sprite in new[] { home.texTitle, home.textANZAC, home.texChooseBattle, home.texFromelles, home.textPozieres })
			Assert.Equal(1f, sprite.alpha);
		Assert.Contains("[analytics] home screen {battlefield=battleA}", Player.Output);
	}

	[Fact]
	public void ChoosingABattleSwitchesTheDataAndLoadsTheMainSceneThroughTheLoader()
	{
		Game.Start();
		// Only 0.05 seconds pass, so the loader scene (level 1) is still showing when the first
		// checks run.
		string printed = Game.Run("tap HomeSceneController.OnClickB", "wait 0.05");
		Assert.Equal(eBattle.battleB, Data.currentBattle);
		// Data.events now hands out the battleB rows.
		Assert.Same(DataB.events.ToArray(), Data.events.ToArray());
		Assert.Contains("[analytics] battlefield select {battlefield=battleB, name=battleB}", printed);
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(Game.Find<AppLoader>() != null);
		Player.Wait(2);
		// Two more seconds reach the main scene at level 2.
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(Game.Find<Main>() != null);
	}
}

public class DataRuleTests
{
	[Fact]
	public void TableIndexersGiveNullPastTheEndAndTheFirstRowForAnUnknownId()
	{
		Data.SetBattle(eBattle.battleA);
		// An index one past the end gives null, an unknown id falls back to the first row, and a
		// known id finds its own row.
		Assert.Null(Data.events[Data.events.Length]);
		Assert.Same(Data.events[0], Data.events["no such id"]);
		Assert.Same(Data.events[3], Data.events[Data.events[3].id]);
	}

	[Fact]
	public void EachBattleHasItsOwnEventsChaptersAndScenesAndSharesTheAppTables()
	{
		Data.SetBattle(eBattle.battleA);
		var eventsA = Data.events.ToArray(); var peopleA = Data.people.ToArray();
		Assert.Equal(7, Data.scenes.Length);
		// battleA has seven scene lists, the sixth of them empty, and battleB has five. The people
		// table is shared between battles; the events table is not.
		Assert.Empty(Data.scenes[5]);
		Data.SetBattle(eBattle.battleB);
		Assert.NotSame(eventsA, Data.events.ToArray());
		Assert.Same(peopleA, Data.people.ToArray());
		Assert.Equal(5, Data.scenes.Length);
		Data.SetBattle(eBattle.battleA);
	}

	[Theory]
	[InlineData("19/7/1916 18:5", 1916, 7, 19, 18, 5)]
	[InlineData("19/7/1916\n6:30", 1916, 7, 19, 6, 30)]
	public void DatesParseDayFirstWithLineBreaksAsSpaces(string text, int y, int mo, int d, int h, int mi)
	{
		// The day comes first, and a line break is read as the space between date and time.
		Assert.Equal(new DateTime(y, mo, d, h, mi, 0), DItem.DateStringToDate(text));
	}

	[Fact]
	public void ShortDateStringsAreDurationsAfterTheFirstDay()
	{
		// A string with no date part, such as 2:30, is added as a duration to the day of the first
		// date.
		Assert.Equal(TimeManager.firstDate.Date + new TimeSpan(2, 30, 0), DItem.DateStringToDate("2:30"));
	}

	[Fact]
	public void SceneArgumentsKeepTheFirstOfARepeatedKeyAndSplitOnTheFirstEquals()
	{
		var scene = new DScene { arguments = "clip=a=b\nclip=c\nno key\nmy key=1" };
		// The first clip line wins, and its value is everything after the first equals sign.
		Assert.Equal("a=b", scene.GetArgumentValue("clip"));
		Assert.Equal(new[] { "clip", "clip" }, scene.argumentKeys);
		Assert.True(scene.ContainsArgumentKey("my key"));
		Assert.Equal(string.Empty, scene.GetArgumentValue("missing"));
		scene.SetArgumentValue("speed", "2");
		// Setting a value rewrites the text without the repeated key and the keyless line, then
		// appends the new pair.
		Assert.Equal("clip=a=b\nmy key=1\nspeed=2", scene.arguments);
	}

	[Fact]
	public void ScenePathsParseTripletsLiftThemAndDropBadCounts()
	{
		var scene = new DScene { arguments = "path=0,0,0, 10,x,0" };
		// Each triplet is lifted by 0.1 on y, and the non-numeric x is read as 0.
		Assert.Equal(new[] { new Vector3(0, 0.1f, 0), new Vector3(10, 0.1f, 0) }, scene.GetPath());
		scene.arguments = "path=0,0,0,1";
		// Four numbers do not make whole triplets, so no path is returned.
		Assert.Empty(scene.GetPath());
	}

	[Fact]
	public void StraightScenePathsLieOnTheLineBetweenTheEndsAtTheHighestPoint()
	{
		var path = new DScene { arguments = "path=0,0,0,3,4,0,6,0,0\nstraight=true" }.GetPath();
		// The highest input y is 4, so with the 0.1 lift every point sits at 4.1.
		Assert.All(path, p => Assert.Equal(4.1f, p.y, 3));
		Assert.Equal(new Vector3(3, 4.1f, 0), path[1]);
		Assert.Equal(Mathf.Sqrt(52), path[2].x, 3);
	}

	[Fact]
	public void CurvedScenePathsArchToTheCurveHeightInTheMiddle()
	{
		var path = new DScene { arguments = "path=0,0,0,12,0,0\ncurveHeight=5" }.GetPath();
		// Two end points become four points. The ends keep the 0.1 lift, and the two middle points
		// rise above 4 toward the curve height of 5.
		Assert.Equal(4, path.Length);
		Assert.Equal(0.1f, path[0].y, 3);
		Assert.Equal(0.1f, path[3].y, 3);
		Assert.True(path[1].y > 4 && path[2].y > 4);
	}
}

public class AnalyticsTests
{
	[Fact]
	public void TrackedActionsSendTheRowsKeysWithTheirValuesAndOnlyTimedEventsEnd()
	{
		Game.Start();
		string printed = Game.Run("tap HomeSceneController.OnClickA", "wait 8");
		Assert.Contains("[analytics] battlefield select {battlefield=battleA, name=battleA}", printed);
		Assert.Contains("[analytics] loading screen {battlefield=battleA} timed", printed);
		Assert.Contains("[analytics] end loading screen {battlefield=battleA}", printed);
		int from = Player.Output.Count;
		// The extra value logs an error about the count, but the event is still sent with the
		// first key's value.
		Data.tracking.visit_home_screen.Track("battleB", "extra");
		// Ending an event that is not timed logs an error and prints no end line.
		Data.tracking.visit_home_screen.TrackEnd("battleB");
		var lines = Player.Output.Skip(from).ToList();
		Assert.Contains("[analytics] home screen {battlefield=battleB}", lines);
		Assert.Contains(lines, l => l.StartsWith("[error] You passed on the wrong amount of key values"));
		Assert.Contains(lines, l => l.StartsWith("[error] You ended tracking ID"));
		Assert.DoesNotContain(lines, l => l.StartsWith("[analytics] end"));
	}
}
