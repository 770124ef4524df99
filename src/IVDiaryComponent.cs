/*
 * List entry for a diary that shows the author, entry name and duration, and sends the biography
 * action to the profile found by the author's name.
 */
using UnityEngine;

public class IVDiaryComponent : IVHeadingComponent 
{
	public DDiary dataAudio;
	[SerializeField] private UILabel duration;
	[SerializeField] private UISprite dots;
	[SerializeField] private UILabel biography;
	

	public void Init (DDiary data)
	{
		DataItem = data;
		dataAudio = data;

		title.text = data.author.ToUpper();
		subTitle.text = data.name;
		duration.text = ToolsData.DurationToMinSec(data.duration);

		// The biography label is hidden when no profile matches the author.
		if(ToolsData.FindProfile(data.author) == null)
		{
			biography.enabled = false;
		}
	}
	
	public void HideDots()
	{
		dots.enabled = false;
	}
	
	public override void GoToBiography ()
	{
		IndexViewer.Instance.Layout.GoToBio (ToolsData.FindProfile(dataAudio.author));
	}
}
