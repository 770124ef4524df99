/*
 * Pins a sprite marker over worldPos: Init sets its sprite and draw depth, and UpdatePosition
 * projects the point into GUI space.
 */
using UnityEngine;

public class CustomNode : MonoBehaviour
{
	public UISprite spr;

	[HideInInspector]
	public Vector3 worldPos = Vector3.zero;

	public void Init( string spriteId )
	{
		spr.spriteName = spriteId;
		spr.depth = -71808;
	}

	public void UpdatePosition()
	{
		transform.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam( MapNode.WorldCamera, MapNode.uiRoot, worldPos );
	}
}
