/*
 * Base class for one page of the media viewer. Subclasses load through DynamicLoading and store
 * their item through Init. The page counts as ready only once its loading state is Loaded, and in
 * debug mode it draws its item's id, name and description.
 */
using System;
using UnityEngine;

public abstract class MediaLayoutItem : DynamicLoading {

	public abstract void ActivateMedia();
	
	public abstract void StopMedia();

	public abstract void SetFocus(bool inFocus);

	protected Type layoutType;

	/// <summary>
	/// Subclasses call this before reading DataItem.
	/// </summary>
	public virtual void Init(DItem data) {

		DataItem = data;
	}

	public DItem DataItem {
		get;
		private set;
	}

	public bool MediaReady() {
		return LoadingState == LoadingState.Loaded;
	}

	public void DrawGUI() {

		if (Settings.DebugMode) {
			if (DataItem == null) {
				return;
			}
			GUI.color = Color.white;
			// Labels are drawn 200 pixels above the bottom of the screen, in rows 25 pixels apart.
			Vector3 pos = new Vector3(25, Screen.height - 200);
			GUI.Label(new Rect(pos.x, pos.y, 400, 40), DataItem.id);
			GUI.Label(new Rect(pos.x, pos.y + 25, 400, 40), DataItem.name);
			GUI.Label(new Rect(pos.x, pos.y + 50, 400, 100), DataItem.description);
		}
	}

}
