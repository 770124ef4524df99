/*
 * Base list entry holding the data item and its title labels; activation and biography clicks
 * forward that item to the current index layout. subTitle may be absent, so every use checks it
 * for null.
 */
using UnityEngine;

public class IVHeadingComponent : MonoBehaviour 
{
	protected DItem DataItem;
	public UILabel title;
	public UILabel subTitle;

	public void Init (string title, string subtitle)
	{
		this.title.text = title;

		if (subTitle != null) 
		{
			subTitle.text = subtitle;
		}
	}
	
	public void ActivateMedia()
	{
		IndexViewer.Instance.Layout.SetMediaActivated(DataItem);
	}
	
	public virtual void GoToBiography()
	{
		IndexViewer.Instance.Layout.GoToBio(DataItem);
	}
	
	public void Recolor (Color titleColor, Color subColor)
	{
		title.color = titleColor;
		
		if (subTitle != null)
		{
			subTitle.color = subColor;
		}
	}

}
