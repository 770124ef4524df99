/*
 * Shows an index layout inside a clipped, drag-scrolled panel. In tree mode the panel snaps one
 * screen height per page, and each page selects a node. ShowIndexData takes a layout item, parents
 * it under the panel and starts its Init coroutine against the drag panel. CloseIndexView marks
 * the data for cleanup, which runs only when the state manager later reports the screen inactive.
 * Media and profile views opened from here slide this screen aside with altTween, and closing them
 * restores it. Init must run first, because it registers the activation callback and the tween
 * handler.
 */
using UnityEngine;

public class IndexViewer : MonoSingleton<IndexViewer> {

	[SerializeField] private UIPanel scrollPanel;
	[SerializeField] private TweenPosition screenTween;
	[SerializeField] private TweenPosition altTween;
	[SerializeField] private MediaNodes nodes;
	[SerializeField] private bool treeView;
	/// <summary>
	/// treeSelected is the page derived from the scroll position, and lasttreeSelected is the last
	/// page acted on, so nodes update only when the page changes.
	/// </summary>
	private int treeSelected;
	private int lasttreeSelected;
	[SerializeField] private DragPanel dragPanel;
	public IVLayoutItem Layout { get; private set; }
	/// <summary>
	/// Set by CloseIndexView so the layout is destroyed after the screen deactivates, not
	/// immediately.
	/// </summary>
	private bool clearData;
	private int treeCount;

	private void OnEnable () {
		// Frees assets and memory that nothing references each time the viewer becomes enabled.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	
	public void Init(){
		//Configure screen
		Vector4 clip = scrollPanel.baseClipRegion;
		// Clip width is the screen width plus 10 pixels.
		clip.z = UIStateManager.ScreenWidth + 10;
		scrollPanel.baseClipRegion = clip;
		scrollPanel.ResetAndUpdateAnchors();
		scrollPanel.clipping = UIDrawCall.Clipping.SoftClip;

		dragPanel.Init();
		dragPanel.SetSwipeToClose(false, CloseIndexView);

		nodes.Init();
		nodes.SetAllActive(false);

		// Ends at the mirror of screenTween's starting x, so the screen slides out to the opposite
		// side.
		altTween.to.x = -screenTween.from.x;
		altTween.onFinished.Add(new EventDelegate(TweenFinished));

		UIStateManager.GetUIState(UIElement.IndexViewer).ActivationCallback += ScreenActivatedCallback;
	}

	public void TweenFinished ()
	{
		altTween.gameObject.gameObject.SetActive(true);
	}

	public void SetMilitaryTreeView(bool treeView){
		this.treeView = treeView;

		if (treeView){
			treeCount = Data.currentBattle == eBattle.battleA ? 6 : 6;
			nodes.SetNodesActive(treeCount, 0);
			// Snapping is one screen height per page, and the panel may travel to minus half a
			// screen height.
			dragPanel.panelMinHeight = -UIStateManager.ScreenHeight * 0.5f;
			dragPanel.SetSnap(UIStateManager.ScreenHeight);
		}else{
			nodes.SetAllActive(false);
			dragPanel.panelMinHeight = 0;
			dragPanel.DisableSnap();
		}
		// Reset after either branch so the new limits and snap setting take effect.
		dragPanel.Reset();
	}

	private void Update(){
		if (!UIStateManager.IsUIElementVisible(UIElement.IndexViewer)) return;

		// Visibility and selection are recomputed only while the drag delta is non-zero.
		if (dragPanel.DragDelta != 0 ){
			if (treeView){
				// Rounds the scroll position to the nearest page: with ScreenHeight 1000 and y
				// 1600, 1.6 + 0.5 = 2.1 truncates to page 2.
				treeSelected = (int)(scrollPanel.cachedTransform.localPosition.y/UIStateManager.ScreenHeight + 0.5f);
				if(treeSelected != lasttreeSelected){
					lasttreeSelected = treeSelected;
					nodes.UpdateSelectedNode(treeSelected, false);	
					// Reaching the last node marks the current battle's tree as viewed, and once
					// both trees are viewed, medal_12 is unlocked; this repeats each time the last
					// page is re-entered.
					if(treeSelected == nodes.Count - 1){
						if(Data.currentBattle == eBattle.battleA){
							UserProfileManager.GetCurrentUserProfile().SetTreeViewed(0);
						}else{
							UserProfileManager.GetCurrentUserProfile().SetTreeViewed(1);
						} 
						bool tree1 = UserProfileManager.GetCurrentUserProfile().viewedTree1;
						bool tree2 = UserProfileManager.GetCurrentUserProfile().viewedTree2;

						if(tree1 && tree2){
							UserProfileManager.GetCurrentUserProfile().SetMedalUnlocked("medal_12");
						}
					}
				}
			}
			// A component is active only within one screen height of the current drag height; with
			// CurrentHeight 2000 and ScreenHeight 1000, components whose -y lies between 1000 and
			// 3000 stay active.
			for (int i = 0; i < Layout.components.Count; i++){
				if (-Layout.components[i].transform.localPosition.y < dragPanel.CurrentHeight - UIStateManager.ScreenHeight
				    || -Layout.components[i].transform.localPosition.y > dragPanel.CurrentHeight + UIStateManager.ScreenHeight ){

					Layout.components[i].gameObject.SetActive(false);
				}else{
					Layout.components[i].gameObject.SetActive(true);
				}
			}
		}
	}

	public void ScrollPrevious(){
		// In tree view, scrolling stops at the first page here and at the last page in ScrollNext;
		// otherwise the panel springs one screen height over.
		if (treeView && (treeSelected <= 0)){
			return;
		}
		dragPanel.StartSpring(dragPanel.CurrentHeight - UIStateManager.ScreenHeight, 0.25f);
	}

	public void ScrollNext(){
		if (treeView && (treeSelected >= treeCount - 1)){
			return;
		}
		dragPanel.StartSpring(dragPanel.CurrentHeight + UIStateManager.ScreenHeight, 0.25f);
	}

	public void ShowIndexData (IndexOption option, IVLayoutItem layoutItem) {
		// The previous layout is destroyed before the new one is adopted, so only one layout sits
		// under the panel.
		if (Layout != null) Destroy(Layout.gameObject);	

		//Configure back button
		InputManager.RegisterBackButton(ProcessBackButton);
		// Each new layout starts scrolled to the origin.
		scrollPanel.transform.localPosition = Vector3.zero;
		UIStateManager.SetUIElementActive(UIElement.IndexViewer);

		//create data

			Layout = layoutItem;
			Layout.transform.parent = scrollPanel.transform;
			Layout.transform.localScale = Vector3.one;
			Layout.transform.localPosition = Vector3.zero;

			// The layout sets itself up over several frames and gets the drag panel to configure.
			StartCoroutine(layoutItem.Init(dragPanel));


	}

	private void ScreenActivatedCallback (bool active)
	{
		// Deactivation alone keeps the data; only a deactivation after CloseIndexView destroys it.
		if (!active && clearData){
			Cleanup();
			clearData = false;
		}
	}

	private void Cleanup(){
		//Destroy old data
		if (Layout != null) {
			Destroy (Layout.gameObject);
			Resources.UnloadUnusedAssets ();
			System.GC.Collect ();
		}
	}

	public void CloseIndexView () {
		clearData = true;
		MonoSingleton<IndexMenu>.Instance.EnableIndexMenu();
		UIStateManager.SetUIElementActive(UIElement.IndexViewer, false);
	}

	public void OpenMediaViewFromIndex (string title, DItem selected, DItem[] data) {
		UIStateManager.SetStateCallbacks(UIElement.IndexViewer, true);
		MonoSingleton<MediaView>.Instance.ShowIndexData(title, selected, data);
		altTween.PlayForward();
	}

	public void CloseMediaViewFromIndex () {
		// On return, the viewer's back handler is registered again before the index is shown and
		// the slide tween is reversed.
		InputManager.RegisterBackButton(ProcessBackButton);
		UIStateManager.SetStateCallbacks(UIElement.IndexViewer, false);
		UIStateManager.SetUIElementActive(UIElement.MediaView, false);
		UIStateManager.SetUIElementActive(UIElement.IndexViewer, true, false);
		altTween.PlayReverse();
	}

	public void OpenProfileViewFromIndex (DPeople profile) {
		UIStateManager.SetStateCallbacks(UIElement.IndexViewer, true);
		MonoSingleton<ProfileView>.Instance.ShowProfileData(profile, true);
		altTween.PlayForward();
	}

	public void CloseProfileViewFromIndex () {
		InputManager.RegisterBackButton(ProcessBackButton);
		UIStateManager.SetStateCallbacks(UIElement.IndexViewer, false);
		UIStateManager.SetUIElementActive(UIElement.ProfileView, false);
		UIStateManager.SetUIElementActive(UIElement.IndexViewer, true, false);
		altTween.PlayReverse();
	}

	private bool ProcessBackButton () {
		// Returns false during a transition, so the back press counts as unhandled and the view
		// stays open.
		if (UIStateManager.IsUIElementTransitioning(UIElement.IndexViewer)) return false;

		CloseIndexView();
		return true;
	}

}
