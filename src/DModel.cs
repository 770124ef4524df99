/*
 * Data record adding related DItems, url, thumbnail, and eType and eMedalType values to DItem.
 */
using UnityEngine;

public class DModel : DItem
{	
	public enum eType
	{
		Soldiers,
		AlliedHardware,
		GermanHardware		
	}
	
	public enum eMedalType
	{
		Soldier,
		HeavyGun,
		LightGun
	}
		
	public DItem[] related;
	public string url;
	public string thumbnail;
	public eType type;
	public eMedalType medalType;
}
