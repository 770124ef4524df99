using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the scenes as the host does, on a fresh PlayerPrefs folder, and reads what they print.</summary>
public static class Game
{
	static Game() { Program.RegisterScenes(); }

	/// <summary>Scene 0 on a new, empty data folder (or the current one, to restart on the same prefs).</summary>
	public static void Start(bool keepPrefs = false)
	{
		if (!keepPrefs || string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_DATA_DIR")))
			Environment.SetEnvironmentVariable("GAME_DATA_DIR", Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N")));
		Player.Start(0);
	}

	/// <summary>From scene 0 through the loader into the main scene with the chosen battle, loading done.</summary>
	public static void StartMain(eBattle battle = eBattle.battleA, bool keepPrefs = false)
	{
		Start(keepPrefs);
		Player.Wait(0.1f);
		Player.Tap(battle == eBattle.battleA ? "HomeSceneController.OnClickA" : "HomeSceneController.OnClickB");
		Player.Wait(6);
	}

	/// <summary>The main scene with a new profile, Tom (on kept prefs, the returning user), and the story of the day closed unless it should stay.</summary>
	public static UserProfile StartWithProfile(eBattle battle = eBattle.battleA, bool explore = true, bool keepPrefs = false)
	{
		StartMain(battle, keepPrefs);
		Run(keepPrefs ? "tap ProfileManagementScreen.CloseProfileManagementScreen" : "tap ProfileManagementScreen.CreateProfile Tom", "wait 1");
		if (explore) Run("tap StoryOfDayPopup.Explore", "wait 1");
		return UserProfileManager.GetCurrentUserProfile();
	}

	public static bool Visible(UIElement e) { return UIStateManager.IsUIElementVisible(e); }

	/// <summary>Runs host commands and returns what they printed.</summary>
	public static string Run(params string[] commands)
	{
		int from = Player.Output.Count;
		foreach (var c in commands) Player.Command(c);
		return string.Join("\n", Player.Output.Skip(from));
	}

	public static string Printed { get { return string.Join("\n", Player.Output); } }

	public static T Find<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>(); }
}
