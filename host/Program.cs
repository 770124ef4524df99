// The start: plays the role of the Unity player for this app. Registers the three scenes and runs the
// stand-in player loop with commands from standard input.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	// The screen component that each UIState's object holds (MapScreen holds the map's own widgets).
	static readonly Dictionary<UIElement, Type[]> screens = new Dictionary<UIElement, Type[]>
	{
		{ UIElement.MapScreen, new[] { typeof(Timeline), typeof(Compass), typeof(DisplayFps) } },
		{ UIElement.LoadingScreen, new[] { typeof(LoadingScreen) } },
		{ UIElement.BurgerMenu, new[] { typeof(BurgerMenu) } },
		{ UIElement.ChapterMenu, new[] { typeof(ChapterMenu) } },
		{ UIElement.ContextBar, new[] { typeof(ContextBar), typeof(BuildContextItems) } },
		{ UIElement.MapLayers, new[] { typeof(MapLayersAndLegend) } },
		{ UIElement.MediaView, new[] { typeof(MediaView) } },
		{ UIElement.ProfileView, new[] { typeof(ProfileView) } },
		{ UIElement.IndexMenu, new[] { typeof(IndexMenu) } },
		{ UIElement.IndexViewer, new[] { typeof(IndexViewer) } },
		{ UIElement.Achievements, new[] { typeof(AchievementsScreen) } },
		{ UIElement.AchievementPopup, new[] { typeof(AchievementPopup) } },
		{ UIElement.CampaignOverview, new[] { typeof(CampaignOverviewScreen) } },
		{ UIElement.SettingsMenu, new[] { typeof(SettingsScreen) } },
		{ UIElement.Help, new[] { typeof(HelpScreen) } },
		{ UIElement.Credits, new[] { typeof(CreditsScreen) } },
	};

	static GameObject MainCamera(params Type[] components)
	{
		var cam = new GameObject("Main Camera", typeof(Camera));
		cam.tag = "MainCamera";
		foreach (var t in components) cam.AddComponent(t);
		return cam;
	}

	// A flat ground on the Ground layer standing in for a battle map prefab.
	static GameObject MapPrefab(string name)
	{
		var map = Resources.Load<GameObject>(name);
		map.layer = Layers.Ground;
		if (map.GetComponent<BoxCollider>() == null) map.AddComponent<BoxCollider>().size = new Vector3(4000, 1, 4000);
		return map;
	}

	static void MainScene()
	{
		var camera = MainCamera(typeof(CameraControlSimple));
		camera.transform.position = new Vector3(0, 200, -300);
		var ui = new GameObject("UI Root", typeof(UIRoot));
		ui.layer = Layers.UI;
		var uiCamera = new GameObject("Camera", typeof(Camera), typeof(UICamera));
		uiCamera.layer = Layers.UI;
		uiCamera.transform.parent = ui.transform;
		foreach (var screen in screens)
		{
			var go = new GameObject(screen.Key.ToString(), typeof(UIPanel), typeof(TweenPosition));
			go.layer = Layers.UI;
			go.transform.parent = ui.transform;
			var state = go.AddComponent<UIState>();
			state.state = screen.Key;
			state.container = go;
			foreach (var t in screen.Value) go.AddComponent(t);
		}
		var main = new GameObject("Main").AddComponent<Main>();
		main.battleAMapPrefab = MapPrefab("battleAMap");
		main.battleBMapPrefab = MapPrefab("battleBMap");
		main.debugFeatures = new GameObject("DebugFeatures", typeof(DebugChapters), typeof(DebugCamera), typeof(DebugScenes),
			typeof(DebugPerformance), typeof(DebugUserProfile), typeof(GetCoordinates), typeof(GetMapNodeInfo),
			typeof(DebugDataOptions), typeof(UserProfileTest));
		new GameObject("MapNodeManager", typeof(MapNodeManager));
		new GameObject("SkyBox", typeof(SkyBox));
		new GameObject("MapDestructionStates", typeof(MapDestructionStates));
	}

	public static void RegisterScenes()
	{
		LayerMask.Register(Layers.ModelUI, "ModelUI");
		LayerMask.Register(Layers.Diorama, "Diorama");
		LayerMask.Register(Layers.Ground, "Ground");
		LayerMask.Register(Layers.Skybox, "Skybox");
		Player.RegisterScene(0, () => { MainCamera(); new GameObject("HomeScene", typeof(HomeSceneController)); });
		Player.RegisterScene(1, () => { MainCamera(); new GameObject("AppLoader", typeof(AppLoader)); });
		Player.RegisterScene(2, MainScene);
	}

	public static void Main()
	{
		RegisterScenes();
		Player.Start(0);
		Player.Run(Console.In);
	}
}
