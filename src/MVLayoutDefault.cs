using System.Collections;
using UnityEngine;

/// <summary>
/// This is the default to be inherited or modified for specific media types as needed.
/// </summary>
public class MVLayoutDefault : MediaLayoutItem
{
	#region Generic Content

	/// <summary>
	/// A label representing the ID amount of this collection item.
	/// </summary>
	public UILabel idLabel;
	/// <summary>
	/// A label representing the name for this collection item.
	/// </summary>
	public UILabel nameLabel;
	/// <summary>
	/// A label representing the description for this collection item.
	/// </summary>
	public UILabel descLabel;

	#endregion

	// Initialise object with the right data. This is an enforced call.
	public override void Init(DItem data)
	{
		base.Init(data);

		idLabel.text = data.id;
		nameLabel.text = data.name;
		descLabel.text = data.description;
	}

	#region Interface Methods

	/// <summary>
	/// Interface to load level data, resources and collect server data as required.
	/// </summary>
	/// <remarks>
	/// This should at minimum show load indicators and generate thumbnails.
	/// </remarks>
	protected override IEnumerator LoadData()
	{
		// Nothing to load, so loading is reported complete at once.
		LoadingComplete();
		yield break;
	}

	/// <summary>
	/// Interface to release all loaded data, close sessions and remove UI as needed should this presentation be taken out of memory.
	/// </summary>
	/// <remarks>
	/// This can show a "page turn" effect and allow fading to be done prior to unloading resources.
	/// </remarks>
	protected override IEnumerator UnloadData()
	{
		// Holds no resources, so unloading completes immediately and the coroutine ends in the
		// same frame.
		UnloadingComplete();
		yield break;
	}

	/// <summary>
	/// Interface to enable emitters and other active data within the presentation.
	/// </summary>
	public override void ActivateMedia()
	{
		
	}

	/// <summary>
	/// Interface to disable emitters and other active data within the presentation.
	/// </summary>
	public override void StopMedia()
	{
	}

	#endregion

	/// <summary>
	/// Interface to enable any auditory content required when this media type displays it's content area.
	/// </summary>
	public override void SetFocus(bool inFocus)
	{
		
	}
}
