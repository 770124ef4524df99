/*
 * Singleton screen that shows a vertically scrolling stack of media pages. ShowEventData,
 * ShowIndexData and ShowMapData record where the viewer was opened from and set the header. They
 * then start a coroutine that creates one layout per item, one screen height apart, loading the
 * selected page first and the rest afterwards. Update turns the drag height into a page index, and
 * UpdateSelected moves focus, tracking, arrows and the node marker, keeping only nearby pages
 * active. CloseMediaView hides the screen and returns to its origin; Cleanup destroys the pages
 * later, once the screen reports that it has been deactivated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MediaView : MonoSingleton<MediaView>{

	/// <summary>
	/// Read once per opening and then set back to true. Setting it to false before a Show call
	/// suppresses auto-activation for that opening only.
	/// </summary>
	public static bool triggerMediaOnOpen = true;

	/// <summary>
	/// Stays true from a Show call until the auto-activation step finishes. While it is set, Update
	/// ignores drags.
	/// </summary>
	private bool loading = false;

	[SerializeField]
	private UIState mediaView;
	[SerializeField]
	private MediaLayoutItem[] layoutTemplates;
	private List<MediaLayoutItem> layouts; 

	public DEvent DataEvent;

	public static bool IsOpen {
		get {
			return UIStateManager.IsUIElementVisible(UIElement.MediaView);
		}
	}

	public bool lockInput {
		get {
			return dragPanel.Locked;
		}
	    set {
			dragPanel.Locked = value;
		}
	}

	private int currentSelected;
	private int lastSelected;

	// UI Elements
	[SerializeField]
	private UISprite panelBG;
	[SerializeField]
	private UILabel eventTime;
	[SerializeField]
	private UILabel eventName;
	[SerializeField]
	private GameObject backArrow;
	[SerializeField]
	private BoxCollider2D backArrowCollider;
	[SerializeField]
	private UISprite arrowNext;
	[SerializeField]
	private UISprite arrowPrevious;

	[SerializeField]
	private UISprite plusButton;

	[SerializeField]
	private MediaNodes nodes;

	[SerializeField]
	private DragPanel dragPanel;

	public int layoutCount {
		get { return layouts.Count; }
	}

	private bool fromIndexView;
	private bool fromMapScreen;

	public void Init() {

		dragPanel.panelMinHeight = -UIStateManager.ScreenHeight * 0.5f;
		dragPanel.Init();
		dragPanel.SetSwipeToClose(false, CloseMediaView);
		// Pages snap at multiples of the screen height, matching the page spacing used when
		// layouts are placed.
		dragPanel.SetSnap(UIStateManager.ScreenHeight);

		nodes.Init();

		UIStateManager.GetUIState(UIElement.MediaView).ActivationCallback += ScreenActivatedCallback;

		Vector3[] rectSides = dragPanel.scrollPanel.GetSides(Main.Instance.transform);
		// Publishes the scroll panel's vertical extent, in Main's space, as the global _ClipRange
		// used by shaders.
		Shader.SetGlobalVector("_ClipRange", new Vector4(-2, rectSides[3].y, 2, rectSides[1].y));

		layouts = new List<MediaLayoutItem>();
	}
	/// <summary>
	/// Id of the last item sent to tracking, so that revisiting the same page does not track it
	/// again. It is cleared on close and on back.
	/// </summary>
	private string lastID = string.Empty;
	public void ShowEventData(DEvent dataEvent, DItem selectedDataItem) {	
		loading = true;

		InputManager.RegisterBackButton(ProcessBackButton);

		fromIndexView = false;
		fromMapScreen = false;

		eventTime.text = TimeManager.GetAppropriateTimeFormatFromNormalisedTime(dataEvent.timeA_normalised);
		eventName.text = dataEvent.title.ToUpper();

		// The date-and-hours time format needs a wider time label, so the title is shifted right:
		// 375/825 instead of 200/650.
		eventName.leftAnchor.absolute = TimeManager.TimeDisplayFormat == TimeManager.TimeDisplay.DateAndHours ? 375 : 200;
		eventName.rightAnchor.absolute = TimeManager.TimeDisplayFormat == TimeManager.TimeDisplay.DateAndHours ? 825 : 650;

		eventName.ResetAndUpdateAnchors();



		UserProfileManager.GetCurrentUserProfile().SetContentExplored(dataEvent.id);

		mediaView.container.SetActive(true);

		StartCoroutine(SetDataFromEvent(dataEvent, selectedDataItem));
	}

	private bool clearData = false;

	IEnumerator SetDataFromEvent(DEvent dataEvent, DItem selectedDataItem) {
		
		
		MonoSingleton<Main>.Instance.FadeOutAmbientAudio();
		
		dragPanel.Reset();
		
		DataEvent = dataEvent;
		
		lastSelected = currentSelected = 0;
		nodes.SetNodesActive(dataEvent.assetItems.Length, 0);
		
		
		UIStateManager.SetUIElementActive(UIElement.MediaView, true, true);
		
		
		// The first pass creates every layout but initialises and loads only the selected one,
		// yielding one frame per item. This relies on layouts being empty at the start, which
		// Cleanup ensures after each close, because the new pages are added and then indexed by i.
		for (int i = 0; i < dataEvent.assetItems.Length; i++) {
			layouts.Add(Instantiate<MediaLayoutItem>(layoutTemplates[DetermineLayout(dataEvent.assetItems[i])]));
			layouts[i].transform.parent = dragPanel.transform;
			layouts[i].transform.localScale = Vector3.one;
			// Page i sits at y = -ScreenHeight * i. For example, with a 1080-high screen page 2 is
			// at -2160.
			layouts[i].transform.localPosition = new Vector3(0, -UIStateManager.ScreenHeight * i);
			
			if (selectedDataItem.id == dataEvent.assetItems[i].id) {
				lastSelected = currentSelected = i;
				
				QuickSetScrollView(dataEvent.assetItems.Length, i);
				
				layouts[i].Init(dataEvent.assetItems[i]);
				layouts[i].StartLoadingData (true);
			}
			yield return 0;
		}


		// The second pass loads every page except the selected one, which was already started.
		for (int i = 0; i < dataEvent.assetItems.Length; i++) {
			if (i != currentSelected) {
				layouts[i].Init(dataEvent.assetItems[i]);
				layouts[i].StartLoadingData (true);
			}
			yield return 0;
		}

		yield return 0;

		SetScrollView(currentSelected, true);

		
		if (triggerMediaOnOpen) {
			// Auto-activation waits until the selected page is Loaded, plus one more frame.
			while (!layouts[currentSelected].MediaReady()) {
				yield return 0;
			}
			yield return 0;
			
			layouts[currentSelected].ActivateMedia();
		}
		triggerMediaOnOpen = true;
		
		loading = false;
		
		// The index advances only when page i is Loaded; otherwise the loop yields a frame. The
		// loop therefore finishes only after every page has loaded, and UpdateSelected can then
		// toggle visibility on all of them.
		for (int i = 0; i < layouts.Count; ) {
			if (layouts[i].LoadingState == LoadingState.Loaded) {
				i++;
			}
			else {
				yield return 0;
			}
		}

		UpdateSelected(currentSelected);
	}

	public void ShowIndexData(string title, DItem selectedDataItem, DItem[] dataItems) {
		loading = true;

		InputManager.RegisterBackButton (ProcessBackButton);

		fromIndexView = true;
		fromMapScreen = false;

		eventTime.text = string.Empty;
		eventName.text = title;

		// Index and map headers have no time text, so the title uses a fixed size and the
		// left-hand anchors.
		eventName.fontSize = 39;
		eventName.leftAnchor.absolute = 25;
		eventName.rightAnchor.absolute = 475;
		eventName.ResetAndUpdateAnchors();

		mediaView.container.SetActive(true);

		StartCoroutine(SetDataFromIndex(selectedDataItem, dataItems));
	}

	IEnumerator SetDataFromIndex(DItem selectedDataItem, DItem[] dataItems) {

		MonoSingleton<Main>.Instance.FadeOutAmbientAudio ();

		dragPanel.Reset();
		
		DataEvent = null;

		lastSelected = currentSelected = 0;
		nodes.SetNodesActive(dataItems.Length, 0);

		UIStateManager.SetUIElementActive (UIElement.MediaView, true, true);
		

		for (int i = 0; i < dataItems.Length; i++) {
			layouts.Add(Instantiate<MediaLayoutItem>(layoutTemplates[DetermineLayout(dataItems[i])]));
			layouts[i].transform.parent = dragPanel.transform;
			layouts[i].transform.localScale = Vector3.one;
			layouts[i].transform.localPosition = new Vector3(0, -UIStateManager.ScreenHeight * i);

			if (selectedDataItem.id == dataItems[i].id) {
				lastSelected = currentSelected = i;

				QuickSetScrollView(dataItems.Length, i);

				layouts[i].Init(dataItems[i]);
				layouts[i].StartLoadingData (true);
			}
			yield return 0;
		}
		
		for (int i = 0; i < dataItems.Length; i++) {
			if (i != currentSelected) {
				layouts[i].Init(dataItems[i]);
				layouts[i].StartLoadingData (true);
			}
			yield return 0;
		}



		//deactivated unused layouts
		for (int i = dataItems.Length; i < 20; i++) {
			if (layouts.Count - 1 >= i) {
				layouts[i].gameObject.SetActive(false);
			}
		}


		yield return 0;

		SetScrollView(currentSelected, true);

		
		if (triggerMediaOnOpen) {
			while (!layouts[currentSelected].MediaReady()) {
				yield return 0;
			}
			yield return 0;
			
			layouts[currentSelected].ActivateMedia();
		}
		triggerMediaOnOpen = true;
		
		loading = false;
		
		for (int i = 0; i < layouts.Count; ) {
			if (layouts[i].LoadingState == LoadingState.Loaded) {
				i++;
			}
			else {
				yield return 0;
			}
		}
		
		UpdateSelected(currentSelected);
	}

	// DataEvent should be null if calling this method.
	public void ShowMapData(string title, DItem selectedDataItem, DItem[] dataItems) {
		ShowIndexData(title, selectedDataItem, dataItems);
		
		// These are set after ShowIndexData has set fromIndexView, so closing goes back to the map
		// screen rather than the index.
		fromMapScreen = true;
		fromIndexView = false;
	}

	/// <summary>
	/// Returns an index into layoutTemplates, so the template array must follow this order. A null
	/// item or any unlisted type gets template 0.
	/// </summary>
	int DetermineLayout (DItem dataItem) {

		if (dataItem == null)
		{
			return 0;
		}

		if (dataItem is DModel) {
			return 1;
		}
		if (dataItem is DVideoIndex) {
			return 2;
		}
		if (dataItem is DPhoto) {
			return 3;
		}
		if (dataItem is DDiary) {
			return 4;
		}
		if (dataItem is DDiorama) {
			return 5;
		}

		return 0;
	}

	void ScreenActivatedCallback(bool active) {
		// The destruction of pages is deferred until the screen has finished deactivating and a
		// close was requested, so pages stay visible during the hide transition.
		if (!active && clearData) {
			Cleanup();
			clearData = false;
		}
	}

	public void StopAllMedia() {
		for (int i = 0; i < layouts.Count; i++) {
			layouts[i].StopMedia();
		}
	}

	void Update() {

		if (!IsOpen || loading) {
			return;
		}

		if (dragPanel.DragDelta != 0) {
			// Rounds the drag height to the nearest page and clamps it to the list. For example, a
			// height of 1700 on a 1080 screen gives 1.57 + 0.5, which truncates to page 2.
			currentSelected = Mathf.Clamp((int)(dragPanel.CurrentHeight / UIStateManager.ScreenHeight + 0.5f), 0, layouts.Count - 1);
			
			if (currentSelected != lastSelected) {
				UpdateSelected(currentSelected);
			}
		}
		
	}

	void UpdateSelected(int selected, bool instant = false) {
		if (currentSelected < 0 || currentSelected >= layouts.Count) {
			return;
		}

		// Called from Update, currentSelected already holds the new page and lastSelected the old
		// one. For example, going from 1 to 2 unfocuses page 1, and afterwards both fields are 2.
		if (lastSelected != currentSelected) {
			layouts[lastSelected].SetFocus (false);
		}


		lastSelected = currentSelected;
		currentSelected = selected;

		nodes.UpdateSelectedNode(selected, instant);

		layouts[currentSelected].SetFocus (true);

		// Tracks only when the item id differs from the last tracked one.
		if (lastID != layouts[selected].DataItem.id) {
			Data.tracking.consume_media_view_media.Track(
				Data.currentBattle.ToString(),
				layouts[selected].DataItem.name,
				layouts[currentSelected].DataItem.id
			);

			lastID = layouts[selected].DataItem.id;
		}

		// The plus button appears only for a profile page whose person has related entries.
		plusButton.gameObject.SetActive(layouts[currentSelected] is MVLayoutProfile && (layouts[currentSelected].DataItem as DPeople).related.Length > 0);

		arrowPrevious.enabled = currentSelected > 0;
		arrowNext.enabled = currentSelected < layouts.Count - 1;

		for (int i = 0; i < layouts.Count; i++) {
			if(layouts[i].LoadingState == LoadingState.Loaded) {
				// Keeps a page active only if it is within one of the selection. For example,
				// selecting 3 keeps pages 2, 3 and 4. Pages still loading are left untouched.
				layouts[i].gameObject.SetActive(selected > i-2 && selected < i+2);
			}

		}


		Debug.Log("Values:[" + selected + "][" + currentSelected + "][" + lastSelected + "]");
	}
	
	public void ToggleBackArrow(bool enabled) {
		backArrow.SetActive(enabled);
	}
	
	public void PlusButtonPressed() {

		// Assumes the current page is a profile, which holds because the plus button is only shown
		// on profiles.
		MonoSingleton<ProfileView>.Instance.ShowProfileData(layouts[currentSelected].DataItem as DPeople, false);
	}
	
	public void ScrollPrevious() {
		if (currentSelected <= 0) {
			return;
		}

		SetScrollView(currentSelected - 1);
	}
	
	public void ScrollNext() {

		if (currentSelected >= layouts.Count - 1) {
			return;
		}
		
		SetScrollView(currentSelected + 1);
	}



	public void CloseMediaView() {

		MonoSingleton<Main>.Instance.FadeInAmbientAudio();

		clearData = true;

		// Guards the case where the list is empty or the index is stale.
		if (currentSelected < layouts.Count) {
			layouts[currentSelected].SetFocus(false);
		}

		UIStateManager.SetUIElementActive (UIElement.MediaView, false);

		// The return target depends on how the viewer was opened: the index viewer, the map
		// screen, or the map screen with the context bar shown for events.
		if (fromIndexView) {
			MonoSingleton<IndexViewer>.Instance.CloseMediaViewFromIndex();
		}
		else if (fromMapScreen) {
		    UIStateManager.SetUIElementActive(UIElement.MapScreen, true, true);

			Data.tracking.visit_map_screen.Track(
				Data.currentBattle.ToString()
			);
		}
		else {
			UIStateManager.SetUIElementActive(UIElement.MapScreen, true, true);
			ContextBar.Instance.SetContextBarActive(true);
			
			Data.tracking.visit_map_screen.Track(
				Data.currentBattle.ToString()
			);
		}

		Sfx.Play(Sfx.eIds.inMapEventClose);

		
		lastID = string.Empty;

		UserProfileManager.GetCurrentUserProfile().StartCheckExploredMedalUnlocks();
	}

	void Cleanup() {
		for (int i = 0; i < layouts.Count; i++) {
			if (layouts[i] != null) {
				Destroy(layouts[i].gameObject);
			}
		}
		layouts.Clear();
		
		// After the pages are destroyed, unreferenced textures and other assets are released and a
		// garbage collection is forced.
		Resources.UnloadUnusedAssets();
		GC.Collect();
	}

	void QuickSetScrollView(int totalItems, int itemNumber) {
		// Lets the panel scroll half a screen past the last page. For example, 4 pages on a 1080
		// screen give 3 * 1080 + 540 = 3780.
		dragPanel.panelMaxHeight = (totalItems - 1) * UIStateManager.ScreenHeight + UIStateManager.ScreenHeight * 0.5f;
		// Uses the same near-zero duration that SetScrollView uses for an instant jump, so the
		// page is in view before loading finishes.
		dragPanel.StartSpring(UIStateManager.ScreenHeight * itemNumber, 0.0001f);
		nodes.UpdateSelectedNode(itemNumber, true);
	}
	
	void SetScrollView(int selected, bool instant = false) {

		// Any out-of-range index falls back to the first page.
		if (selected < 0 || selected >= layouts.Count) {
			selected = 0;
		}

		UpdateSelected(selected, instant);

		// don't tween position if only 1
		if (layouts.Count != 1) {
			// Springs to currentSelected, which UpdateSelected has just set to selected, taking
			// 0.25 when not instant.
			dragPanel.StartSpring (UIStateManager.ScreenHeight * currentSelected, instant ? 0.0001f : 0.25f);
		}
	}
	
	void ScrollViewFinished() {

		if (lastSelected != currentSelected) {
			layouts[lastSelected].SetFocus (false);
		}
		
	}

	private bool ProcessBackButton() {
		lastID = string.Empty;
		// A back press during the show or hide transition returns false without closing.
		if (UIStateManager.IsUIElementTransitioning(UIElement.MediaView)) {
			return false;
		}

		CloseMediaView();
		return true;
	}

	void OnGUI() {
		if (Settings.DebugMode) {
			// The debug overlay draws only while the viewer is visible and has pages.
			if (layouts == null || layouts.Count == 0 || !UIStateManager.IsUIElementVisible(UIElement.MediaView)) {
				return;
			}
			layouts[currentSelected].DrawGUI ();
		}
	}
}
