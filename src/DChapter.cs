/*
 * Chapter record extending DItem with a camera pose, duration, text blocks, a linked event id and
 * a time string. Init must run before time_normalised is read, and nodePosition looks up the
 * linked event once and caches the result.
 */
using UnityEngine;
using System.Xml.Serialization;

public class DChapter : DItem 
{	
    public int autoplaySceneIdx;
    
	public string dioramaThb;
	public string endOfChapterThb;
	
	// Camera
	[XmlIgnore]
	public bool IsScene{get{return true;}}
	
	public Vector3 position;
	public Vector3 rotation;
	public float duration;
	
	// Ui
	public string textBlocks;
	
	// Related Event
	public string time;
	public double time_normalised;
	public string eventId;
	
	public void Init()
	{
		time_normalised = TimeManager.DateToNormailisedTime(DItem.DateStringToDate(time));
	}	

	#region cached values 
	private Vector3 _nodePosition = Vector3.zero;
	private bool _nodePosition_isCached;
	[XmlIgnore]
	public Vector3 nodePosition
	{
		get
		{
			if (!_nodePosition_isCached)
			{
				DEvent E = ToolsData.GetEvent(eventId);
				if (E == null)
				{
					_nodePosition = Vector3.zero;	
				}
				else
				{
					_nodePosition = MapUnits.UnityToUnity((Vector2)E.pos);						
				}
				
				// The flag is set even when no event matched, so a missing id stays at
				// Vector3.zero and GetEvent is not searched again.
				_nodePosition_isCached = true;	
			}
			return _nodePosition;	
		}
		
	}
	#endregion
}
