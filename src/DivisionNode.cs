/*
 * Shows a labelled division badge over a world point; Init picks the background sprite by country
 * and sets the name, and UpdatePosition projects worldPosition into GUI space.
 */
using UnityEngine;

public class DivisionNode : MonoBehaviour
{
	[HideInInspector]
	public Vector3 worldPosition;

	[SerializeField]
	private UISprite background;

	[SerializeField]
	private UILabel label;

	private float distance;

	public void Init(DDivisionLandmark data)
	{
		// A country not listed here leaves the prefab's background sprite unchanged, while the
		// label text is set in every case.
		switch(data.country)
		{
		case DDivisionLandmark.eCountry.Australia:
			background.spriteName = "divisionAustralian";
			break;
		case DDivisionLandmark.eCountry.GreatBritain:
			background.spriteName = "divisionBritish";
			break;
		case DDivisionLandmark.eCountry.GermanEmpire:
			background.spriteName = "divisionGerman";
			break;
		}
		label.text = data.name;
	}

	public void UpdatePosition()
	{
		// Leaves the node where it last was while a full-screen UI is shown or when there is no
		// main camera.
		if (Main.GetState() == Main.eState.fullScreenUI)
			return;

		if (Camera.main == null)
			return;

		distance = Vector3.Distance(this.worldPosition, Camera.main.transform.position);

		transform.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam(MapNode.WorldCamera, MapNode.uiRoot, this.worldPosition);
	}
}
