/*
 * List entry for a podcast: Init fills the title, description and formatted duration, and the
 * biography action opens the item's link in the browser instead of a profile.
 */
using UnityEngine;

public class IVAudioComponent : IVHeadingComponent 
{
	public DAudio dataAudio;
	[SerializeField] private UILabel duration;
	[SerializeField] private UISprite dots;
	[SerializeField] private UILabel link;
	

	public void Init (DAudio data)
	{
		DataItem = data;
		dataAudio = data;

		title.text = data.name.ToUpper();
		subTitle.text = data.description;
		duration.text = ToolsData.DurationToMinSec(data.duration);
	}
	
	public void HideDots()
	{
		dots.enabled = false;
	}
	
	public override void GoToBiography ()
	{
		Application.OpenURL(dataAudio.link);
	}
}
