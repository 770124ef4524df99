/*
 * List entry that shows a thumbnail for either a 3D model or a diorama.
 */
using UnityEngine;

public class IVHardwareComponent : IVHeadingComponent 
{
	public DModel dataModel;
	[SerializeField] private UISprite model;
	[SerializeField] private UISprite dots1;
	[SerializeField] private UISprite dots2;
	

	public void Init (DModel data)
	{
		DataItem = data;
		dataModel = data;
		
		title.text = data.name.ToUpper();
		model.spriteName = data.thumbnail;
		model.MakePixelPerfect();
	}
	
	/// <summary>
	/// Dioramas leave dataModel unset and force a 400 by 222 thumbnail, while models use the
	/// sprite's native pixel size.
	/// </summary>
	public void Init (DDiorama data)
	{
		DataItem = data;
		
		title.text = data.name.ToUpper();
		model.spriteName = data.thumbnail;
		model.SetDimensions(400, 222);
	}
	
	public void HideDots()
	{
		dots1.enabled = false;
		dots2.enabled = false;
	}
}
