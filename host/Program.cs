// The start: registers the app's scenes and runs the stand-in player with commands from standard input.
using System;
using UnityEngine;

public static class Program
{
	static void MainCamera()
	{
		var cam = new GameObject("Main Camera", typeof(Camera));
		cam.tag = "MainCamera";
	}

	public static void RegisterScenes()
	{
		Player.RegisterScene(0, () => { MainCamera(); new GameObject("HomeScene", typeof(HomeSceneController)); });
		Player.RegisterScene(1, () => { MainCamera(); new GameObject("AppLoader", typeof(AppLoader)); });
		Player.RegisterScene(2, () => Player.Print("scene 2 (main) is not in this build yet"));
	}

	public static void Main()
	{
		RegisterScenes();
		Player.Start(0);
		Player.Run(Console.In);
	}
}
