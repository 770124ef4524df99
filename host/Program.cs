// The start: plays the role of the Unity player for this app. Registers the three scenes and runs the
// stand-in player loop with commands from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	// The screen component that each UIState's object holds (MapScreen holds the map's own widgets).
	static readonly Dictionary<UIElement, Type[]> screens = new Dictionary<UIElement, Type[]>
	{
		{ UIElement.MapScreen, new[] { typeof(Timeline), typeof(Compass) } },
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

	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	static T Child<T>(GameObject parent, string name) where T : Component
	{
		var go = new GameObject(name);
		go.layer = parent.layer;
		go.transform.SetParent(parent.transform, false);
		return go.GetComponent<T>() ?? go.AddComponent<T>();
	}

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

	static void Set(object o, string field, object value) { o.GetType().GetField(field, Any).SetValue(o, value); }

	static Transform[] Columns(Component layout, params float[] xs)
	{
		var rows = new Transform[xs.Length];
		for (int i = 0; i < xs.Length; i++) (rows[i] = Child<Transform>(layout.gameObject, "row" + i)).localPosition = new Vector3(xs[i], 0, 0);
		return rows;
	}

	// Page markers down the side of a viewer: the selected one tweens between `count` dots.
	static MediaNodes Nodes(GameObject parent, int count)
	{
		var nodes = new MediaNodes();
		var markers = Child<Transform>(parent, "nodes").gameObject;
		var selected = Child<UISprite>(markers, "selected");
		selected.gameObject.AddComponent<TweenPosition>();
		Set(nodes, "selectedDataNode", selected);
		var dots = new UISprite[count];
		for (int i = 0; i < count; i++) dots[i] = Child<UISprite>(markers, "node" + i);
		Set(nodes, "dataNodes", dots);
		return nodes;
	}

	// The index pages are prefabs: columns their layouts place entries in, the personnel page's flagged heading,
	// six military trees a battle; the viewer scrolls its own panel and marks the tree pages.
	static void IndexPages(IndexMenu menu, IndexViewer viewer)
	{
		var personnel = Resources.Load<IVLayoutPersonnel>("personnelLayout");
		Set(personnel, "headingPrefab", Resources.Load<IVPersonnelHeadingComponent>("headingPrefab"));
		Set(personnel, "rows", Columns(personnel, -550, 0, 550));
		var hardware = Resources.Load<IVLayoutHardware>("hardwareLayout");
		Set(hardware, "rows", Columns(hardware, -550, 0, 550));
		var media = Resources.Load<IVLayoutMedia>("mediaLayout");
		Set(media, "rows", Columns(media, -400, 400));
		var audio = Resources.Load<IVLayoutAudio>("audioLayout");
		Set(audio, "rows", Columns(audio, -400, 400));
		var trees = Resources.Load<IVLayoutTree>("militaryTreesLayout");
		trees.battleATrees = new List<IVTreeComponent>();
		trees.battleBTrees = new List<IVTreeComponent>();
		for (int i = 0; i < IVLayoutTree.battleATreeCount; i++) trees.battleATrees.Add(Resources.Load<IVTreeComponent>("treeA" + i));
		for (int i = 0; i < IVLayoutTree.battleBTreeCount; i++) trees.battleBTrees.Add(Resources.Load<IVTreeComponent>("treeB" + i));
		foreach (var layout in new Component[] { personnel, Resources.Load<IVLayoutDiary>("diaryLayout"), hardware, media, trees, audio })
			Set(menu, layout.name, layout);
		var drag = Child<DragPanel>(viewer.gameObject, "dragPanel");
		drag.activeState = UIElement.IndexViewer;
		drag.scrollPanel = Child<UIPanel>(viewer.gameObject, "scrollPanel");
		Set(viewer, "scrollPanel", drag.scrollPanel);
		Set(viewer, "dragPanel", drag);
		Set(viewer, "nodes", Nodes(viewer.gameObject, IVLayoutTree.battleATreeCount));
	}

	static void MainScene()
	{
		var camera = MainCamera(typeof(CameraControlSimple));
		camera.transform.position = new Vector3(0, 200, -300);
		camera.AddComponent<CameraUpdaterManager>();
		var ui = new GameObject("UI Root", typeof(UIRoot));
		ui.layer = Layers.UI;
		ui.GetComponent<UIRoot>().manualHeight = 768;
		var uiCamera = new GameObject("Camera", typeof(Camera), typeof(UICamera));
		uiCamera.layer = Layers.UI;
		uiCamera.transform.parent = ui.transform;
		uiCamera.GetComponent<Camera>().orthographic = true;
		uiCamera.GetComponent<Camera>().orthographicSize = 1;
		foreach (var screen in screens)
		{
			var go = new GameObject(screen.Key.ToString(), typeof(UIPanel), typeof(TweenPosition));
			go.layer = Layers.UI;
			go.transform.parent = uiCamera.transform;
			var state = go.AddComponent<UIState>();
			state.state = screen.Key;
			state.container = go;
			state.back = Child<UISprite>(go, "back");
			state.back.width = 1024;
			state.back.height = 768;
			foreach (var t in screen.Value)
			{
				var c = go.AddComponent(t);
				if (c is BuildContextItems) ((BuildContextItems)c).enabled = false;
				foreach (var f in t.GetFields(Any)) if (f.FieldType == typeof(UIState)) f.SetValue(c, state);
			}
		}
		var timeline = UnityEngine.Object.FindObjectOfType<Timeline>();
		Child<UILabel>(timeline.gameObject, "FPS").gameObject.AddComponent<DisplayFps>();
		var slider = timeline.gameObject.AddComponent<UISlider>();
		slider.onChange.Add(new EventDelegate(timeline.SliderChanged));
		var layers = UnityEngine.Object.FindObjectOfType<MapLayersAndLegend>();
		foreach (var name in new[] { "mapsButton", "legendButton", "dioramasButton" })
		{
			var button = Child<UISprite>(layers.gameObject, name);
			button.gameObject.AddComponent<ButtonColorTween>().tweenTarget = button.gameObject;
			button.gameObject.AddComponent<UIMultiTargetButton>();
			typeof(MapLayersAndLegend).GetField(name, Any).SetValue(layers, button);
		}
		IndexPages(UnityEngine.Object.FindObjectOfType<IndexMenu>(), UnityEngine.Object.FindObjectOfType<IndexViewer>());
		var main = new GameObject("Main").AddComponent<Main>();
		main.battleAMapPrefab = MapPrefab("battleAMap");
		main.battleBMapPrefab = MapPrefab("battleBMap");
		main.debugFeatures = new GameObject("DebugFeatures", typeof(DebugChapters), typeof(DebugCamera), typeof(DebugScenes),
			typeof(DebugPerformance), typeof(DebugUserProfile), typeof(GetCoordinates), typeof(GetMapNodeInfo),
			typeof(DebugDataOptions), typeof(UserProfileTest));
		new GameObject("MapNodeManager", typeof(MapNodeManager));
		var sky = new GameObject("SkyBox", typeof(SkyBox)).GetComponent<SkyBox>();
		Child<Camera>(sky.gameObject, "SkyCamera");
		sky.Moon = Child<Transform>(sky.gameObject, "Moon");
		sky.Fade = Child<Transform>(sky.gameObject, "Fade");
		Child<MeshRenderer>(sky.Moon.gameObject, "Mesh");
		Child<MeshRenderer>(sky.Fade.gameObject, "Mesh");
		sky.textures = new Texture[7];
		for (int i = 0; i < 7; i++) sky.textures[i] = new Texture2D(0, 0) { name = "sky" + i };
		sky.curveTimeRemap = new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));
		var destruction = new GameObject("MapDestructionStates", typeof(MapDestructionStates)).GetComponent<MapDestructionStates>();
		destruction.states = new[] { Child<Transform>(destruction.gameObject, "State0").gameObject };
		destruction.stateTimes = new[] { 0f };
	}

	// The ripped event cards, built offline from the events: one a event in time order, stacked downward, a hit area an asset.
	static UnityEngine.Object[] Supply(string path, Type type)
	{
		if (type != typeof(RippedContextItem)) return null;
		var items = new List<UnityEngine.Object>();
		float top = 0;
		foreach (var e in Data.events.Cast<DEvent>().OrderBy(e => e.timeA_normalised))
		{
			var item = new GameObject(e.id).AddComponent<RippedContextItem>();
			item.dataEventID = e.id;
			item.topBorder = top;
			item.bottomBorder = top -= 400;
			float w = 1024f / Math.Max(1, e.assets.Length);
			item.colliders = e.assets.Select((a, i) => new RippedItemCollider(new Rect(-512 + i * w, item.bottomBorder, w, 400), a,
				Enum.TryParse(a.Split('_')[0], true, out RippedItemCollider.ItemDataType t) ? t : RippedItemCollider.ItemDataType.Null)).ToArray();
			items.Add(item);
		}
		return items.ToArray();
	}

	public static void RegisterScenes()
	{
		Resources.supply = Supply;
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
