/*
 * Plays a diary entry's audio clip with a play/pause button, a progress fill and elapsed/total
 * time labels. Init fetches the AudioSource and fills the labels, and LoadData then loads the clip
 * asynchronously. ActivateMedia toggles between Play and Pause, while Update polls the source only
 * while playing and calls Stop once the clip ends.
 */
using System.Collections;
using UnityEngine;

public class MVLayoutDiary : MediaLayoutItem
{
	public UILabel quoteLabel;
	public UILabel nameLabel;

	public ButtonSpriteTween playButton;
	public UISprite playProgress;
	public UILabel playprogressLabel;
	public UILabel durationLabel;
	private DDiary DataDiary;

	public bool playing;
	AudioSource audioSource;
	AudioClip audioClip;

	public override void Init(DItem data)
	{
		// Fetched before anything else because Stop, called at the end of Init, uses it.
		audioSource = base.GetComponent<AudioSource>();
		base.Init(data);

		DataDiary = DataItem as DDiary;

		nameLabel.text = DataDiary.citation.ToUpper();
		durationLabel.text = ToolsData.DurationToMinSec(DataDiary.duration);
		quoteLabel.text = DataDiary.description;
		durationLabel.text = ToolsData.DurationToMinSec(DataDiary.duration);
		playprogressLabel.text = ToolsData.DurationToMinSec(0);
		Stop();
	}


	void Update()
	{
		if (!playing)
			return;

		playprogressLabel.text = ToolsData.DurationToMinSec((int)audioSource.time);
		// Progress uses the stored duration, not the clip length, so 30 seconds into a 120-second
		// entry gives 0.25.
		playProgress.fillAmount = audioSource.time / DataDiary.duration;

		// The clip ended by itself, so the button and progress are reset.
		if (!audioSource.isPlaying)
		{
			Stop();		
		}
	}


	#region Interface Methods

	protected override IEnumerator LoadData()
	{
		// Moves the item down by three-eighths of the quote label's height; a height of 80 moves
		// it 30 units.
		transform.localPosition -= new Vector3(0, quoteLabel.height * 0.375f, 0);
		ResourceRequest rr = Resources.LoadAsync<AudioClip>(ToolsData.GetPath(DataDiary.url, ToolsData.eTypePath.full));
		yield return rr;
		audioClip = rr.asset as AudioClip;
		audioSource.clip = audioClip;
		Stop();

		LoadingComplete();
	}

	protected override IEnumerator UnloadData()
	{
		audioClip = null;
		UnloadingComplete();
		yield break;
	}

	void Play()
	{
		audioSource.enabled = true;
		playing = true;
		playButton.normalSprite = "MoviePauseButton";
		playButton.pressedSprite = "MoviePauseButtonPressed";
		audioSource.Play();
	}

	void Pause()
	{
		playing = false;
		playButton.normalSprite = "MoviePlayButton";
		playButton.pressedSprite = "MoviePlayButtonPressed";
		audioSource.Pause();
	}

	void Stop()
	{
		// The source is disabled here and enabled again only by Play.
		audioSource.enabled = false;
		playing = false;
		playButton.normalSprite = "MoviePlayButton";
		playButton.pressedSprite = "MoviePlayButtonPressed";
		playProgress.fillAmount = 0;
		audioSource.Stop();
	}

	/// <summary>
	/// Interface to enable emitters and other active data within the presentation.
	/// </summary>
	public override void ActivateMedia()
	{
		// Logs the entry as explored each time playback starts, but not on pause.
		if (playing)
			Pause();
		else
		{
			//access logging
			UserProfileManager.GetCurrentUserProfile().SetContentExplored(DataItem);

			Play();
		}
	}

	/// <summary>
	/// Interface to disable emitters and other active data within the presentation.
	/// </summary>
	public override void StopMedia()
	{
		Stop();
	}

	#endregion

	public override void SetFocus (bool inFocus)
	{
		if (!inFocus)
			Stop();
	}
}
