/*
 * Shows a person as a vertical stack of full-screen media pages, the person first and then each
 * related item. ShowProfileData starts SetDataFromProfile, which creates one layout per item from
 * a template picked by DetermineLayout, loads the first page before the rest and clears the
 * loading flag once that page's media is ready. Update then turns the drag panel's scroll height
 * into a page index, and UpdateSelected moves focus, tracking, arrows and page activation. When
 * the view's UI state turns inactive, Cleanup stops the coroutine and destroys every layout. Init
 * must run once before first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ProfileView : MonoSingleton<ProfileView>
{
	private bool loading;
	[SerializeField]
	private UIState profileView;
	[SerializeField]
	private MediaLayoutItem[] layoutTemplates;
	[SerializeField]
	private DragPanel dragPanel;
	/// <summary>
	/// Page i shows data item i and sits at y = -ScreenHeight * i inside the scroll panel.
	/// </summary>
	private List<MediaLayoutItem> layouts;
	private DPeople DataPerson;
	private int currentSelected;
	private int lastSelected;
	[SerializeField]
	private UISprite panelBG;
	[SerializeField]
	private UILabel profileName;
	[SerializeField]
	private UISprite arrowNext;
	[SerializeField]
	private UISprite arrowPrevious;
	[SerializeField]
	private UISprite plusButton;
	[SerializeField]
	private MediaNodes nodes;
	private bool fromIndexView;
	[SerializeField]
	private TweenPosition mediaViewAltTween;
	private bool initialised;
	/// <summary>
	/// Tracking fires only when the selected page's id differs from this one; Cleanup does not
	/// reset it.
	/// </summary>
	private string lastID = string.Empty;
	private Coroutine loadRoutine;
	public static bool IsOpen
	{
		get
		{
			return UIStateManager.IsUIElementVisible(UIElement.ProfileView);
		}
	}
	public void Init()
	{
		// Because of this guard, repeated calls do nothing and the min height is lowered only
		// once.
		if (this.initialised)
		{
			return;
		}
		this.dragPanel.panelMinHeight -= UIStateManager.ScreenHeight * 0.5f;
		this.dragPanel.Init();
		this.dragPanel.SetSwipeToClose(false, this.SwipeToClose);
		this.dragPanel.SetSnap(UIStateManager.ScreenHeight);
		this.mediaViewAltTween.from = Vector3.zero;
		this.mediaViewAltTween.to.x = -UIStateManager.ScreenWidth;
		this.mediaViewAltTween.SetOnFinished(this.MediaviewAltTweenFinished);
		// Subscribing here makes Cleanup run whenever the ProfileView state turns inactive.
		UIStateManager.GetUIState(UIElement.ProfileView).ActivationCallback += this.ScreenActivatedCallback;
		this.nodes.Init();
		this.layouts = new List<MediaLayoutItem>();
		this.initialised = true;
	}
	public void ShowProfileData(DPeople dataPerson, bool fromIndexView)
	{
		// While loading is true, Update ignores dragging until the first page's media is ready.
		this.loading = true;
		InputManager.RegisterBackButton(this.ProcessBackButton);
		this.fromIndexView = fromIndexView;
		UserProfileManager.GetCurrentUserProfile().SetContentExplored(dataPerson.id);
		this.profileView.container.SetActive(true);
		this.loadRoutine = base.StartCoroutine(this.SetDataFromProfile(dataPerson));
	}
	private IEnumerator SetDataFromProfile(DPeople dataPerson)
	{
		this.dragPanel.Reset();
		List<DItem> dataItems = new List<DItem>
		{
			dataPerson
		};
		dataItems.AddRange(dataPerson.related);
		this.DataPerson = dataPerson;
		this.lastSelected = (this.currentSelected = 0);
		this.nodes.SetNodesActive(dataItems.Count, this.currentSelected);
		this.profileName.text = dataPerson.name.ToUpper();
		UIStateManager.SetUIElementActive(UIElement.ProfileView, true, true, true, false);
		// From the index view, the viewer is hidden; otherwise MediaView slides away, and
		// MediaviewAltTweenFinished hides it when the tween ends.
		if (this.fromIndexView)
		{
			UIStateManager.SetUIElementActive(UIElement.IndexViewer, false, true, false, false);
		}
		else
		{
			this.mediaViewAltTween.PlayForward();
		}
		for (int i = 0; i < dataItems.Count; i++)
		{
			// Layouts are appended, so the list must already be empty, which Cleanup ensures, or
			// indices would not match dataItems.
			this.layouts.Add(UnityEngine.Object.Instantiate<MediaLayoutItem>(this.layoutTemplates[this.DetermineLayout(dataItems[i])]));
			this.layouts[i].transform.parent = this.dragPanel.scrollPanel.transform;
			this.layouts[i].transform.localScale = Vector3.one;
			// The third item, i = 2, is placed two screen heights below the first.
			this.layouts[i].transform.localPosition = new Vector3(0f, -UIStateManager.ScreenHeight * i, 0f);
			if (i == 0)
			{
				(this.layouts[i] as MVLayoutProfile).panel.depth = 11;
				this.lastSelected = (this.currentSelected = i);
				this.QuickSetScrollView(dataItems.Count, i);
				this.layouts[i].Init(dataItems[i]);
				this.layouts[i].StartLoadingData(true);
			}
			// One layout is created per frame to spread out the cost.
			yield return 0;
		}
		for (int i = 0; i < dataItems.Count; i++)
		{
			if (i != this.currentSelected)
			{
				this.layouts[i].Init(dataItems[i]);
				this.layouts[i].StartLoadingData(true);
			}
			yield return 0;
		}
		yield return 0;
		this.SetScrollView(this.currentSelected, true);
		// The focused page's media must be ready before it is activated and scrolling is unlocked.
		while (!this.layouts[this.currentSelected].MediaReady())
		{
			yield return 0;
		}
		this.layouts[this.currentSelected].ActivateMedia();
		this.loading = false;
		// Waits until every page is Loaded, since UpdateSelected only shows or hides loaded pages.
		for (int i = 0; i < this.layouts.Count; i++)
		{
			while (this.layouts[i].LoadingState != LoadingState.Loaded)
			{
				yield return 0;
			}
		}
		this.UpdateSelected(this.currentSelected, false);
		yield break;
	}
	/// <summary>
	/// Maps the item's type to a template index; null and any type not listed fall back to template
	/// 0, and the first matching check wins.
	/// </summary>
	private int DetermineLayout(DItem dataItem)
	{
		if (dataItem == null)
		{
			return 0;
		}
		if (dataItem is DModel)
		{
			return 1;
		}
		if (dataItem is DVideo)
		{
			return 2;
		}
		if (dataItem is DPhoto)
		{
			return 3;
		}
		if (dataItem is DDiary)
		{
			return 4;
		}
		return 0;
	}
	private void Update()
	{
		if (!ProfileView.IsOpen || this.loading)
		{
			return;
		}
		if (this.dragPanel.DragDelta != 0f)
		{
			// Rounds the scroll height to the nearest page: with ScreenHeight 1080 and height
			// 1700, 1.57 + 0.5 truncates to 2, then it is clamped to a valid index.
			this.currentSelected = Mathf.Clamp((int)(this.dragPanel.CurrentHeight / UIStateManager.ScreenHeight + 0.5f), 0, this.layouts.Count - 1);
			if (this.currentSelected != this.lastSelected)
			{
				this.UpdateSelected(this.currentSelected, false);
			}
		}
	}
	private void SwipeToClose()
	{
		this.CloseProfileView();
	}
	private void ScreenActivatedCallback(bool active)
	{
		if (!active)
		{
			this.Cleanup();
		}
	}
	private void UpdateSelected(int selected, bool instant = false)
	{
		// This checks the stored index, not the selected argument.
		if (this.currentSelected < 0 || this.currentSelected >= this.layouts.Count)
		{
			return;
		}
		if (this.lastSelected != this.currentSelected)
		{
			this.layouts[this.lastSelected].SetFocus(false);
		}
		// The old index is saved before being overwritten, so lastSelected always holds the
		// previous page.
		this.lastSelected = this.currentSelected;
		this.currentSelected = selected;
		this.nodes.UpdateSelectedNode(selected, instant);
		this.layouts[this.currentSelected].SetFocus(true);
		if (this.lastID != this.layouts[selected].DataItem.id)
		{
			Data.tracking.consume_media_view_media.Track(new string[]
			{
				Data.currentBattle.ToString(),
				this.layouts[selected].DataItem.name,
				this.layouts[this.currentSelected].DataItem.id
			});
			this.lastID = this.layouts[selected].DataItem.id;
		}
		this.arrowPrevious.enabled = (this.currentSelected > 0);
		this.arrowNext.enabled = (this.currentSelected < this.layouts.Count - 1);
		for (int i = 0; i < this.layouts.Count; i++)
		{
			if (this.layouts[i].LoadingState == LoadingState.Loaded)
			{
				// A loaded page stays active only within one step of the selected page: selecting
				// 3 keeps pages 2, 3 and 4 and deactivates the rest.
				this.layouts[i].gameObject.SetActive(selected > i - 2 && selected < i + 2);
			}
		}
	}
	public void ScrollPrevious()
	{
		if (this.currentSelected <= 0)
		{
			return;
		}
		this.SetScrollView(this.currentSelected - 1, false);
	}
	public void ScrollNext()
	{
		if (this.currentSelected >= this.layouts.Count - 1)
		{
			return;
		}
		this.SetScrollView(this.currentSelected + 1, false);
	}
	private void MediaviewAltTweenFinished()
	{
		// Sliding out hides MediaView; sliding back in stops its media.
		if (this.mediaViewAltTween.direction == AnimationOrTween.Direction.Forward)
		{
			UIStateManager.SetUIElementActive(UIElement.MediaView, false, false, false, true);
		}
		else
		{
			MonoSingleton<MediaView>.Instance.StopAllMedia();
		}
	}
	public void CloseProfileView()
	{
		// Guards against an emptied list after Cleanup.
		if (this.currentSelected < this.layouts.Count)
		{
			this.layouts[this.currentSelected].SetFocus(false);
		}
		UIStateManager.SetUIElementActive(UIElement.ProfileView, false, true, false, false);
		if (this.fromIndexView)
		{
			MonoSingleton<IndexViewer>.Instance.CloseProfileViewFromIndex();
		}
		else
		{
			// Outside the index view, MediaView is shown again and slides back in while the back
			// handler is removed.
			UIStateManager.SetUIElementActive(UIElement.MediaView, true, false, false, true);
			InputManager.DeregisterBackButton(true);
			this.mediaViewAltTween.PlayReverse();
		}
		Sfx.Play(Sfx.eIds.inMapEventClose);
		UserProfileManager.GetCurrentUserProfile().StartCheckExploredMedalUnlocks();
	}
	private void Cleanup()
	{
		if (this.loadRoutine != null)
		{
			base.StopCoroutine(this.loadRoutine);
			this.loadRoutine = null;
		}
		for (int i = 0; i < this.layouts.Count; i++)
		{
			UnityEngine.Object.Destroy(this.layouts[i].gameObject);
		}
		this.layouts.Clear();
		// Unloads assets no longer referenced by the destroyed layouts, then forces a collection.
		Resources.UnloadUnusedAssets();
		GC.Collect();
	}
	private void QuickSetScrollView(int totalItems, int itemNumber)
	{
		// The last page scrolls to the top plus half a screen: 4 items with ScreenHeight 1080 give
		// 3 * 1080 + 540 = 3780.
		this.dragPanel.panelMaxHeight = (totalItems - 1) * UIStateManager.ScreenHeight + UIStateManager.ScreenHeight * 0.5f;
		this.dragPanel.StartSpring((float)(UIStateManager.ScreenHeight * itemNumber), 0.0001f);
		this.nodes.UpdateSelectedNode(itemNumber, true);
	}
	private void SetScrollView(int selected, bool instant = false)
	{
		if (selected < 0 || selected >= this.layouts.Count)
		{
			// An index out of range falls back to the first page.
			selected = 0;
		}
		this.dragPanel.panelMaxHeight = (this.layouts.Count - 1) * UIStateManager.ScreenHeight + UIStateManager.ScreenHeight * 0.5f;
		this.UpdateSelected(selected, instant);
		// A single page has nowhere to scroll, so no spring is started.
		if (this.layouts.Count != 1)
		{
			this.dragPanel.StartSpring((float)(UIStateManager.ScreenHeight * this.currentSelected), (!instant) ? 0.25f : 0.0001f);
		}
	}
	private void ScrollViewFinished()
	{
		if (this.lastSelected != this.currentSelected)
		{
			this.layouts[this.lastSelected].SetFocus(false);
		}
	}
	private bool ProcessBackButton()
	{
		if (UIStateManager.IsUIElementTransitioning(UIElement.ProfileView))
		{
			return false;
		}
		this.CloseProfileView();
		return true;
	}
	/// <summary>
	/// In debug mode, the focused layout draws its own debug GUI.
	/// </summary>
	private void OnGUI()
	{
		if (Settings.DebugMode)
		{
			if (this.layouts == null || this.layouts.Count == 0 || !UIStateManager.IsUIElementVisible(UIElement.ProfileView))
			{
				return;
			}
			this.layouts[this.currentSelected].DrawGUI();
		}
	}
}
