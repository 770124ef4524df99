/*
 * List entry for a video that shows the title and subtitle, hides the biography or transcript
 * links when those fields are empty, and uses the first video's thumbnail.
 */
using UnityEngine;

public class IVVideoComponent : IVHeadingComponent 
{
	public DVideoIndex dataVideo;
	[SerializeField] private UILabel biography;
	[SerializeField] private UILabel transcript;
	[SerializeField] private UISprite dots;
	[SerializeField] private UISprite thumb;
	

	public void Init (DVideoIndex data)
	{
		DataItem = data;
		dataVideo = data;

		title.text = data.name.ToUpper();
		subTitle.text = data.subTitle;

		// Only string.Empty hides a link; a null value leaves it shown.
		if(data.person == string.Empty)
		{
			biography.enabled = false;
		}
		if(data.transcript == string.Empty)
		{
			transcript.enabled = false;
		}

		if (data.videos.Length > 0) 
		{
			string path = ToolsData.GetPath(data.videos[0].url, ToolsData.eTypePath.thumbnail);
			thumb.spriteName = path;
		}
	}
	
	public void HideDots()
	{
		dots.enabled = false;
	}

	public void GoToTranscript ()
	{
		IVLayoutVideo.GoToTranscript(DataItem);
	}
	
	public override void GoToBiography ()
	{
		// Resolves the person through the video's person key rather than through the stored item.
		IndexViewer.Instance.Layout.GoToBio(Data.people[dataVideo.person]);
	}
}
