/*
 * Places a chapter marker on the GUI over a ground point and shrinks it as the camera moves away.
 * Init must run first: it finds worldPos by a ground-height lookup under the chapter's node
 * position and sets the thumbnail sprite. UpdatePosition then projects that point into GUI space
 * and rescales the marker.
 */
using UnityEngine;

public class ChapterMapNode : MonoBehaviour
{
	[SerializeField]
	private UISprite back;

	[SerializeField]
	private UISprite image;

	private BoxCollider2D c;

	public DChapter chapterData;

	private const float FadeNormLowThreshold = (1f/96f);
	private const float FadeNormHighThreshold = (1f/48f);

	private float alpha = 1f;

	public Vector3 worldPos { get; private set; }
	
	public void Init(DChapter data)
	{
		c = GetComponentInChildren<BoxCollider2D>();

		chapterData = data;
		worldPos = GetGroundHeight.GroundHeight(data.nodePosition, Layers.ToLayerMask(Layers.Ground), 1000f, -10f, 0f, true);

		image.spriteName = data.dioramaThb;
	}
		
	public void UpdatePosition()
	{
		if (alpha <= 0f)
		{
			return;
		}

		transform.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam(MapNode.WorldCamera, MapNode.uiRoot, worldPos);

		float min = 0.01f;
		float max = 1f;
		float distanceMin = 16f;
		float distanceMax = 115f;

		float distanceFromCamera = Vector3.Distance(this.chapterData.nodePosition, Camera.main.transform.position);

		// Maps camera distance to 0..1, giving 1 at 16 units or closer and 0 at 115 or beyond; at
		// 65.5 units it gives 0.5, so scale is 0.01 + 0.5 * 0.99 = 0.505. Distance is measured
		// from chapterData.nodePosition, not from the ground-adjusted worldPos.
		float distNorm = 1f - Mathf.Clamp((distanceFromCamera - distanceMin)/(distanceMax-distanceMin), 0, 1);

		float scale = min + distNorm*(max-min);
		transform.localScale = Vector3.one * scale;
	}
}
