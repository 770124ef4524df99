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
		{ UIElement.MapScreen, new Type[0] },
		{ UIElement.LoadingScreen, new[] { typeof(LoadingScreen) } },
		{ UIElement.BurgerMenu, new[] { typeof(BurgerMenu) } },
		{ UIElement.ChapterMenu, new[] { typeof(ChapterMenu) } },
		{ UIElement.ContextBar, new[] { typeof(ContextBar), typeof(BuildContextItems) } },
		{ UIElement.MapLayers, new[] { typeof(MapLayersAndLegend) } },
		{ UIElement.MediaView, new[] { typeof(MediaView) } },
		{ UIElement.ProfileView, new[] { typeof(ProfileView) } },
		{ UIElement.IndexMenu, new[] { typeof(IndexMenu) } },
		{ UIElement.IndexViewer, new[] { typeof(IndexViewer) } },
		{ UIElement.Achievements, new[] { typeof(AchievementsScreen), typeof(DragPanel) } },
		{ UIElement.AchievementPopup, new[] { typeof(AchievementPopup) } },
		{ UIElement.CampaignOverview, new[] { typeof(CampaignOverviewScreen) } },
		{ UIElement.SettingsMenu, new[] { typeof(SettingsScreen) } },
		{ UIElement.Help, new[] { typeof(HelpScreen) } },
		{ UIElement.Credits, new[] { typeof(CreditsScreen) } },
	};

	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	// The events bar's width, which is also its cards' width.
	const int BarWidth = 340;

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
		if (map.GetComponent<MapUnits>() == null) { map.AddComponent<MapUnits>(); Child<Transform>(map, "water"); }
		return map;
	}

	static void Set(object o, string field, object value) { o.GetType().GetField(field, Any).SetValue(o, value); }

	// A screen's drag panel: a child named after the screen's field, working while the screen's own state shows.
	static DragPanel Panel(Component screen, string field)
	{
		var panel = Child<DragPanel>(screen.gameObject, field);
		panel.activeState = screen.GetComponent<UIState>().state;
		Set(screen, field, panel);
		return panel;
	}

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
		var drag = Panel(viewer, "dragPanel");
		drag.scrollPanel = Child<UIPanel>(viewer.gameObject, "scrollPanel");
		Set(viewer, "scrollPanel", drag.scrollPanel);
		Set(viewer, "nodes", Nodes(viewer.gameObject, IVLayoutTree.battleATreeCount));
	}

	// The map node prefab's collider and button; the media and profile viewers' page prefabs (in DetermineLayout's order),
	// drag panels and page markers; the full-screen fade sprite; the 3D models' gizmos.
	static void MediaScreens(Camera world, UIRoot root)
	{
		var map = UnityEngine.Object.FindObjectOfType<MapNodeManager>();
		map.worldCamera = world;
		map.uiRoot = root;
		map.prefab = Resources.Load<MapNode>("mapNode");
		Child<BoxCollider2D>(map.prefab.gameObject, "collider");
		Set(map.prefab, "profile", Child<UIMultiTargetButton>(map.prefab.gameObject, "profile").gameObject.AddComponent<UISprite>());
		var diary = Resources.Load<MVLayoutDiary>("diaryPage");
		diary.gameObject.AddComponent<AudioSource>();
		var pages = new MediaLayoutItem[] { Resources.Load<MVLayoutProfile>("profilePage"), Resources.Load<MVLayoutModel>("modelPage"),
			Resources.Load<MVLayoutVideo>("videoPage"), Resources.Load<MVLayoutPhoto>("photoPage"), diary, Resources.Load<DioramaViewer>("dioramaPage") };
		foreach (var view in new MonoBehaviour[] { UnityEngine.Object.FindObjectOfType<MediaView>(), UnityEngine.Object.FindObjectOfType<ProfileView>() })
		{
			Panel(view, "dragPanel");
			Set(view, "nodes", Nodes(view.gameObject, 20));
			Set(view, "layoutTemplates", pages);
		}
		Child<UISprite>(root.gameObject, "FullScreenFade").gameObject.AddComponent<FullScreenFade>();
		// Each 3D model prefab carries the gizmo that sizes it on the model page.
		foreach (DModel m in Data.model)
		{
			var model = m.url == string.Empty ? null : Resources.Load<Transform>(ToolsData.GetPath(m.url));
			if (model != null && model.GetComponent<ModelGizmo>() == null) model.gameObject.AddComponent<ModelGizmo>();
		}
		// The events bar's back is its state's back, a third of the screen wide (the bar takes touches right of it).
		var bar = UnityEngine.Object.FindObjectOfType<ContextBar>();
		bar.GetComponent<UIState>().back.width = BarWidth;
		Set(bar, "panelBack", bar.GetComponent<UIState>().back);
	}

	// The map panel's layer and diorama buttons (tap layerN/ or dioramaN/MapLayerButton.Selected) and the map overlays; the
	// diorama page's audio, drag area, label template, timeline of six stops, periscope window; the diorama camera; each
	// 3D diorama prefab carrying its Diorama: six markers, camera paths between them, an intro path; narration clips 20 s.
	static void Dioramas(Camera map)
	{
		var panel = UnityEngine.Object.FindObjectOfType<MapLayersAndLegend>();
		var overlays = new GameObject("MapLayers", typeof(MapLayers)).GetComponent<MapLayers>();
		overlays.overlayObjects = new GameObject[(int)MapLayers.eMap.MAX];
		var buttons = new MapLayerButton[overlays.overlayObjects.Length];
		var state = panel.GetComponent<UIState>();
		state.container = Child<TweenPosition>(panel.gameObject, "panel").gameObject;
		var lists = new[] { "layersContainer", "legendContainer", "dioramasContainer" }.Select(n => { var g = Child<Transform>(state.container, n).gameObject; Set(panel, n, g); return g; }).ToArray();
		for (int i = 0; i < buttons.Length; i++)
		{
			overlays.overlayObjects[i] = Child<Transform>(overlays.gameObject, ((MapLayers.eMap)i).ToString()).gameObject;
			(buttons[i] = Child<MapLayerButton>(lists[0], "layer" + i)).index = i;
		}
		Set(panel, "layerButtons", buttons);
		// The media view's tween outside its container: a reverse left pending by a hide without tween would
		// otherwise finish (and hide the view again) when ShowIndexData turns the container on by itself.
		var media = UnityEngine.Object.FindObjectOfType<MediaView>().GetComponent<UIState>();
		media.tween = Child<TweenPosition>(media.transform.parent.gameObject, "MediaViewTween");
		var page = Resources.Load<DioramaViewer>("dioramaPage");
		page.gameObject.layer = Layers.UI;
		page.mapCamera = map;
		page.dragCollider = page.gameObject.AddComponent<BoxCollider2D>();
		((BoxCollider2D)page.dragCollider).size = new Vector2(1024, 768);
		Set(page, "audio", new[] { Child<AudioSource>(page.gameObject, "ambient"), Child<AudioSource>(page.gameObject, "narration") });
		page.annotationBase = Child<UIDioramaMarker>(page.gameObject, "annotationBase").transform;
		page.annotationBase.gameObject.AddComponent<UIPanel>();
		var timeline = Child<DioramaTimeline>(page.gameObject, "timeline");
		timeline.uiRoot = Child<Transform>(timeline.gameObject, "uiRoot").gameObject;
		var bar = Child<UISprite>(timeline.uiRoot, "bar");
		bar.width = 800;
		timeline.slider = bar.gameObject.AddComponent<UISlider>();
		timeline.slider.backgroundWidget = bar;
		timeline.slider.thumb = (timeline._scrubber = Child<DioramaTimelineScrubber>(timeline.uiRoot, "scrubber")).transform;
		timeline._scrubber.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(60, 60);
		timeline._scrubber.gameObject.AddComponent<UISprite>().depth = 2;
		timeline.nodes = new Transform[6];
		for (int i = 0; i < 6; i++)
		{
			var node = Child<DioramaTimelineNode>(timeline.uiRoot, "node" + i);
			node.index = i;
			node.sliderValue = i * 0.2f;
			node.transform.localPosition = new Vector3(-400 + 160 * i, 0, 0);
			node.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(40, 40);
			timeline.nodes[i] = node.transform;
		}
		var periscope = Child<PeriscopeViewer>(page.gameObject, "periscope");
		periscope.transform.localPosition = new Vector3(-300, 200, 0);
		periscope.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(400, 300);
		var texture = Child<UITexture>(periscope.gameObject, "texture");
		texture.depth = 1;
		Set(periscope, "texturePanel", texture.transform);
		new GameObject("DioramaCamera", typeof(Camera), typeof(DioramaCamera));
		for (int k = 0; k < Data.diorama.Length; k++)
		{
			var d = Data.diorama[k];
			var item = Child<MapLayerButton>(lists[2], "diorama" + k);
			item.buttonType = MapLayerButton.MapLayerButtonType.Diorama;
			item.index = k;
			var prefab = d.isVideo ? null : Resources.Load<GameObject>(ToolsData.GetPath(d.url));
			if (prefab == null || prefab.GetComponent<Diorama>() != null) continue;
			var dio = prefab.AddComponent<Diorama>();
			dio.dataID = d.id;
			dio.annotationRoot = Child<Transform>(prefab, "annotations");
			dio.cameraSplines = new CurvySpline[5];
			for (int i = 0; i < 6; i++)
			{
				var marker = Child<AnnotationMarker>(dio.annotationRoot.gameObject, "marker" + i);
				marker.index = i;
				marker.transform.localPosition = new Vector3(i * 10 - 25, 2, 0);
				if (i < 5) dio.cameraSplines[i] = Child<CurvySpline>(prefab, "path" + i);
				if (i < 5) dio.cameraSplines[i].Add(new Vector3(i * 10 - 25, 6, -15), new Vector3(i * 10 - 15, 6, -15));
			}
			(dio.introSpline = Child<CurvySpline>(prefab, "intro")).Add(new Vector3(-25, 9, -19), new Vector3(-25, 6, -15));
			foreach (DAnnotation a in d.annotations) Resources.Load<AudioClip>(ToolsData.GetPath(a.audioURL)).samples = 20 * 44100;
		}
	}

	// The map's menu button (tap menuButton/UIButton.OnClick); the burger menu's options (tap <name>Option/BurgerMenuOption.Select);
	// the 18 medal tiles; the drag panels of overview and credits; the overview's end links (tap EndOverviewComponent.LinkPressed N);
	// the credits label (sized to its text) and underline prefabs.
	static void Menus(GameObject mapScreen)
	{
		var burger = UnityEngine.Object.FindObjectOfType<BurgerMenu>();
		Child<UIButton>(mapScreen, "menuButton").onClick.Add(new EventDelegate(burger.EnableBurgerMenu));
		(burger.backPanel = Child<UISprite>(burger.gameObject, "backPanel")).width = 600;
		foreach (BurgerOption o in Enum.GetValues(typeof(BurgerOption)))
		{
			string name = o == BurgerOption.Campaign ? "mapOption" : o == BurgerOption.Indexes ? "indexOption" : char.ToLower(o.ToString()[0]) + o.ToString().Substring(1) + "Option";
			var option = Child<BurgerMenuOption>(burger.gameObject, name);
			option.option = o;
			if (typeof(BurgerMenu).GetField(name, Any) != null) Set(burger, name, option);
		}
		var achievements = UnityEngine.Object.FindObjectOfType<AchievementsScreen>();
		Set(achievements, "medals", Enumerable.Range(1, Data.medals.Length).Select(i => Child<Medal>(achievements.gameObject, "medal_" + i.ToString("00"))).ToArray());
		var overview = UnityEngine.Object.FindObjectOfType<CampaignOverviewScreen>();
		Panel(overview, "panel");
		var end = Resources.Load<EndOverviewComponent>("endPrefab");
		Set(end, "titles", Enumerable.Range(1, Data.campaign.Length - 1).Select(i => Child<UILabel>(end.gameObject, i.ToString())).ToArray());
		Set(end, "subTitles", Enumerable.Range(1, Data.campaign.Length - 1).Select(i => Child<UILabel>(end.gameObject, "subTitle" + i)).ToArray());
		Set(overview, "endPrefab", end);
		var credits = UnityEngine.Object.FindObjectOfType<CreditsScreen>();
		Panel(credits, "panel");
		var underline = Resources.Load<CreditsButton>("underline");
		underline.gameObject.AddComponent<UISprite>();
		underline.gameObject.AddComponent<BoxCollider2D>();
		underline.gameObject.AddComponent<ButtonColorTween>();
		underline.gameObject.AddComponent<UIMultiTargetButton>();
		Set(credits, "underlinePrefab", underline);
		var label = Resources.Load<UILabel>("creditsLabel");
		label.overflowMethod = UILabel.Overflow.ResizeFreely;
		Set(credits, "labelPrefab", label);
		// The full-screen screens hide the map once they are in (its camera stops; the burger's Campaign brings it back); their menu buttons.
		foreach (var state in UnityEngine.Object.FindObjectsOfType<UIState>())
			if (new[] { UIElement.Achievements, UIElement.IndexMenu, UIElement.CampaignOverview, UIElement.SettingsMenu, UIElement.Credits }.Contains(state.state))
			{
				Set(state, "PostSetOnActivate", new[] { new UIStateActivation { state = UIElement.MapScreen, playTween = false } });
				Child<UIButton>(state.gameObject, "menuButton").onClick.Add(new EventDelegate(burger.EnableBurgerMenu));
			}
	}

	// The map screen's chapters and pause buttons (tap chaptersButton/UIButton.OnClick); the chapter row with its button; the arrow and line prefabs with
	// the child that builds the spline's mesh and the arrow's head and tail meshes.
	static void Chapters(GameObject mapScreen)
	{
		var menu = UnityEngine.Object.FindObjectOfType<ChapterMenu>();
		Child<UIButton>(mapScreen, "chaptersButton").onClick.Add(new EventDelegate(menu.ToggleChapterMenu));
		var pause = Child<UIButton>(mapScreen, "pauseButton");
		pause.onClick.Add(new EventDelegate(menu.PauseResumeChapter));
		Set(menu, "pauseButton", pause.gameObject);
		Set(menu, "pauseLabel", Child<UILabel>(pause.gameObject, "label"));
		var row = Resources.Load<ChapterDisplay>("chapterDisplayPrefab");
		row.gameObject.AddComponent<UIMultiTargetButton>();
		Set(menu, "chapterDisplayPrefab", row);
		var assets = new GameObject("Assets").AddComponent<Assets>();
		var arrow = Resources.Load<ArrowSpline>("arrow");
		foreach (var end in new[] { "headTransform", "tailTransform" })
		{
			var t = Child<Transform>(arrow.gameObject, end);
			Child<MeshRenderer>(t.gameObject, "mesh");
			Set(arrow, end, t);
		}
		Set(assets, "arrowPrefab", arrow);
		var line = Resources.Load<LineSpline>("line");
		line.materialDottedLine = Resources.Load<Material>("dottedLine");
		Set(assets, "linePrefab", line);
		foreach (var spline in new CurvySpline[] { arrow, line })
			Child<MeshRenderer>(spline.gameObject, "mesh").gameObject.AddComponent<SplinePathMeshBuilder>();
	}

	static void MainScene()
	{
		// Main and the time views first: Main starts the loading, and the timeline's slider notifies the views it initialises before it.
		var main = new GameObject("Main").AddComponent<Main>();
		main.battleAMapPrefab = MapPrefab("battleAMap");
		main.battleBMapPrefab = MapPrefab("battleBMap");
		main.debugFeatures = new GameObject("DebugFeatures", typeof(DebugChapters), typeof(DebugCamera), typeof(DebugScenes),
			typeof(DebugPerformance), typeof(DebugUserProfile), typeof(GetCoordinates), typeof(GetMapNodeInfo),
			typeof(DebugDataOptions), typeof(UserProfileTest), typeof(FPS));
		new GameObject("MapNodeManager", typeof(MapNodeManager)).GetComponent<MapNodeManager>().nodeScaleCurve = new AnimationCurve(new Keyframe(0, 1, 0, 0));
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
		var camera = MainCamera(typeof(CameraControlSimple));
		camera.transform.position = new Vector3(154.4f, 12.7f, 198.9f);
		camera.transform.eulerAngles = new Vector3(20.3f, 277.6f, 0);
		var control = camera.GetComponent<CameraControlSimple>();
		control.safeArea = new Rect(-300, -300, 900, 900);
		control.safeHeight = 300;
		control.fromllesCameraSettings = control.pozieresCameraSettings = new CameraControlSimple.BattleCameraSettings { introPos = new Vector3(150, 250, 0),
			introEuler = new Vector3(60, 270, 0), posA = new Vector3(154.4f, 12.7f, 198.9f), eulerA = new Vector3(20.3f, 277.6f, 0), posB = new Vector3(280, 114, 158), eulerB = new Vector3(53, 270, 0) };
		camera.AddComponent<CameraUpdaterManager>();
		var ui = new GameObject("UI Root", typeof(UIRoot));
		ui.layer = Layers.UI;
		ui.GetComponent<UIRoot>().manualHeight = 768;
		var uiCamera = new GameObject("Camera", typeof(Camera), typeof(UICamera));
		uiCamera.layer = Layers.UI;
		uiCamera.transform.parent = ui.transform;
		uiCamera.GetComponent<Camera>().orthographic = true;
		uiCamera.GetComponent<Camera>().orthographicSize = 1;
		uiCamera.GetComponent<Camera>().cullingMask = 1 << Layers.UI;
		uiCamera.GetComponent<Camera>().nearClipPlane = -10;
		uiCamera.GetComponent<Camera>().farClipPlane = 10;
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
				if (c is DragPanel) ((DragPanel)c).activeState = screen.Key;
				foreach (var f in t.GetFields(Any)) if (f.FieldType == typeof(UIState)) f.SetValue(c, state);
			}
		}
		var mapScreen = UnityEngine.Object.FindObjectsOfType<UIState>().First(s => s.state == UIElement.MapScreen).gameObject;
		// The compass dial turns with the main camera.
		Set(Child<Compass>(mapScreen, "compass"), "worldCamera", camera.transform);
		// The medal popup's tweens sit disabled until the popup plays them.
		var popup = UnityEngine.Object.FindObjectOfType<AchievementPopup>();
		var popupAlpha = Child<TweenAlpha>(popup.gameObject, "popupAlphaTween");
		var popupShow = Child<TweenPosition>(popup.gameObject, "showpopupTween");
		popupAlpha.enabled = popupShow.enabled = false;
		Set(popup, "popupAlphaTween", popupAlpha);
		Set(popup, "showpopupTween", popupShow);
		Child<UILabel>(mapScreen, "FPS").gameObject.AddComponent<DisplayFps>();
		var slider = Child<UISlider>(mapScreen, "Timeline");
		var timeline = slider.gameObject.AddComponent<Timeline>();
		slider.value = 0;
		slider.onChange.Add(new EventDelegate(timeline.SliderChanged));
		// The time bar along the bottom and its handle (a press on it drags the time).
		(slider.backgroundWidget = Child<UISprite>(slider.gameObject, "bar")).width = 800;
		slider.transform.localPosition = new Vector3(-50, -330, 0);
		timeline.timelineHandle = Child<TimelineHandle>(slider.gameObject, "handle");
		Set(timeline.timelineHandle, "slider", slider);
		slider.thumb = timeline.timelineHandle.transform;
		timeline.timelineHandle.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(60, 60);
		var layers = UnityEngine.Object.FindObjectOfType<MapLayersAndLegend>();
		foreach (var name in new[] { "mapsButton", "legendButton", "dioramasButton" })
		{
			var button = Child<UISprite>(layers.gameObject, name);
			button.gameObject.AddComponent<ButtonColorTween>().tweenTarget = button.gameObject;
			button.gameObject.AddComponent<UIMultiTargetButton>();
			typeof(MapLayersAndLegend).GetField(name, Any).SetValue(layers, button);
		}
		IndexPages(UnityEngine.Object.FindObjectOfType<IndexMenu>(), UnityEngine.Object.FindObjectOfType<IndexViewer>());
		MediaScreens(camera.GetComponent<Camera>(), ui.GetComponent<UIRoot>());
		var overview = UnityEngine.Object.FindObjectOfType<CampaignOverviewScreen>();
		Set(overview, "overviewMap", Child<TweenPosition>(overview.gameObject, "overviewMap").gameObject);
		Set(overview, "nodes", Nodes(overview.gameObject, Data.campaign.Length));
		Dioramas(camera.GetComponent<Camera>());
		Menus(mapScreen);
		Chapters(mapScreen);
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
			float w = (float)BarWidth / Math.Max(1, e.assets.Length);
			item.colliders = e.assets.Select((a, i) => new RippedItemCollider(new Rect(-BarWidth / 2 + i * w, item.bottomBorder, w, 400), a,
				a.StartsWith("videoIndex") ? RippedItemCollider.ItemDataType.Video
				: Enum.TryParse(a.Split('_')[0], true, out RippedItemCollider.ItemDataType t) ? t : RippedItemCollider.ItemDataType.Null)).ToArray();
			items.Add(item);
		}
		return items.ToArray();
	}

	// A tap argument naming a data row (what a card's hit area hands on): the event or asset with that id.
	static object Item(string id, Type type)
	{
		var tables = new System.Collections.IEnumerable[] { Data.events, Data.people, Data.photo, Data.diary, Data.model, Data.videoIndex, Data.videos, Data.diorama };
		return tables.SelectMany(t => t.Cast<DItem>()).FirstOrDefault(i => i.id == id && type.IsInstanceOfType(i));
	}

	public static void RegisterScenes()
	{
		Player.Lookup = Item;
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
