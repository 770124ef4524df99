/*
 * Handles startup: quality level, frame rate and looping ambient audio. It derives an app state
 * from visible UI and the chapter menu; Update polls GetState each frame and hands changes to
 * SetState, which toggles the 3D camera and skybox at the full-screen-UI boundary. Switching
 * battles runs as a coroutine that fades to black, rebuilds the map and menus through
 * SetBattlefield, then fades back. It also supplies the map-screen back-button callback registered
 * with InputManager.
 */
using UnityEngine;
using System;
using System.Collections;
using Prime31;

public class Main : MonoSingleton<Main>
{
	public enum eState
	{
		intro,
		chapter,
		chapterPaused,
		explore,
		fullScreenUI
	}

	public static bool UseClipShaders = true;

	public GameObject debugFeatures;

	private GameObject mapGO;
	public GameObject battleAMapPrefab;
	public GameObject battleBMapPrefab;

	/// <summary>
	/// Starts as intro, so the first Update where GetState returns something else calls SetState.
	/// </summary>
	static eState _state = eState.intro;
	static eState _newState = eState.fullScreenUI;

	public AudioObject ambientAudio;

	protected override void Awake()
	{
		base.Awake();

		Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

		Application.targetFrameRate = 60;
		int systemMem = SystemInfo.systemMemorySize;
		int resolution = Screen.currentResolution.width;
		// A saved quality level wins. Otherwise it is picked by memory and width: 2048 MB at 2560
		// wide gives 2, 1600 MB at 2560 gives 1, and any width up to 1920 gives 0 whatever the
		// memory.
		if (!PlayerPrefs.HasKey("QualitySettings"))
		{
			if (systemMem < 1500 ||
				resolution <= 1920)
			{
				QualitySettings.SetQualityLevel(0);
			}
			else if (systemMem < 1800)
			{
				QualitySettings.SetQualityLevel(1);
			}
			else
			{
				QualitySettings.SetQualityLevel(2);
			}
		}
		else
		{
			QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("QualitySettings"));
		}
		Data.tracking.settings_quality.Track(Data.currentBattle.ToString(), systemMem.ToString(), QualitySettings.GetQualityLevel().ToString());

		Debug.Log("System memory: " + systemMem + "MB. Quality setting set to: " + QualitySettings.GetQualityLevel());

		// For one specific device name the static UseClipShaders flag is turned off, which other
		// code can read.
		if (SystemInfo.graphicsDeviceName == "PowerVR SGX 540")//works around a fantastic graphical bug on some cards.
		{
			UseClipShaders = false;
			Debug.Log("Fucking PowerVR SGX 540 cards are a piece of shit. Disabling model/flag clipping");
		}
	}

	void Start()
	{
		FlurryAnalytics.startSession("FLURRY_API_KEY", true);

		UIPanel[] panels = FindObjectsOfType<UIPanel>();
		for (int iPanel = 0; iPanel < panels.Length; iPanel++)
		{
			panels[iPanel].Update();
		}

		// Input is initialised before loading starts, so TouchState begins as Ended.
		InputManager.Instance.Init();

		LoadingScreen.Instance.LoadGame();

		debugFeatures.SetActive( Settings.DebugMode );

		ambientAudio = Sfx.Play( Sfx.eIds.MusicInAppAmbience );
		// Ambient music is made fully 2D and looping and is parented at the main camera's origin,
		// so it stays with the view.
		ambientAudio.GetComponent<AudioSource>().spatialBlend = 0;
		ambientAudio.GetComponent<AudioSource>().loop = true;
		ambientAudio.transform.parent = Camera.main.transform;
		ambientAudio.transform.localPosition = Vector3.zero;
		ambientAudio.transform.localEulerAngles = Vector3.zero;
	}

	public void SetDebugMode( bool enabled )
	{
		Settings.DebugMode = enabled;
		debugFeatures.SetActive( Settings.DebugMode );
	}

	public void SetAmbientVolume( float value )
	{
		// Leaves volumeItem untouched when the value is already equal.
		if( ambientAudio.volumeItem == value )
		{
			return;
		}

		ambientAudio.volumeItem = value;
	}

	public void FadeOutAmbientAudio()
	{
		Debug.Log( "FADE OUT AMBIENT AUDIO" );
		ambientAudio.FadeOut(1f);
	}

	public void FadeInAmbientAudio()
	{
		Debug.Log( "FADE IN AMBIENT AUDIO" );
		ambientAudio.Play(0f);
		ambientAudio.FadeIn(1f);
	}

	#region Debug GUI
	private void OnGUI()
	{
		if (Settings.AllowDebugMode)
		{
			// With debug mode off the overlay is still laid out but drawn fully transparent.
			// Colour is reset to white at the end so later GUI is unaffected.
			GUI.color = Settings.DebugMode ? Color.white : new Color(0, 0, 0, 0);

			GUILayout.BeginHorizontal();

			string[] months = new string[] { "January", "Februar", "Marts", "April", "Maj", "Juni", "Juli", "August", "September",
								"Oktober", "November", "December" };

			GUILayout.Space(5);
			GUILayout.Label("Build.version = " + Version.versionNumber.ToString());
			GUILayout.EndHorizontal();

			// The month array is zero-based, hence Month - 1.
			GUILayout.Label("Build Date: " + months[Version.time.Month - 1] + ", " + Version.time.DayOfWeek.ToString() + " " + Version.time.Day + "th, " + Version.time.Hour + ":" + Version.time.Minute);
			TimeSpan timespan = DateTime.Now.Subtract(Version.time);
			GUILayout.Label("Build Age: " + timespan.Days + " days, " + timespan.Hours + "h, " + timespan.Minutes + "min");

			GUILayout.Label("State: " + GetState().ToString());

			GUILayout.Space(5);
			GUILayout.Label(UIStateManager.IsTablet ? "Tablet" : "Phone");

			GUI.color = Color.white;
		}
	}
	#endregion Debug GUI

	private void Update()
	{
		_newState = GetState();

		if (_state != _newState)
		{
			SetState(_newState);
			_state = _newState;
		}
	}


	public void PlayIntroVideo( Action callback = null )
	{
		FullScreenFade.FadeToVideo(DataApp.videos.video_intro_android, callback );
	}

	public void StartSwitchBattlefield()
	{
		// Story scenes are reset here and again inside SetBattlefield after the menus are
		// reinitialised.
		StorySceneManager.Reset();

		StartCoroutine( CoRoutineSwitchBattlefield() );
	}
	
	public void SetBattlefield( eBattle battle )
	{
		Data.SetBattle( battle );

		DestroyImmediate( mapGO );

		// Anything other than battleA gets the battle B map, and below, its start and end dates.
		mapGO = Instantiate( Data.currentBattle == eBattle.battleA ? battleAMapPrefab : battleBMapPrefab );

		if (battle == eBattle.battleA)
		{
			TimeManager.Initialise(Settings.battleAStartDate, Settings.battleAEndDate, 0);
		}
		else
		{
			TimeManager.Initialise(Settings.battleBStartDate, Settings.battleBEndDate, 0);
		}

		BurgerMenu.Instance.Init();
		ChapterMenu.Instance.Init();
		IndexMenu.Instance.Init();
		MediaView.Instance.Init();
		IndexViewer.Instance.Init();
		ProfileView.Instance.Init();
		AchievementsScreen.Instance.Init();
		AchievementPopup.Instance.Init();
		SettingsScreen.Instance.Init();
		CampaignOverviewScreen.Instance.Init();
		CreditsScreen.Instance.Init();
		StoryCompletePopup.Instance.Init();
		StoryOfDayPopup.Instance.Init();
		MapLayersAndLegend.Instance.Init();

		StorySceneManager.Reset();

		// The story-of-the-day popup opens after loading (every screen is up while it loads), else only
		// when neither the index menu nor the campaign overview is showing.
		if( UIStateManager.IsUIElementVisible(UIElement.LoadingScreen) || !IndexMenu.Instance.gameObject.activeInHierarchy && !CampaignOverviewScreen.Instance.gameObject.activeInHierarchy )
		{
			StoryOfDayPopup.OpenStoryOfDayMenu();
		}

		// Forces a collection after the old map has been destroyed and the menus rebuilt.
		GC.Collect();
	}

	IEnumerator CoRoutineSwitchBattlefield()
	{
		// Holds full black for half a second so the map rebuild happens out of sight.
		FullScreenFade.Instance.SetFade(1);
		yield return new WaitForSeconds(0.5f);

		// Toggles to whichever battle is not current.
		if (Data.currentBattle == eBattle.battleA)
		{
			SetBattlefield( eBattle.battleB );
		}
		else
		{
			SetBattlefield( eBattle.battleA );
		}

		// Forces the map screen on and closes the overlay screens so the new battlefield opens on
		// the bare map.
		UIStateManager.SetUIElementActive(UIElement.MapScreen, true, true);//ensure the mapscreen is active.
		
		UIStateManager.SetUIElementActive(UIElement.SettingsMenu, false, true);
		UIStateManager.SetUIElementActive(UIElement.Achievements, false, true);
		UIStateManager.SetUIElementActive(UIElement.Help, false, true);
		UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true);
		UIStateManager.SetUIElementActive(UIElement.IndexMenu, false, true);
		UIStateManager.SetUIElementActive(UIElement.Credits, false, true);

		FullScreenFade.Instance.SetFade(0);
	}

	/// <summary>
	/// Checks in priority order. A visible loading screen or hidden map gives fullScreenUI, then
	/// the intro camera gives intro. A running chapter gives chapter when timeScale is 1 or more,
	/// else chapterPaused (timeScale 0.5 counts as paused). Everything else is explore.
	/// </summary>
	public static eState GetState()
	{
		if ( UIStateManager.IsUIElementVisible(UIElement.LoadingScreen) || !UIStateManager.IsUIElementVisible(UIElement.MapScreen) )
		{
			return eState.fullScreenUI;
		}

		if (CameraControlSimple.isIntro)
		{
			return eState.intro;
		}

		if ( ChapterMenu.Instance.IsPlayingOrPaused )
		{
			if ( Time.timeScale >= 1 )
			{
				return eState.chapter;
			}
			else
			{
				return eState.chapterPaused;
			}
		}

		return eState.explore;
	}

	public static void SetState(eState newState)
	{
		// Camera and skybox change only when entering or leaving fullScreenUI; moves between other
		// states update _state alone. The UI camera clears to a solid colour while the 3D camera
		// is off, and clears depth only otherwise so the scene shows through.
		if (newState != _state)
		{
			if (newState == eState.fullScreenUI)
			{
				CameraControlSimple.Instance.GetComponent<Camera>().enabled = false;
				SkyBox.Instance.gameObject.SetActive(false);

				UICamera.list[0].cachedCamera.clearFlags = CameraClearFlags.SolidColor;
			}
			else if (_state == eState.fullScreenUI)
			{
				CameraControlSimple.Instance.GetComponent<Camera>().enabled = true;
				SkyBox.Instance.gameObject.SetActive(true);

				UICamera.list[0].cachedCamera.clearFlags = CameraClearFlags.Depth;
			}

			_state = newState;
		}
	}

	public static void RegisterMapscreenBackButton()
	{
		InputManager.RegisterBackButton(Instance.MapScreenBackButtonCallback);
	}

	/// <summary>
	/// Returns false, leaving the button live, while the map screen transitions or no chapter runs.
	/// With a chapter running it aborts it and re-registers itself, which resets usedCallback so
	/// the next press is handled again.
	/// </summary>
	public bool MapScreenBackButtonCallback()
	{
		if (UIStateManager.IsUIElementTransitioning(UIElement.MapScreen))
		{
			return false;
		}

		if (ChapterMenu.Instance.IsPlayingOrPaused)
		{
			ChapterMenu.Instance.AbortChapter();
			RegisterMapscreenBackButton();

			return true;
		}
		else
		{
			return false;
		}
	}

	public void LoadHomeScreen()
	{
		// Tweens are cleared before scene 0 loads, with 1 stored in AppLoader.sceneToLoad first.
		DG.Tweening.DOTween.Clear();//stop all our tween anims.
		AppLoader.sceneToLoad = 1;
		Application.LoadLevel(0);
	}
}
