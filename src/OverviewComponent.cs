/*
 * Fills a campaign overview panel's labels from a DCampaign and then starts the DynamicLoading
 * cycle, whose LoadData fetches the image from Resources by the stored item's url and whose
 * UnloadData swaps in a placeholder. getHeight sizes the panel for layout: a full screen for
 * headings, otherwise measured from its content.
 */
using System.Collections;
using UnityEngine;

public class OverviewComponent : DynamicLoading {

	private DCampaign	DataItem;
	
	[SerializeField]
	private UILabel		title;

	[SerializeField]
	private UILabel		subTitle;

	[SerializeField]
	private UILabel		body;

	[SerializeField]
	protected UITexture image;
	
	private bool isHeading;
	
	public float height {
		get;
		protected set;
	}

	public void Init(DCampaign data, bool isHeading){
		DataItem = data;
		this.isHeading =  isHeading;
		
		title.text = data.name;
		
		if(subTitle != null){
			subTitle.text = data.subtitle;
		}
		
		body.text = data.description;
		
		StartLoadingData(true);
	}
	
	public virtual float getHeight(){
		if (isHeading)
		{
			height = UIStateManager.ScreenHeight;
		}
		else
		{
			// Distance from the image's top side down to the body's bottom side, plus 200; a top
			// of -50 and a bottom of -650 give 800.
			height = -(body.GetSides(this.transform)[3].y - image.GetSides(this.transform)[1].y) + 200;
		}
		
		return height;
	}
	
	protected override IEnumerator LoadData(){
		
		ResourceRequest rr = Resources.LoadAsync<Texture>("CampaignOverview/"+DataItem.url);
		yield return rr;
		
		image.mainTexture = rr.asset as Texture;
		
		LoadingComplete();
	}
	
	protected override IEnumerator UnloadData(){
		image.mainTexture = Assets.NoImageTexture;
		
		UnloadingComplete();
		
		yield break;
	}
	
	/// <summary>
	/// turns text into mesh rendering
	/// </summary>
	/// <param name="renderQueue">For UI layers.</param>
	public void ConvertTextToMesh(int renderQueue)
	{
		if (body != null) { NGUI_Helper.Rip(body, renderQueue); }
	}
}
