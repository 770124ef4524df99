/*
 * Shows one timeline event as a GUI marker over its world position, faded by the current
 * normalised time and sized by distance to the world camera. Init fills the icon and time label
 * from the event; SetTimeNormalised computes alpha and the collider state, then calls
 * UpdatePosition, which returns early while alpha is zero. The static WorldCamera and uiRoot must
 * be set before any node updates. Selection is shared through static fields: Select tweens the
 * previous node back and this one up to the curve's zero-distance scale.
 */
using UnityEngine;
using DG.Tweening;

public class MapNode : MonoBehaviour
{
	public static Camera WorldCamera;
	public static UIRoot uiRoot;

	[SerializeField]
	private UISprite circle;
	
	[SerializeField]
	private UISprite profile;

	[SerializeField]
	private UILabel timeLabel;

	private BoxCollider2D c;

	public DEvent Data;

	public Vector3 worldPos { get; private set; }

	/// <summary>
	/// Fade window in normalised time units: the node fades in over 1/96 before the event, stays
	/// opaque for 1/96 after it, fades out over the next 1/96, and is hidden beyond 1/48 after it.
	/// </summary>
	private const float FadeNormLowThreshold = (1f/96f);
	private const float FadeNormHighThreshold = (1f/48f);

	public float alpha;

	/// <summary>
	/// Static scratch values shared by all nodes; scale keeps whichever node computed it last, and
	/// Select uses that value for the previous node's tween.
	/// </summary>
	private static float distanceFromCamera;
	private static float scale;

	private UIMultiTargetButton nodeButton;

	private static MapNode currentlySelected;
	private static MapNode previousSelected;

	private Tweener scaleTween;

	private bool _visible = true;

	public void Init(DEvent data)
	{
		c = GetComponentInChildren<BoxCollider2D>();
		nodeButton = profile.GetComponent<UIMultiTargetButton>();

		this.Data = data;
		this.worldPos = this.Data.pos;

		string profileId = data.mapNodeIcon;
		// Only the text before the first comma picks the icon; a comma at index 0 leaves the id
		// whole.
		if (profileId.IndexOf(',') > 0)
		{
			profileId = profileId.Substring(0, data.mapNodeIcon.IndexOf(','));
		}

		// lower case and remove spaces and convert to generic spriteName
		profileId = profileId.Replace(" ", string.Empty).ToLower();
		// Example: "British Soldier" becomes "britishsoldier" and maps to "nodeBritishSoldier"; an
		// unknown id logs a warning and is used lower-cased as the sprite name.
		switch (profileId)
		{
		case "australiansoldier":
			profileId = "nodeAustralianSoldier";
			break;
		case "britishsoldier":
			profileId = "nodeBritishSoldier";
			break;
		case "germansoldier":
			profileId = "nodeGermanSoldier";
			break;
		case "closequarters":
			profileId = "nodeCloseQuarters";
			break;
		case "australianartillery":
			profileId = "nodeAustralianArtillery";
			break;
		case "britishartillery":
			profileId = "nodeBritishArtillery";
			break;
		case "germanartillery":
			profileId = "nodeGermanArtillery";
			break;
		case "polygonwood":
			profileId = "nodePolygonWood";
			break;
		case "firstpasschendaele":
			profileId = "nodeFirstPasschendaele";
			break;
		default:
			Debug.LogWarning("Could not find sprite for map node: \"" + profileId + "\". Event ID: " + data.id);
			break;
		}
		profile.spriteName = profileId;
		profile.MakePixelPerfect();
		timeLabel.text = TimeManager.NormalisedTimeTo24HrString(data.timeA_normalised);
	}
		
	public void UpdatePosition()
	{
		if (alpha <= 0f)
		{
			return;
		}

		if (currentlySelected == this)
		{
			// The selected node counts as 1 unit away, so it stays visible and draws in front of
			// the others.
			distanceFromCamera = 1;
		}
		else
		{
			distanceFromCamera = Vector3.Distance(WorldCamera.transform.position, this.worldPos);
		}

		if (!this.Data.important && distanceFromCamera >= 40)
		{
			visible = false;
		}
		else
		{
			visible = true;
		}
		// Nearer nodes get a higher depth and draw in front: at 10 units the circle is -3000, the
		// profile -2999 and the label -2998.
		circle.depth = (int)( -distanceFromCamera * 100 * 3);
		profile.depth = circle.depth + 1;
		timeLabel.depth = circle.depth + 2;

		scale = (MapNodeManager.NodeScaleCurve.Evaluate(distanceFromCamera / 100f));

		// Scale is left alone for the selected node and while a selection tween runs, so the tween
		// is not overwritten each frame.
		if (currentlySelected != this)
		{
			if (scaleTween == null || !scaleTween.IsActive())
			{
				transform.localScale = Vector3.one * scale;
			}
		}

		transform.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam(WorldCamera, uiRoot, worldPos);
	}


	private bool visible
	{
		get
		{
			return _visible;
		}
		set
		{
			if (_visible != value)
			{
				this.circle.enabled = value;
				this.profile.enabled = value;
				this.timeLabel.enabled = value;
				_visible = value;
			}
		}
	}
		
	public void SetTimeNormalised(double time)
	{
		// Outside the fade window the node is hidden, its collider is disabled and no position
		// update is done.
		if( time > this.Data.timeA_normalised + FadeNormHighThreshold || time < this.Data.timeA_normalised - FadeNormLowThreshold )
		{
			this.alpha = 0f;
			SetAlpha( this.alpha );
			c.enabled = false;
		}
		else
		{
			// Example: with the event at 0.5, time 0.49 gives alpha 1 - 0.01 * 96 = 0.04.
			if( time < this.Data.timeA_normalised )
			{
				this.alpha = 1f - (float) ( ( this.Data.timeA_normalised - time ) / FadeNormLowThreshold );
				SetAlpha(this.alpha);
			}
			else if( time < this.Data.timeA_normalised + FadeNormLowThreshold )
			{
				this.alpha = 1f;
				SetAlpha(this.alpha);
			}
			else
			{
				this.alpha = 1f - (float) ( ( time - this.Data.timeA_normalised - FadeNormLowThreshold ) / FadeNormLowThreshold );
				SetAlpha(this.alpha);
			}

			c.enabled = true;

			UpdatePosition();
		}
	}

	private void SetAlpha(float a)
	{
		if( this.circle.color.a != a )
		{
			Color c = this.circle.color;
			c.a = a;
			this.circle.color = c;
		}
	}

	public void Select()
	{
		// The old node's button is set to Normal before the static selection moves to this node.
		ResetSelected();
		previousSelected = currentlySelected;

		if (previousSelected != null)
		{
			previousSelected.scaleTween = previousSelected.transform.DOScale(Vector3.one * scale, 0.25f);
		}

		currentlySelected = this;

		scaleTween = transform.DOScale(Vector3.one * MapNodeManager.NodeScaleCurve.Evaluate(0f), 0.25f);

		CameraControlSimple.Instance.TweenLookAt(this.worldPos, 3f, MapNodeManager.centerNodeOffset, Ease.OutQuad );
	}

	public static void ResetSelected()
	{
		// reset the currently node to normal mode
		if (currentlySelected != null)
		{
			currentlySelected.nodeButton.SetState(UIMultiTargetButton.State.Normal, false);
		}
	}

	public void Selected()
	{
		Select();

		TimeManager.SetTimeFromEvent(this.Data, false, null);
		ContextBar.Instance.SetContextBarActive( true );

		Sfx.Play(Sfx.eIds.inMapEventOpen);

		if (Settings.DebugMode)
		{
			GetMapNodeInfo.mapNode = this;
		}
	}
}
