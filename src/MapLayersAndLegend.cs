/*
 * Drives the map side panel, whose three tabs (layers, legend and dioramas) are shown as one
 * container at a time. Each tab method first calls EnableLayersAndLegend. If the panel is closed,
 * that activates the MapLayers element, hides the burger menu, chapter menu and context bar, and
 * clears every container. The tab method then shows its own container and colours its tab. IsOpen
 * reads visibility from the UI state manager. Init must run first because it fetches the colour
 * tweens that every recolouring uses.
 */
using UnityEngine;

public class MapLayersAndLegend : MonoSingleton<MapLayersAndLegend> {

	public static bool IsOpen {
		get { return UIStateManager.IsUIElementVisible(UIElement.MapLayers); }
	}

	private Color disabledColor;

	/* COMPONENTS */

	[SerializeField] private UISprite mapsButton;
	private ButtonColorTween mapsButtonButton;
	[SerializeField] private UILabel mapsButtonLabel;

	[SerializeField] private UISprite legendButton;
	private ButtonColorTween legendButtonButton;
	[SerializeField] private UILabel legendButtonLabel;

	[SerializeField] private UISprite dioramasButton;
	private ButtonColorTween dioramasButtonButton;
	[SerializeField] private UILabel dioramasButtonLabel;

	[SerializeField] private GameObject layersContainer;
	[SerializeField] private MapLayerButton[] layerButtons;
	[SerializeField] private GameObject legendContainer;
	[SerializeField] private GameObject dioramasContainer;
	[SerializeField] private UILabel legendLabel;

	/* PUBLIC METHODS */

	public void Init () {
		MonoSingleton<MapLayers>.Instance.Init();
		disabledColor = Colors.GallipoliBlack;
		// Unselected tabs use black at 40% alpha.
		disabledColor.a = 0.4f;
		// Each tab's first button tween is cast to ButtonColorTween. Its defaultColor is always
		// written together with the sprite colour, so the button's own tweening works from the
		// tab's current colour.
		mapsButtonButton = mapsButton.GetComponent<UIMultiTargetButton>().buttonTweens[0] as ButtonColorTween;
		legendButtonButton = legendButton.GetComponent<UIMultiTargetButton>().buttonTweens[0] as ButtonColorTween;
		dioramasButtonButton = dioramasButton.GetComponent<UIMultiTargetButton>().buttonTweens[0] as ButtonColorTween;

		DisableLayersAndLegend();
	}

	public void EnableLayers () {
		EnableLayersAndLegend();

		// Re-selecting the tab that is already open does nothing, so tracking fires only on a
		// switch; opening a closed panel clears all containers first, so this check then passes.
		if (layersContainer.activeSelf == false) {
			layersContainer.SetActive(true);
			legendContainer.SetActive(false);
			dioramasContainer.SetActive(false);
			mapsButton.color = mapsButtonButton.defaultColor = Colors.PanelBack;
			legendButton.color = legendButtonButton.defaultColor = disabledColor;
			dioramasButton.color = dioramasButtonButton.defaultColor = disabledColor;
			for (int i = 0; i < layerButtons.Length; i++) {
				// Highlights only the button whose position matches MapLayers' currentIndex.
				layerButtons[i].SetSelected(MonoSingleton<MapLayers>.Instance.currentIndex == i);
			}
			
			Data.tracking.visit_layers_panel.Track(new string[] { Data.currentBattle.ToString() });
		}
	}

	public void EnableLegend () {
		EnableLayersAndLegend();

		if (legendContainer.activeSelf == false) {
			legendContainer.SetActive(true);
			layersContainer.SetActive(false);
			dioramasContainer.SetActive(false);
			mapsButton.color = mapsButtonButton.defaultColor = disabledColor;
			legendButton.color = legendButtonButton.defaultColor = Colors.PanelBack;
			dioramasButton.color = dioramasButtonButton.defaultColor = disabledColor;
			
			Data.tracking.visit_legend_panel.Track(new string[] { Data.currentBattle.ToString() });
		}
	}

	public void EnableDioramas () {
		EnableLayersAndLegend();

		if (dioramasContainer.activeSelf == false) {
			dioramasContainer.SetActive(true);
			legendContainer.SetActive(false);
			layersContainer.SetActive(false);
			mapsButton.color = mapsButtonButton.defaultColor = disabledColor;
			legendButton.color = legendButtonButton.defaultColor = disabledColor;
			dioramasButton.color = dioramasButtonButton.defaultColor = Colors.PanelBack;
		}
	}

	/* ACTIVATION */

	public void EnableLayersAndLegend () {
		if (!IsOpen) {
			InputManager.RegisterBackButton(ProcessBackButton);
			UIStateManager.SetUIElementActive(UIElement.MapLayers);
			UIStateManager.SetUIElementActive(UIElement.BurgerMenu, false);
			UIStateManager.SetUIElementActive(UIElement.ChapterMenu, false);
			UIStateManager.SetUIElementActive(UIElement.ContextBar, false);

			layersContainer.SetActive(false);
			legendContainer.SetActive(false);
			dioramasContainer.SetActive(false);
		}
	}

	public void DisableLayersAndLegend () {
		// Closing the panel also greys all three tabs, so no tab looks selected on the next open.
		if (IsOpen) {
			UIStateManager.SetUIElementActive(UIElement.MapLayers, false);
			SetButtonsDisabled();
		}
	}

	public void SetButtonsDisabled () {
		mapsButton.color = mapsButtonButton.defaultColor = disabledColor;
		legendButton.color = legendButtonButton.defaultColor = disabledColor;
		dioramasButton.color = dioramasButtonButton.defaultColor = disabledColor;
	}

	public void MapLayerSelected (int index) {
		MonoSingleton<MapLayers>.Instance.SetMapLayer(index);
		// The button index is cast directly to MapLayers.eMap, so button order and enum order must
		// line up.
		UserProfileManager.GetCurrentUserProfile().SetMapLayerViewed((MapLayers.eMap)index);
		for (int i = 0; i < layerButtons.Length; i++) {
			// Reads currentIndex back after SetMapLayer rather than trusting the requested index.
			layerButtons[i].SetSelected(MonoSingleton<MapLayers>.Instance.currentIndex == i);
		}

	}

	public void DioramaSelected (int index) {
		DDiorama diorama = Data.diorama[index];

		// Video dioramas are looked up by url, marked explored before playing, and start medal
		// checks when the video ends. Other dioramas open in the media view as a one-item list
		// with an empty title.
		if (diorama.isVideo) {
			DVideo dVideo = DataApp.videos[diorama.url];
			Debug.Log(dVideo.id);
			UserProfileManager.GetCurrentUserProfile().SetContentExplored(diorama.id);
			FullScreenFade.FadeToVideo (dVideo, VideoDioramaFinished);
		} else {
			MonoSingleton<MediaView>.Instance.ShowMapData(string.Empty, diorama, new DItem[] { diorama });
		}
	}

	private void VideoDioramaFinished () {
		UserProfileManager.GetCurrentUserProfile().StartCheckExploredMedalUnlocks();
	}

	private bool ProcessBackButton () {
		// Ignores presses during a transition; otherwise it closes the panel and hands the back
		// button to the map screen.
		if (UIStateManager.IsUIElementTransitioning(UIElement.MapLayers)) return false;

		DisableLayersAndLegend();
		Main.RegisterMapscreenBackButton();
		return true;
	}



}
