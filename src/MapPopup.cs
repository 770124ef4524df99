using UnityEngine;

/// <summary>
/// A popup over the map whose content is the children of its object: hidden at start, shown and
/// hidden with them. Closing hands the back button to the map, or back to the handler before.
/// </summary>
public abstract class MapPopup<T> : MonoSingleton<T> where T : MonoBehaviour
{
	protected override void Awake()
	{
		base.Awake();
		SetVisible(false);
	}

	protected void Close()
	{
		SetVisible(false);
		// The popups open over the map, whose back handling then takes over again.
		if (UIStateManager.IsUIElementVisible(UIElement.MapScreen))
		{
			Main.RegisterMapscreenBackButton();
		}
		else
		{
			InputManager.DeregisterBackButton(true);
		}
	}

	protected virtual void SetVisible(bool visible)
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			transform.GetChild(i).gameObject.SetActive(visible);
		}
	}
}
