/*
 * Final overview entry: it shows the titles and subtitles of the campaign items after the first,
 * one per label pair, and blanks any leftover labels. It loads its image asynchronously and passes
 * link presses on to the overview screen.
 */
using UnityEngine;
using System.Collections;

public class EndOverviewComponent : OverviewComponent
{
	protected DCampaign[] DataItems;
	
	[SerializeField] protected UILabel[] titles;
	[SerializeField] protected UILabel[] subTitles;

	public void Init(DCampaign[] data)
	{
		DataItems = data;		
		
		for(int i = 0; i < titles.Length; i++)
		{
			// Label i shows item i + 1, so with 4 campaign items labels 0–2 are filled and label 3
			// onward stays blank.
			if(i < data.Length - 1)
			{
				titles[i].text = data[i + 1].name;
				subTitles[i].text = data[i + 1].subtitle;
			} else
			{
				titles[i].text = string.Empty;
				subTitles[i].text = string.Empty;
			}
		}
		
		StartLoadingData();
	}

	public override float getHeight()
	{
		// Always one screen tall, whatever its content.
		height = UIStateManager.ScreenHeight;
		return height;
	}
	
	protected override IEnumerator LoadData()
	{
		ResourceRequest rr = Resources.LoadAsync<Texture>("CampaignOverview/image_6");
		yield return rr;
		image.mainTexture = rr.asset as Texture;
		LoadingComplete();
	}

	//LINK PRESSED
	public void LinkPressed(GameObject sender)
	{
		// The pressed object's name must parse as an integer index into the overview's built
		// entries.
		MonoSingleton<CampaignOverviewScreen>.Instance.LinkPressed(int.Parse(sender.name));
	}
}
