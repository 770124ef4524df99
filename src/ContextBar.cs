/*
 * Runs the side context bar: it shows pre-built context items for the current battle and keeps
 * their vertical scroll in step with the timeline. Initialise loads the battle's item prefabs from
 * Resources, links each one to its event and sorts them by start time. Each visible frame, Update
 * handles the swipe-to-close gesture, hides off-screen items and lets CheckDragging push the item
 * under the scroll to the timeline. It then processes touches, as drags or as taps on item
 * colliders, and moves scrollPanel by spring, momentum or edge pull-back. The shared flag
 * timeChangedFromDragging decides which way sync runs: while it is set, timeline updates in
 * SetTimeNormalised are ignored; once momentum dies out, timeline changes spring the list to the
 * matching item.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ContextBar : ManagedTimeView
{
    /// <summary>
    /// Set by the first Initialise call; later calls leave it unchanged.
    /// </summary>
    public static ContextBar Instance { get; private set; }

    [SerializeField]
    private UISprite panelBack;

    [SerializeField]
    private Transform scrollPanel;
    [SerializeField]
    private ButtonSpriteTween contextOpenButton;
    [SerializeField]
    private TweenPosition contextBarTween;

    [SerializeField]
    private Transform fromellesRoot;
    [SerializeField]
    private Transform pozieresRoot;
    /// <summary>
    /// Root whose children are the current battle's items.
    /// </summary>
    private Transform activeRoot;

    /// <summary>
    /// Sorted by start time, so the scroll positions of their top and bottom borders increase with
    /// the index.
    /// </summary>
    private RippedContextItem[] contextItems;
    private int lastIndex = 0;
    private int currentIndex = 0;

	private float lastHeight = 0f;
    /// <summary>
    /// While true, the scroll drives the timeline and SetTimeNormalised returns early.
    /// </summary>
    private bool timeChangedFromDragging = false;

    /// <summary>
    /// Screen x in pixels where the bar's area begins; touches that begin right of it belong to the
    /// bar.
    /// </summary>
    private float inputWidth = 0;

    private bool IsOpen { get { return UIStateManager.IsUIElementVisible(UIElement.ContextBar); } }

    private bool touching = false;
    private Vector3 touchPos = Vector3.zero;
    /// <summary>
    /// Pixels moved since the touch began; a release under 50 counts as a tap.
    /// </summary>
    private float totaltouchDelta = 0;

    /// <summary>
    /// Offsets added up each frame while touching; these feed the rightward swipe that closes the
    /// bar.
    /// </summary>
    private Vector3 touchDragVector = Vector3.zero;

    /// <summary>
    /// Scroll speed per frame, kept after release and decayed while not touching.
    /// </summary>
    private float dragMomentum = 0;

    private bool springing = false;
    private float springTarget = 0;
    private float springDuration = 0;
    private float springMomentum = 0;

    /// <summary>
    /// Scroll y at the last visibility pass; used to skip culling when nothing moved.
    /// </summary>
    private float lastVisHeight = 0;

    /// <summary>
    /// Only y is ever changed, so x and z stay zero; the spring assigns this vector directly as the
    /// position.
    /// </summary>
    private Vector3 dragDelta = Vector3.zero;
    /// <summary>
    /// Set when an item has been opened; taps are then ignored until the bar is opened again.
    /// </summary>
    private bool dataSelected = false;

    public static bool IsTouching { get { return Instance != null && Instance.touching; } }

    public override void Initialise()
    {
        if (Instance == null)
        {
            Instance = this;
            PreferEventsToTime = true;
            contextBarTween.onStarted += ContextBarStarted;
            // With a 1920 px screen, a 600-unit panel and a UI width of 1920, this is 1920 - 600 =
            // 1320.
            inputWidth = Screen.width - Screen.width * ((float)panelBack.width / (float)UIStateManager.ScreenWidth);
        }

        // Every call rebuilds the items for the battle currently selected and resets the scroll to
        // the top.
        if (Data.currentBattle == eBattle.battleA)
        {
            activeRoot = fromellesRoot;
            RebuildRippedItems("UI/ContextItemLayouts/Ripped/fromelles/", fromellesRoot);
        }
        else
        {
            activeRoot = pozieresRoot;
            RebuildRippedItems("UI/ContextItemLayouts/Ripped/Pozieres/", pozieresRoot);
        }
        scrollPanel.localPosition = Vector3.zero;
        touching = false;
    }

    private void RebuildRippedItems(string path, Transform root)
    {
        Debug.Log("REBUILD " + path);
        DestroyRippedItems();
        // Each prefab's dataEventID indexes Data.events; instances start inactive, and
        // UpdateItemVisibility turns on the ones near the view.
        List<RippedContextItem> items = new List<RippedContextItem>(Resources.LoadAll<RippedContextItem>(path));
        for (int i = 0; i < items.Count; i++)
        {
            items[i] = Instantiate(items[i]) as RippedContextItem;
            items[i].gameObject.SetActive(false);
            items[i].transform.SetParent(root);
            items[i].transform.localPosition = Vector3.zero;
            items[i].transform.localScale = Vector3.one;
            items[i].Data = Data.events[items[i].dataEventID];
        }
        // Sorts by start time only; items with equal times compare as 0, so their order after
        // sorting is not fixed.
        items.Sort(delegate (RippedContextItem x, RippedContextItem y)
        {
            if (x.Data.timeA_normalised < y.Data.timeA_normalised)
            {
                return -1;
            }
            else if (x.Data.timeA_normalised > y.Data.timeA_normalised)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        });
        contextItems = items.ToArray();
        items = null;
    }
    private void DestroyRippedItems()
    {
        if (contextItems == null)
        {
            return;
        }
        for (int i = 0; i < contextItems.Length; i++)
        {
            Destroy(contextItems[i].gameObject);
        }
        contextItems = null;
    }

    void Update()
    {
        // While the bar is hidden nothing runs, springs and momentum included.
        if (!UIStateManager.IsUIElementVisible(UIElement.ContextBar))
        {
            return;
        }
        if (touching)
        {
			touchDragVector += InputManager.TouchPosition - touchPos;
			// Closes on a mostly horizontal rightward swipe: on a 1080 px-high screen this needs
			// more than 162 px right with less than 108 px of vertical movement.
			if (touchDragVector.x > Screen.height * 0.15f && Mathf.Abs(touchDragVector.y) < Screen.height * 0.1f)
            {
                touching = false;
                SetContextBarActive(false);
                Main.RegisterMapscreenBackButton();
            }
        }

        // Runs culling and scroll-to-time sync on last frame's position, then resets dragDelta.y
        // so this frame builds its delta from scratch.
        UpdateItemVisibility();
        CheckDragging();
        dragDelta.y = 0;

            if (InputManager.TouchState == TouchPhase.Began)
            {
                // A touch that begins over the bar starts a drag, cancels any spring and gives
                // control of the time to the scroll.
                if (InputManager.TouchPosition.x > inputWidth)
                {
                    timeChangedFromDragging = true;
                    touching = true;
                    touchPos = InputManager.TouchPosition;
                    totaltouchDelta = 0;
                    touchDragVector.x = 0;
                    touchDragVector.y = 0;
                    springing = false;
                }
            }
            else if (InputManager.TouchState == TouchPhase.Ended && touching)
            {
                touching = false;
                if (totaltouchDelta < 50)
                {
                    if (UIStateManager.IsUIElementTransitioning(UIElement.ContextBar))
                    {
                        return;
                    }
                    if (dataSelected)
                    {
                        return;
                    }
                    if (InputManager.TouchPosition.x > Screen.width - Screen.width * ((float)panelBack.width / (float)UIStateManager.ScreenWidth))
                    {
                        //convert the tap position into a scaled world space position for this to compare
                        ////////////////////////
                        // y pos
                        ////////////////////////
                        touchPos.y = (1 - InputManager.TouchPosition.y / Screen.height) * panelBack.height;
                        touchPos.y += (scrollPanel.localPosition.y) - panelBack.height * 0.5f;
                        touchPos.y *= -1;
                        ////////////////////////
                        // x pos
                        ////////////////////////
                        touchPos.x = InputManager.TouchPosition.x - (Screen.width - Screen.width * ((float)panelBack.width / (float)UIStateManager.ScreenWidth));
                        // Example: with a 1920x1080 screen, a 600x1080 panel and a UI width of
                        // 1920, a tap at x=1620 is 300 px in, scales by 1, and lands at 0, the
                        // panel's centre.
                        touchPos.x *= (float)panelBack.height / (float)Screen.height;
                        touchPos.x -= panelBack.width * 0.5f;

                        for (int i = 0; i < contextItems.Length; i++)
                        {
                            // Only the first item whose vertical span holds the tap is tested;
                            // whether or not a collider is hit, Update returns and skips this
                            // frame's scroll movement.
                            if (contextItems[i].topBorder >= touchPos.y && contextItems[i].bottomBorder < touchPos.y && contextItems[i].colliders != null)
                            {
                                for (int j = 0; j < contextItems[i].colliders.Length; j++)
                                {
                                    if (contextItems[i].colliders[j].bounds.Contains(touchPos))
                                    {
                                        // Colliders with an empty dataID take the tap without
                                        // opening anything.
                                        if (contextItems[i].colliders[j].dataID != string.Empty)
                                        {
                                            DItem dItem = null;
                                            // Looks up the item by type in the matching data
                                            // collection; the default case opens the event's first
                                            // asset item and sets triggerMediaOnOpen to false.
                                            switch (contextItems[i].colliders[j].dataType)
                                            {
                                                case RippedItemCollider.ItemDataType.Video:
                                                    {
                                                        dItem = Data.videoIndex[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                case RippedItemCollider.ItemDataType.Photo:
                                                    {
                                                        dItem = Data.photo[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                case RippedItemCollider.ItemDataType.Diary:
                                                    {
                                                        dItem = Data.diary[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                case RippedItemCollider.ItemDataType.Model:
                                                    {
                                                        dItem = Data.model[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                case RippedItemCollider.ItemDataType.Person:
                                                    {
                                                        dItem = Data.people[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                case RippedItemCollider.ItemDataType.Diorama:
                                                    {
                                                        dItem = Data.diorama[contextItems[i].colliders[j].dataID];
                                                    }
                                                    break;
                                                default:
                                                    {
                                                        dItem = contextItems[i].Data.assetItems[0];
                                                        MediaView.triggerMediaOnOpen = false;
                                                    }
                                                    break;
                                            }
                                            if (dItem != null)
                                            {
                                                SelectedDataItem(contextItems[i].Data, dItem);
                                            }
                                        }
                                        return;
                                    }
                                }
                                return;
                            }
                        }
                    }
                }
            }
            else if (InputManager.TouchState == TouchPhase.Moved && touching)
            {
                // While dragging past either end, the delta is scaled by (1 - overshoot/500)
                // squared; 100 units over gives 0.8² = 0.64.
                dragDelta.y = InputManager.DeltaTouchPosition.y * DragPanel.DragMagnitude;
                if (scrollPanel.localPosition.y - panelBack.height * 0.5f < 0)
                {
                    dragDelta.y *= Mathf.Pow(1 - (-(scrollPanel.localPosition.y - panelBack.height * 0.5f)) / 500f, 2);
                }
                else if (scrollPanel.localPosition.y + panelBack.height * 0.5f > -contextItems[contextItems.Length - 1].bottomBorder)
                {
                    dragDelta.y *= Mathf.Pow(1 - (scrollPanel.localPosition.y + panelBack.height * 0.5f + contextItems[contextItems.Length - 1].bottomBorder) / 500f, 2);
                }
                // The latest frame's delta becomes the momentum, so the list keeps moving after
                // release.
                dragMomentum = dragDelta.y;

                totaltouchDelta += (InputManager.TouchPosition - touchPos).magnitude;
                touchPos = InputManager.TouchPosition;
            }

        // A spring overrides input and momentum: SmoothDamp moves the scroll toward the target
        // each frame and stops once the step is within 0.1.
        if (springing)
        {
            dragDelta.y = Mathf.SmoothDamp(scrollPanel.localPosition.y, springTarget, ref springMomentum, springDuration);
            if (Mathf.Abs(dragDelta.y - scrollPanel.localPosition.y) < 0.1f)
            {
                springing = false;
                dragMomentum = 0;
            }
            else
            {
                scrollPanel.localPosition = dragDelta;
            }
            return;
        }

        if (!touching)
        {
            if (dragMomentum != 0)
            {
                // Momentum shrinks by 7.5% each frame; a speed of 10 falls below 0.1 after about
                // 59 frames.
                dragMomentum *= 0.925f;
            }
            // Momentum below 0.1 in size, in either direction, hands control of the scroll back
            // to timeline updates.
            if (Mathf.Abs(dragMomentum) < 0.1f)
            {
                timeChangedFromDragging = false;
            }

            // Once released more than 5 units beyond either end, the list is pulled back by one
            // eighth of the overshoot each frame.
            if (scrollPanel.localPosition.y - panelBack.height * 0.5f < -contextItems[0].topBorder - 5)
            {
                dragDelta.y = -((scrollPanel.localPosition.y - panelBack.height * 0.5f) - (-contextItems[0].topBorder)) * 0.125f;
            }
            else if (scrollPanel.localPosition.y + panelBack.height * 0.5f > -contextItems[contextItems.Length - 1].bottomBorder + 5)
            {
                dragDelta.y = -((scrollPanel.localPosition.y + panelBack.height * 0.5f) - (-contextItems[contextItems.Length - 1].bottomBorder)) * 0.125f;
            }
        }
		dragDelta.y += dragMomentum;
        // An infinite delta is logged and replaced by zero before it is applied.
        if (float.IsInfinity(dragDelta.y))
		{
            Debug.LogError("dragdelta is infinity");
            dragDelta.y = 0;
            scrollPanel.localPosition += dragDelta;

        }
		if (dragDelta.y != 0)
		{
			scrollPanel.localPosition += dragDelta;
		}

    }

    /// <summary>
    /// Used by the time setters; the spring runs on following visible frames until it settles or a
    /// new touch begins.
    /// </summary>
    public void StartSpring(float targetPos, float duration)
    {
        springing = true;
        springTarget = targetPos;
        springDuration = duration;
    }

    /// <summary>
    /// Uses the same start-time-only order as the sort in RebuildRippedItems.
    /// </summary>
    public int CompareContext(RippedContextItem x, RippedContextItem y)
    {
        if (x.Data.timeA_normalised < y.Data.timeA_normalised)
        {
            return -1;
        }
        else if (x.Data.timeA_normalised > y.Data.timeA_normalised)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Runs only when the scroll has moved and the drag owns the time. It finds the item whose
    /// border span holds the scroll y, falling back to 0, and reports that item's event when the
    /// index changes and differs from TimeManager.LastEvent.
    /// </summary>
    private void CheckDragging()
    {
        // lastHeight changes only while the drag flag is set, so movement from springs is never
        // reported back to the timeline.
        if (lastHeight == scrollPanel.localPosition.y)
        {
            return;
        }
            if (timeChangedFromDragging == true)
            {
                lastHeight = scrollPanel.localPosition.y;

                // get index of context item by scrolly
                currentIndex = 0;
                for (int i = 0; i < contextItems.Length; i++)
                {
                    if (-contextItems[i].topBorder < scrollPanel.localPosition.y)
                    {
                        if (-contextItems[i].bottomBorder > scrollPanel.localPosition.y)
                        {
                            currentIndex = i;
                            break;
                        }
                    }
                }
				if (lastIndex != currentIndex)
                {
                    lastIndex = currentIndex;
					if (TimeManager.LastEvent != contextItems[currentIndex].Data)
					{
						TimeChangedFromEvent(contextItems[currentIndex].Data, false);
					}
                }
            }
    }

    private void DragStarted()
    {
        Debug.Log("DRAG STARTED");
        timeChangedFromDragging = true;
    }

    private void DragStopped()
    {
        Debug.Log("DRAG STOPPED");
        timeChangedFromDragging = false;
    }

    /// <summary>
    /// Turns items on when they lie within 1.25 panel heights of the scroll position and off when
    /// further out; a 1080-high panel gives a 1350-unit margin.
    /// </summary>
    private void UpdateItemVisibility()
    {
        if (lastVisHeight == scrollPanel.localPosition.y)
        {
            return;
        }
        lastVisHeight = scrollPanel.localPosition.y;
        for (int i = 0; i < contextItems.Length; i++)
        {
            if (-contextItems[i].bottomBorder < lastVisHeight - panelBack.height * 1.25f)
            {
                if (contextItems[i].gameObject.activeSelf)
                {
                    contextItems[i].gameObject.SetActive(false);
                }
            }
            else if (-contextItems[i].topBorder > lastVisHeight + panelBack.height * 1.25f)
            {
                if (contextItems[i].gameObject.activeSelf)
                {
                    contextItems[i].gameObject.SetActive(false);
                }
            }
            else if (!contextItems[i].gameObject.activeSelf)
            {
                contextItems[i].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Ignored while the drag owns the time. Scanning down from the last item, it picks the first
    /// item whose start is at or before the time and whose next item starts at or after it;
    /// otherwise index 0 is used. On a change it springs that item's top to the panel top, in 0.25
    /// s when open and with zero duration when closed.
    /// </summary>
    public override void SetTimeNormalised(double time)
    {
        if (contextItems == null || contextItems[0] == null)
            return;

        if (timeChangedFromDragging)
            return;

		currentIndex = 0;
		for (int i = contextItems.Length - 1; i > 0; i--)
		{
			if (contextItems[i].Data.timeA_normalised <= time)
			{
				if (i == (contextItems.Length - 1) || contextItems[i + 1].Data.timeA_normalised >= time)
				{
					currentIndex = i;
					break;
				}
			}
		}

		if (currentIndex != lastIndex)
		{
			timeChangedFromDragging = false;
			lastIndex = currentIndex;

			StartSpring(-contextItems[currentIndex].topBorder + panelBack.height * 0.5f, (IsOpen ? 0.25f : 0f));
		}
    }
    /// <summary>
    /// Matches by event id and springs to that item even when the index is unchanged; an unknown id
    /// leaves the scroll as it is.
    /// </summary>
    public override void SetTimeFromEvent(DEvent rEvent)
    {
        for (int i = 0; i < contextItems.Length; i++)
        {
            if (contextItems[i].Data.id == rEvent.id)
            {
                timeChangedFromDragging = false;
				lastIndex = currentIndex = i;
                StartSpring(-contextItems[currentIndex].topBorder + panelBack.height * 0.5f, (IsOpen ? 0.25f : 0f));
                return;
            }
        }
    }
    public void SetContextBarActive(bool active)
    {
        // Opening registers the back button, ends any chapter, turns off map layers and re-enables
        // taps; both opening and closing play a sound and are tracked.
        if (active == true)
        {
            InputManager.RegisterBackButton(ProcessBackButton);
            Sfx.Play(Sfx.eIds.inMapEventOpen);
            ChapterMenu.Instance.AbortChapter();
            MapLayersAndLegend.Instance.DisableLayersAndLegend();
            dataSelected = false;
        }
        else
        {
            Sfx.Play(Sfx.eIds.inMapEventClose);
        }
        UIStateManager.SetUIElementActive(UIElement.ContextBar, active, true);
        Data.tracking.visit_events_panel.Track(Data.currentBattle.ToString(), active ? "Open" : "Closed");
    }

    public void ToggleContextBar()
    {
        // In full-screen UI state the toggle does nothing.
        if (Main.GetState() == Main.eState.fullScreenUI)
        {
            return;
        }
        SetContextBarActive(!UIStateManager.IsUIElementVisible(UIElement.ContextBar));
    }

    /// <summary>
    /// Called when the tween starts, so the button shows the close sprite while the bar is open.
    /// </summary>
    public void ContextBarStarted(bool isOpen)
    {
        if (isOpen)
        {
            contextOpenButton.normalSprite = "ContextCloseButton";
            contextOpenButton.pressedSprite = "ContextCloseButtonPressed";
        }
        else
        {
            contextOpenButton.normalSprite = "ContextButton";
            contextOpenButton.pressedSprite = "ContextButtonPressed";
        }
    }

    /// <summary>
    /// Sets the time with this view passed as the caller, then opens the item in MediaView;
    /// dataSelected blocks further taps until the bar is opened again.
    /// </summary>
    public void SelectedDataItem(DEvent dataEvent, DItem data)
    {
        dataSelected = true;
        TimeManager.SetTimeFromEvent(dataEvent, false, this);
        MediaView.Instance.ShowEventData(dataEvent, data);
    }

    /// <summary>
    /// Returns false while the bar is animating; otherwise it closes the bar, registers the map
    /// screen's back button instead and returns true.
    /// </summary>
    private bool ProcessBackButton()
    {
        if (UIStateManager.IsUIElementTransitioning(UIElement.ContextBar))
        {
            return false;
        }
        SetContextBarActive(false);
        Main.RegisterMapscreenBackButton();
        return true;
    }
}
