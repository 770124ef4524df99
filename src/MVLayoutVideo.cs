/*
 * Shows a video entry as a media page. Init takes the first video of a DVideoIndex and fills the
 * name, duration and description labels. LoadData loads the large thumbnail. ActivateMedia marks
 * the item explored and hands the video to FullScreenFade, whose callback clears playing. Until
 * that callback runs, further ActivateMedia calls do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

public class MVLayoutVideo : MediaLayoutItem {

	private DVideo DataVideo;

	public UILabel nameLabel;
	public UILabel durationLabel;
	public UILabel descLabel;
	public UITexture thumbnail;
	
	public bool playing = false;

	public override void Init(DItem data) {

		playing = false;

		base.Init(data);

		DVideoIndex indexItem = DataItem as DVideoIndex;
		
		// Only the first video of the index is shown; an empty videos array throws here.
		DataVideo = indexItem.videos[0];

		nameLabel.text = DataVideo.name.ToUpper();
		durationLabel.text = ToolsData.DurationToMinSec(DataVideo.duration);
		descLabel.text = DataVideo.description;
	}

	protected override IEnumerator LoadData() {
		// Cleared first so a thumbnail left over from earlier is not shown while the new one
		// loads.
		thumbnail.mainTexture = null;
		
		ResourceRequest rr = Resources.LoadAsync<Texture>(ToolsData.GetPath(DataVideo.url, ToolsData.eTypePath.thumbnailBigVideo));
		yield return rr;
		thumbnail.mainTexture = rr.asset as Texture;
		// Re-evaluated after the thumbnail is assigned, since the duration label is anchored
		// relative to other widgets.
		durationLabel.ResetAndUpdateAnchors();

		LoadingComplete();
	}

	protected override IEnumerator UnloadData() {

		UnloadingComplete();
		yield break;
	}

	public override void ActivateMedia() {
		if (playing) {
			return;
		}

		playing = true;

		UserProfileManager.GetCurrentUserProfile().SetContentExplored( DataItem );

		FullScreenFade.FadeToVideo(DataVideo, VideoPlaybackFinshed);
	}

	public override void StopMedia() {

	}
	/// <summary>
	/// Nothing happens on focus; for videos, explored marking is done in ActivateMedia.
	/// </summary>
	public override void SetFocus(bool inFocus) {
		
	}

	private void VideoPlaybackFinshed() {
		playing = false;
	}
}
