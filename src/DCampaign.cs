/*
 * Data record adding url, subtitle, mapURL, a visibleMapPoints string array and two float bound
 * arrays to DItem.
 */
using UnityEngine;

public class DCampaign : DItem
{
	public string url;
	public string subtitle;
	public string[] visibleMapPoints;
	public string mapURL;
	public float[] focusBounds1;
	public float[] focusBounds2;
}
