/*
 * One entry in the map side panel. Tapping it passes its index to MapLayersAndLegend, either as a
 * map layer or as a diorama depending on buttonType. The panel then calls SetSelected to recolour
 * it.
 */
using UnityEngine;

public class MapLayerButton : MonoBehaviour {

	/* CONFIG */

	public MapLayerButtonType buttonType;
	public enum MapLayerButtonType {
		MapLayer,
		Diorama
	}

	public int index;

	/* COMPONENTS */

	[SerializeField] private UIMultiTargetButton button;
	[SerializeField] private UISprite thumb;
	[SerializeField] private UISprite selectedButton;
	[SerializeField] private UILabel title;
	[SerializeField] private UILabel description;

	public void SetSelected (bool selected) {
		// Forces the button back to its Normal state, then colours the thumbnail and text as
		// selected or greyed.
		button.SetState(UIMultiTargetButton.State.Normal, true);
		thumb.color = selected ? Color.white : Colors.DisabledGrey;
		selectedButton.enabled = selected;
		title.color = selected ? Colors.FontTitle : Colors.FontAlt;
		description.color = selected ? Colors.FontBody : Colors.DisabledGrey;
	}

	public void Selected () {
		if (buttonType == MapLayerButtonType.MapLayer) {
			MonoSingleton<MapLayersAndLegend>.Instance.MapLayerSelected(index);
		} else {
			MonoSingleton<MapLayersAndLegend>.Instance.DioramaSelected(index);
		}
	}

}
