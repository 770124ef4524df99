using UnityEngine;

public class LandmarkNode : MonoBehaviour
{
	#region variables
	// Max and Min scaling factors based on zoom
	const float scaleMin = 0.3941405f;
	const float scaleMax = 0.55f;

	// Distances where min and max sizes will be used
	const float distanceMin = 5;
	const float distanceMax = 80;

	const float alphaScaleIn = 0.6f;
	const float alphaScaleOut = 0.7f;

	public UILabel label;
	
	private GameObject goLabel;

	private float alpha;

	// ref var only used internally to prevent garbage collection
	private static float distance;
	private static float scale;

	private DLandmark item;

	private bool _visible = true;
	private bool alwaysVisible;

	[HideInInspector]
	public Vector3 worldPos = Vector3.zero;
	#endregion

	#region properties
	private static float rScreen = -1;
	public bool visible
	{
		get
		{
			return _visible;
		}
		set
		{
			if (value != _visible)
			{
				if ( goLabel != null)
				{
					goLabel.SetActive(value);
				}
				_visible = value;
			}
		}
	}
	#endregion

	#region public functions
	/// <summary>
	/// rScreen is shared by all landmarks and computed once. Its value is ScreenHeight, because the
	/// /2 and *2 cancel.
	/// </summary>
	public void Init(DLandmark item)
	{
		this.item = item;

		if (rScreen == -1)
		{
			rScreen = (float)( UIStateManager.ScreenHeight / 2f * 2f );
		}

		label.text = item.name.ToUpper() + "\n.";
		label.depth = -71808;

		this.goLabel = label.gameObject;

		NGUI_Helper.Rip( label, 500 );
		gameObject.name = "LandMarkNode " + item.name;
		alwaysVisible = (item.visible == DLandmark.eVisible.always);
	}

	public void UpdatePosition()
	{
		if (Main.GetState() == Main.eState.fullScreenUI)
			return;

		if (Camera.main == null)
			return;

		// The static fields distance and scale are scratch values shared by every landmark. They
		// are only valid within one call.
		distance = Vector3.Distance(worldPos, Camera.main.transform.position);

		////If the distance is greater than 280 the Landmark will leave the game screen altogether to free up space
		if (alwaysVisible == false && distance > distanceMax * 3.5f)	
		{
			visible = false;
		}

		////If the distance is bigger than the max viewing distance the Landmark is then removed and then if the landmarks visibility is set to far, it will remain on screen
		else if (alwaysVisible == false && distance > distanceMax && item.visible != DLandmark.eVisible.far)	
		{
			visible = false;
		}
			
		////If distance is greater than 48 the Landmark will be made invisible, unless its visibility status is normal.
		////If it is set to far it can remain on screen.
		else if (alwaysVisible == false && distance > 48 && item.visible != DLandmark.eVisible.medium && item.visible != DLandmark.eVisible.far)	
		{
			visible = false;
		}
		else
		{
			// distance is reused here as a nearness value from 0 to 1. It is 1 at 5 units or
			// closer and 0 at 80 or farther.
			distance = 1 - Mathf.Clamp((distance - distanceMin) / (distanceMax - distanceMin), 0, 1);

			this.transform.localScale = Vector3.one * (scaleMin + distance * (scaleMax - scaleMin)) * (item.bold ? 1.5f : 1);

			this.transform.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam(MapNode.WorldCamera, MapNode.uiRoot, worldPos);

			// Edge fade is 1 at screen centre and falls to 0 at rScreen GUI units from centre.
			scale = 1 - Mathf.Clamp(this.transform.localPosition.magnitude / rScreen, 0, 1);

			// This blends nearness at weight 0.3 with edge fade at weight 0.7, then normalises by
			// 1.0.
			scale = ((distance * 0.3f) + (scale * alphaScaleOut)) / (0.3f + alphaScaleOut);

			scale = Mathf.Clamp(scale, 0, 1);

			// The blend is remapped so that 0.6 or below becomes 0 and 0.7 or above becomes 1. For
			// example, a blend of 0.65 gives 0.5.
			scale = Mathf.Clamp((scale - alphaScaleIn) / (alphaScaleOut - alphaScaleIn), 0, 1);

			if (alwaysVisible)
			{
				visible = true;

				this.alpha = 1;
				scale = 1;

				SetAlphaVertex(goLabel, scale);
			}
			else if (scale <= 0)
			{
				visible = false;
			}
			else
			{
				visible = true;

				// The mesh colours are only rewritten when alpha changes, because each write
				// rebuilds the colour array.
				if (scale != this.alpha)
				{
					SetAlphaVertex(goLabel, scale);
					this.alpha = scale;
				}
			}
		}
	}
	#endregion

	#region private functions
	/// <summary>
	/// Every vertex gets the first vertex's RGB with the new alpha. An empty colour array would
	/// throw at index 0.
	/// </summary>
	static void SetAlphaVertex(GameObject go, float alpha)
	{
		MeshFilter mf = go.GetComponent<MeshFilter>();
		if (mf != null)
		{
			Color[] cs = mf.mesh.colors;
			Color c = new Color(mf.mesh.colors[0].r, mf.mesh.colors[0].g, mf.mesh.colors[0].b, alpha);

			for (int i = 0; i < mf.mesh.colors.Length; i++)
			{
				cs[i] = c;
			}

			mf.mesh.colors = cs;
		}
	}
	#endregion
}
