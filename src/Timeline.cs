/*
 * Shows and sets the current normalised time on a slider. SetTimeNormalised stores a target, and
 * Update eases the displayed value toward it, rewriting the slider and label. SliderChanged tells
 * system updates apart from user drags through the notifyManagerOfChange flag, which SetTimeMarker
 * clears. User drags abort a running chapter, push the time onward and enlarge the marker until
 * the touch ends. Initialise picks the segment prefab matching the current battle.
 */
using UnityEngine;

public class Timeline : ManagedTimeView
{
	public Transform FromelesSegments;
	public Transform PozieresSegments;
	public Transform segmentsContainer;

	private Transform activeSegment;
	private eBattle battle;
	public static Timeline Instance { get; private set; }

	private UISlider slider;
	public UILabel timeLabel;
	private float currentNormalisedTime;
	private float targetNormalisedTime;

	private bool notifyManagerOfChange;

	public TimelineHandle timelineHandle;
	public UISprite markerIcon;
	public UILabel markerTime;
	public UIFont gearslabThinSmall;
	public UIFont gearslabThinLarge;
	public TweenPosition markerTimeTween;

	private bool markerPressed;
	private float tweenSpeed = 0.05f;

	public override void Initialise()
	{
		// Only the first initialised timeline becomes Instance.
		if( Instance == null )
		{
			Instance = this;
		}
		slider = GetComponent<UISlider>();

		currentNormalisedTime = targetNormalisedTime = (float)TimeManager.CurrentTimeNormalised;
		SetTimeMarker(currentNormalisedTime);
		// Set after SetTimeMarker, because that call clears the flag.
		notifyManagerOfChange = true;

		// create correct timeline menu depending on battle
		if( Data.currentBattle != battle || activeSegment == null )
		{
			// store correct battle
			battle = Data.currentBattle;

			// When the battle changes, the old segments are destroyed before the matching prefab
			// is created.
			if( activeSegment != null )
				Destroy(activeSegment.gameObject);

			// create correct prefab
			activeSegment = ( battle == eBattle.battleA ) ? Instantiate(FromelesSegments) as Transform : Instantiate(PozieresSegments) as Transform;
			activeSegment.parent = segmentsContainer;
			activeSegment.localPosition = Vector3.zero;
			activeSegment.localScale = Vector3.one;
		}
	}

	private void Update()
	{
		// if time slider is ready to update normal time, do so
		if(currentNormalisedTime != targetNormalisedTime )
		{
			// Moves by tweenSpeed per frame until the current value equals the target.
			currentNormalisedTime = Mathf.MoveTowards(currentNormalisedTime, targetNormalisedTime, tweenSpeed);
			SetTimeMarker(currentNormalisedTime);
		}
		else if( markerPressed && InputManager.TouchState == TouchPhase.Ended )
		{
			// user has released marker
			markerPressed = false;
			SetTimeMarker(currentNormalisedTime);
			markerIcon.spriteName = "TimeIndicator";
			markerTime.fontSize = 36;
			markerTime.bitmapFont = gearslabThinSmall;
			markerTimeTween.PlayReverse();
			tweenSpeed = 0.05f;
		}
	}

	private void SetTimeMarker(float normalisedTime)
	{
		// Cleared so that SliderChanged, if this value change calls it, treats the change as made
		// by the system.
		notifyManagerOfChange = false;
		slider.value = normalisedTime;
		if(timelineHandle.held)
		{
			// attempting to change time
			timeLabel.text = TimeManager.NormalisedTimeToDateAndTimeString(normalisedTime);
		}
		else
		{
			// not changing time, so simply display what it is
			timeLabel.text = TimeManager.NormalisedTimeTo24HrString(normalisedTime);
		}
	}

	public override void SetTimeNormalised(double normalisedTime)
	{
		targetNormalisedTime = (float)normalisedTime;

		// The speed is a tenth of the gap, so any jump takes about 10 frames. For example, a gap
		// of 0.4 moves 0.04 per frame.
		tweenSpeed = Mathf.Abs(targetNormalisedTime - currentNormalisedTime) * 0.1f;
	}

	public void SliderChanged()
	{
		// During the intro the slider is snapped back and nothing is passed on.
		if( CameraControlSimple.isIntro )
		{
			// user cannot interact in camera pre-sim
			slider.value = currentNormalisedTime;
			return;
		}

		if (!notifyManagerOfChange)
		{
			// changed by system - still changing normalised time, but don't notify time manager
			notifyManagerOfChange = true;
			TimeChangedFromNormalised(slider.value);
		}
		else
		{
			tweenSpeed = 0.05f;

			// changed by user
			if (ChapterMenu.Instance.IsPlayingOrPaused)
			{
				ChapterMenu.Instance.AbortChapter();
			}

			// Time is passed on at once, and the target follows the slider so Update eases the
			// marker toward it.
			TimeChangedFromNormalised(slider.value);
			targetNormalisedTime = slider.value;
			SetTimeMarker(currentNormalisedTime);

			// The marker is enlarged on the first drag only. Update shrinks it when the touch ends
			// once the current value has reached the target.
			if (!markerPressed)
			{
				markerPressed = true;
				markerIcon.spriteName = "TimeIndicatorPressed";
				markerTime.fontSize = 70;
				markerTime.bitmapFont = gearslabThinLarge;
				markerTimeTween.PlayForward();
			}
		}

	}

}
