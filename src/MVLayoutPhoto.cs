/*
 * Shows one photo item as a page of the media viewer. Init fills the name, description and source
 * labels and puts up a placeholder texture. The LoadData coroutine then loads the full-size
 * texture asynchronously and sends it to either the portrait or the landscape texture. Update
 * cross-fades the full-screen and standard panels every frame, following the isFullScreen flag
 * that EnableFullScreen and DisableFullScreen switch. Taking focus marks the item as explored in
 * the current user profile.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class MVLayoutPhoto : MediaLayoutItem {

	private DPhoto DataPhoto;

	public UIPanel standardPanel;
	public UILabel nameLabel;
	public UILabel descLabel;
	public UILabel sourceLabel;
	public UITexture photoTexture;
	public UITexture photoTexturePortrait;

	[Header("Full Screen Photo")]
	public UIPanel fullScreenPanel;
	public UITexture fullScreenPhoto;

	public bool playing = false;

	/// <summary>
	/// Starts true and Init never resets it. A fresh page therefore fades toward the full-screen
	/// panel until DisableFullScreen is called.
	/// </summary>
	private bool isFullScreen = true;

	public override void Init(DItem data) {
		
		// DataEvent is null when the viewer was opened from the index or the map, so the back
		// arrow is hidden only in those cases.
		if (MonoSingleton<MediaView>.Instance.DataEvent == null) {
			MonoSingleton<MediaView>.Instance.ToggleBackArrow(false);
		}
		
		playing = false;

		fullScreenPanel.alpha = 1.0f;

		// The placeholder stays up until LoadData assigns the loaded texture.
		photoTexture.mainTexture = Assets.NoImageTexture;
		base.Init(data);

		// The item must be a DPhoto. Otherwise DataPhoto is null and the label assignments below
		// throw.
		DataPhoto = DataItem as DPhoto;

		nameLabel.text = DataPhoto.name.ToUpper();
		descLabel.text = DataPhoto.description;
		if (!string.IsNullOrEmpty(DataPhoto.source))
		{
			sourceLabel.text = DataPhoto.source;
		}
		else
		{
			sourceLabel.text = string.Empty;
		}
	}

	protected override IEnumerator LoadData() {
		ResourceRequest rr = Resources.LoadAsync<Texture>(ToolsData.GetPath(DataPhoto.url, ToolsData.eTypePath.full));
		yield return rr;
		Texture photoTex = rr.asset as Texture;

		// A failed load gives a null texture and a width of 0. That takes the landscape branch,
		// leaves photoTexture empty, and the check below restores the placeholder.
		int width = photoTex != null ? photoTex.width : 0;
		// A width of exactly 512 is treated as portrait. In that case the full-screen photo is not
		// assigned.
		if (width == 512) {
			photoTexture.enabled = false;
			photoTexturePortrait.mainTexture = photoTex;
		}
		else {
			photoTexturePortrait.enabled = false;
			photoTexture.mainTexture = photoTex;
			fullScreenPhoto.mainTexture = photoTex;
		}

		if (photoTexture.mainTexture == null) {
			photoTexture.mainTexture = Assets.NoImageTexture;
		}
		
		LoadingComplete();
	}

	public void EnableFullScreen() {

		if (!isFullScreen) {
			isFullScreen = true;
		}
	}

	public void DisableFullScreen() {

		if (isFullScreen) {
			isFullScreen = false;
			// Only this direction touches the back arrow; EnableFullScreen leaves it as it is.
			MonoSingleton<MediaView>.Instance.ToggleBackArrow(true);
		}
	}

	void Update() {
		if (isFullScreen) {
			// The blend factor is deltaTime * 10. At 60 fps that is about 0.17, so each frame
			// closes roughly a sixth of the remaining gap, easing toward the target.
			fullScreenPanel.alpha = Mathf.Lerp(fullScreenPanel.alpha, 1.0f, Time.deltaTime * 10f);
			standardPanel.alpha = Mathf.Lerp(standardPanel.alpha, 0f, Time.deltaTime * 10f);
		}
		else {
			fullScreenPanel.alpha = Mathf.Lerp(fullScreenPanel.alpha, 0f, Time.deltaTime * 10f);
			standardPanel.alpha = Mathf.Lerp(standardPanel.alpha, 1.0f, Time.deltaTime * 10f);
		}
	}

	protected override IEnumerator UnloadData() {
		photoTexture.mainTexture = Assets.NoImageTexture;
		
		UnloadingComplete();
		yield break;
	}

	public override void ActivateMedia() {

	}
	public override void StopMedia() {

	}
	public override void SetFocus(bool inFocus) {
		UserProfileManager.GetCurrentUserProfile().SetContentExplored(DataItem);
	}

}
