/*
 * Scrolls a clipped panel vertically by touch drag. It moves the panel's local position and copies
 * the negated y into the clip offset so the clipping follows. Init must run first: it widens the
 * clip region and calls Reset. After that, Update does work only while the activeState element is
 * visible. Each frame it follows the touch begin, move and end, resists drags past the content
 * ends and carries decaying momentum. When not touched it pulls the panel back in bounds and may
 * snap to an item. It also runs springs started by StartSpring or StartScroll, and it centres
 * content shorter than the screen. Arrow sprites are refreshed whenever the position changes.
 */
using UnityEngine;
using System;

public class DragPanel : MonoBehaviour
{
    /// <summary>
    /// Scales each frame's vertical touch delta into panel units; UIStateManager sets it from the
    /// aspect ratio and the screen dpi.
    /// </summary>
    public static float DragMagnitude;

    // interface
    public UIPanel scrollPanel;
	/// <summary>
	/// Always holds the negated panel y, so writing it to clipOffset keeps the clipped window over
	/// the visible content.
	/// </summary>
	private UnityEngine.Vector2 scrollOffset = Vector2.zero;
    [SerializeField]
    private bool autoResizeClippingBounds = true;

    private Transform myTransform;
    [SerializeField]
    public UIElement activeState;
    /// <summary>
    /// Content extents in panel local y; the panel position is compared against them offset by half
    /// the screen height, which gives the lower and upper visible edges.
    /// </summary>
    public float panelMinHeight;
    public float panelMaxHeight;
    public static bool LockAll { get; set; }

    [SerializeField]
    private bool locked;

    public float CurrentHeight
    {
        // Equal to the panel's local y after each move, because scrollOffset.y is set to its
        // negation.
        get { return -scrollOffset.y; }
    }
    public bool Touching { get; set; }
    public bool Locked
    {
        get { return locked; }
        set
        {
            locked = value;
            if (locked)
            {
                // if locked remove touch input
                Touching = false;
            }
        }
    }
    /// <summary>
    /// This frame's vertical movement; Update zeroes it at the start of each visible frame.
    /// </summary>
    public float DragDelta
    {
        get { return dragDelta.y; }
    }

    private Vector3 touchPos;

	private float totaltouchDelta;
	private Vector3 touchDragVector;
	private Vector3 dragDelta = Vector3.zero;
	/// <summary>
	/// Set to the last move's drag delta, added every frame and decayed by 0.925 per frame, e.g. 20
	/// becomes 18.5 and then about 17.1.
	/// </summary>
	public float dragMomentum;

    // swipe close
    [HideInInspector]
    public bool swipeToClose;
    /// <summary>
    /// Either -1 or 1, set by SetSwipeToClose; it selects which horizontal direction counts as a
    /// closing swipe.
    /// </summary>
    private float swipeCloseFactor;
    private Action SwipeCloseCallback;

    // snap
    private bool snapToItem;
    private float snapDistance;

    // springing
    private bool springing;
    private bool scrollMotion; // scroll motion moves straight from one area to the next, spring bounces into position with ease in/out
    /// <summary>
    /// Target panel local y for the running spring.
    /// </summary>
    private float springTarget;
    /// <summary>
    /// For SmoothDamp this is the smooth time; for MoveTowards it is the largest step per frame.
    /// </summary>
    private float springDuration;
    /// <summary>
    /// Velocity carried between frames by SmoothDamp through its ref parameter.
    /// </summary>
    private float springMomentum;

    // arrows
    [SerializeField]
    private UISprite upArrow;
    [SerializeField]
    private UISprite downArrow;


    /// <summary>
    /// Caches the transform used by ScrollUp and ScrollDown.
    /// </summary>
    public void Init()
    {
        myTransform = transform;

        // Only when the clipping is enabled: the clip is stretched to ScreenWidth plus 10, centred
        // at x 0, re-anchored and switched to soft clipping.
        if (autoResizeClippingBounds && scrollPanel.clipping != UIDrawCall.Clipping.None)
        {
            Vector4 clip = scrollPanel.baseClipRegion;
            clip.z = UIStateManager.ScreenWidth + 10;
            clip.x = 0;
            scrollPanel.baseClipRegion = clip;
            scrollPanel.ResetAndUpdateAnchors();

            scrollPanel.clipping = UIDrawCall.Clipping.SoftClip;
        }

        // Reset runs last so the panel starts at its origin with the arrows already matching.
        Reset();

    }

    /// <summary>
    /// Puts the panel back at its local origin and clears the offset, momentum, touch and any
    /// spring.
    /// </summary>
    public void Reset()
    {
        scrollPanel.cachedTransform.localPosition = Vector3.zero;
        scrollOffset.y = 0;
        scrollPanel.clipOffset = scrollOffset;
        dragDelta.y = dragMomentum = 0;
        Touching = false;
        springing = false;
        CheckArrows();

    }

    private void Update()
    {
        if (!UIStateManager.IsUIElementVisible(activeState))
        {
            return;
        }

		// Cleared first so the sum applied later holds only this frame's drag, pull-back and
		// momentum.
		dragDelta.y = 0;

        // The accumulated vector adds the gap from touchPos. The Moved branch below updates
        // touchPos later in the same frame.
        if( Touching && swipeToClose )
        {
            // tracking swipe to close
            touchDragVector += InputManager.TouchPosition - touchPos;
            // Horizontal travel beyond 15% of the screen height in the chosen direction closes the
            // panel. Vertical drift must stay under 10%. swipeCloseFactor of -1 flips the
            // sign of the travel, so a leftward swipe is needed.
            if (touchDragVector.x * swipeCloseFactor > Screen.height * 0.15f && Mathf.Abs(touchDragVector.y) < Screen.height * 0.1f)
            {
                // swipe close triggered
                Touching = false;
                // Touching is already false here, so the callback runs after the drag has stopped.
                if( SwipeCloseCallback != null )
                    SwipeCloseCallback();
            }

        }

		// A new touch starts a drag only if neither this panel nor all panels are locked. It
		// cancels any spring so the finger takes over.
		if (InputManager.TouchState == TouchPhase.Began && !locked && !LockAll)
		{
			Touching = true;
			touchPos = InputManager.TouchPosition;
			totaltouchDelta = 0f;
			touchDragVector.x = 0f;
            touchDragVector.y = 0f;
            springing = false;
		}
		else if (Touching)
		{
            // On release the momentum from the last move keeps the panel gliding.
            if (InputManager.TouchState == TouchPhase.Ended)
                Touching = false;
            else if (InputManager.TouchState == TouchPhase.Moved)
			{
                dragDelta.y = InputManager.DeltaTouchPosition.y * DragMagnitude;

                // dragging position slows down as it nears the ends of the panel
                if (scrollPanel.cachedTransform.localPosition.y - UIStateManager.ScreenHeight * 0.5f < panelMinHeight)
                {
                    // The resistance factor is (1 - overshoot / 500) squared. For example, with
                    // the lower edge 100 units past panelMinHeight, the drag is scaled by 0.8
                    // squared, which is 0.64. The factor reaches 0 at 500 units.
                    dragDelta.y *= Mathf.Pow(1 - -(scrollPanel.cachedTransform.localPosition.y - UIStateManager.ScreenHeight * 0.5f - panelMinHeight) / 500f, 2);
                }
                else if (scrollPanel.cachedTransform.localPosition.y + UIStateManager.ScreenHeight * 0.5f > panelMaxHeight)
                {
                    // The same resistance applies past the upper end, measured from the upper
                    // visible edge.
                    dragDelta.y *= Mathf.Pow(1 - (scrollPanel.cachedTransform.localPosition.y + UIStateManager.ScreenHeight * 0.5f - panelMaxHeight) / 500f, 2);
                }

                dragMomentum = dragDelta.y;
                totaltouchDelta += (InputManager.TouchPosition - touchPos).magnitude;
                touchPos = InputManager.TouchPosition;
			}
		}
        // When the content span fits on one screen, the panel is held at the span's midpoint. For
        // example, min -300 and max 500 give y 100. Springs, momentum and bounds checks are
        // skipped.
        if ((panelMaxHeight - panelMinHeight) <= UIStateManager.ScreenHeight)
        {
            dragDelta.y = (panelMaxHeight - panelMinHeight) * 0.5f + panelMinHeight;
            if (scrollPanel.cachedTransform.localPosition.y != dragDelta.y)
            {
                scrollPanel.cachedTransform.localPosition = dragDelta;
                scrollOffset.y = -scrollPanel.cachedTransform.localPosition.y;
                scrollPanel.clipOffset = scrollOffset;
                CheckArrows();
            }
            return;
        }

        if (springing)
        {
            // Scroll mode moves linearly by at most springDuration units per frame; spring mode
            // eases in and out with SmoothDamp.
            if (scrollMotion)
                dragDelta.y = Mathf.MoveTowards(scrollPanel.cachedTransform.localPosition.y, springTarget, springDuration);
            else
                dragDelta.y = Mathf.SmoothDamp(scrollPanel.cachedTransform.localPosition.y, springTarget, ref springMomentum, springDuration);

            // Within 5 units the spring counts as arrived. That frame's step is not applied, so
            // the panel stays where it is.
            if (Mathf.Abs(scrollPanel.cachedTransform.localPosition.y - springTarget) < 5)
            {
                springing = false;
            }
            else
            {
                scrollPanel.cachedTransform.localPosition = dragDelta;
                scrollOffset.y = -scrollPanel.cachedTransform.localPosition.y;
                scrollPanel.clipOffset = scrollOffset;
                CheckArrows();
            }

            return;
        }

        // The decay runs once per Update, so the glide length depends on the frame count and not
        // on elapsed time.
        if (dragMomentum != 0f)
            dragMomentum *= 0.925f;
		
		if (!Touching)
        {
            // when not touching make sure panel doesn't go out of bounds and slows down as it reaches the end
			if (scrollPanel.cachedTransform.localPosition.y - UIStateManager.ScreenHeight * 0.5f < panelMinHeight - 5)
            {
                // Past the 5 unit tolerance, each frame pulls back an eighth of the overshoot. For
                // example, an 80 unit overshoot below gives a +10 step.
                dragDelta.y = -(scrollPanel.cachedTransform.localPosition.y - UIStateManager.ScreenHeight * 0.5f - panelMinHeight) * 0.125f;
			}
            else if (scrollPanel.cachedTransform.localPosition.y + UIStateManager.ScreenHeight * 0.5f > panelMaxHeight + 5)
            {
                dragDelta.y = -(scrollPanel.cachedTransform.localPosition.y + UIStateManager.ScreenHeight * 0.5f - panelMaxHeight) * 0.125f;
            }
            else if (snapToItem)
            {
                // Snapping waits until momentum is within ±10. It then springs to the nearest
                // multiple of snapDistance if the panel is more than 5 units off. For example,
                // with snapDistance 200 and y 330, (int)(1.65 + 0.5) is 2, so the target is 400.
                if (dragMomentum < 10 && dragMomentum > -10)
                {
                    dragMomentum = 0;
                    if (Mathf.Abs(scrollPanel.cachedTransform.localPosition.y % snapDistance) > 5)
                        StartSpring(((int)(scrollPanel.cachedTransform.localPosition.y / snapDistance + 0.5f)) * snapDistance, 0.5f);
                }
            }
        }

        // Momentum is added on top of any drag or pull-back chosen above.
        dragDelta.y += dragMomentum;

        // if we're making any panel adjustments
		if (dragDelta.y != 0)
		{
            // This hard limit checks the position from before this frame's delta. Past max plus
            // half the screen, the panel is pinned there and all motion is dropped.
            if (scrollPanel.cachedTransform.localPosition.y > panelMaxHeight + UIStateManager.ScreenHeight * 0.5f)
            {
                dragDelta.y = panelMaxHeight + UIStateManager.ScreenHeight * 0.5f;
                scrollPanel.cachedTransform.localPosition = dragDelta;
                dragDelta.y = 0f;
                dragMomentum = 0f;
            }
            else if (scrollPanel.cachedTransform.localPosition.y < panelMinHeight - UIStateManager.ScreenHeight * 0.5f)
            {
                dragDelta.y = panelMinHeight - UIStateManager.ScreenHeight * 0.5f;
                scrollPanel.cachedTransform.localPosition = dragDelta;
                dragDelta.y = 0f;
                dragMomentum = 0f;
            }
            else
            {
                scrollPanel.cachedTransform.localPosition += dragDelta;
            }
            // Each change re-syncs the clip offset and arrows so the clipping and indicators match
            // the new position.
            scrollOffset.y = -scrollPanel.cachedTransform.localPosition.y;
            scrollPanel.clipOffset = scrollOffset;
            CheckArrows();
		}
    }

    public void SetSwipeToClose(bool swipeLeft, Action callback)
    {
        swipeToClose = true;
        // A left swipe needs negative x travel, a right swipe positive.
        swipeCloseFactor = swipeLeft ? -1 : 1;
        SwipeCloseCallback = callback;
    }

    public void SetSnap( float snapDistance )
    {
    }
    public void DisableSnap()
    {
        // Turns the item snap off; released touches then only glide and pull back.
        snapToItem = false;
    }

    /// <summary>
    /// The up arrow shows while the lower visible edge is more than 50 units above panelMinHeight.
    /// The down arrow shows while the upper edge is more than 50 units below panelMaxHeight.
    /// </summary>
    private void CheckArrows()
    {
        if (upArrow != null )
            upArrow.enabled = scrollPanel.cachedTransform.localPosition.y - UIStateManager.ScreenHeight * 0.5f - 50 > panelMinHeight;
        if( downArrow != null )
            downArrow.enabled = scrollPanel.cachedTransform.localPosition.y + UIStateManager.ScreenHeight * 0.5f + 50 < panelMaxHeight;
    }

    /// <summary>
    /// Eases to targetPos through SmoothDamp, with duration as the smooth time.
    /// </summary>
    public void StartSpring(float targetPos, float duration = 0.5f)
    {
        StartSpring(targetPos, duration, false);
    }

    /// <summary>
    /// Moves linearly to targetPos, with speed as the largest step per frame.
    /// </summary>
    public void StartScroll(float targetPos, float speed)
    {
        StartSpring(targetPos, speed, true);
    }

    /// <summary>
    /// Only records the target and mode; the next visible Update moves the panel. A new touch or a
    /// Reset cancels it.
    /// </summary>
    private void StartSpring(float targetPos, float duration, bool scrollingMotion)
    {
        springing = true;  
        scrollMotion = scrollingMotion;
        springTarget = targetPos;
        if (scrollMotion)
        {
            springDuration = duration;
        }
        else
        {
            springDuration = duration;
        }
    }

    public void ScrollUp()
    {
        // The target is this object's world y minus a tenth of the content span.
        StartSpring(myTransform.position.y - (panelMaxHeight - panelMinHeight) * 0.1f, 0.5f);
    }

    public void ScrollDown()
    {
        StartSpring(myTransform.position.y + (panelMaxHeight - panelMinHeight) * 0.1f, 0.5f);
    }

    public void ScrollNext()
    {
        Debug.Log("SCROLL NEXT " + (CurrentHeight + UIStateManager.ScreenHeight));
        // Springs one screen height beyond the current panel y.
        StartSpring(CurrentHeight + UIStateManager.ScreenHeight, 0.5f);
    }
    public void ScrollPrevious()
    {
        StartSpring(CurrentHeight - UIStateManager.ScreenHeight, 0.5f);
    }
}
