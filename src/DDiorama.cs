/*
 * Data record extending DItem with media fields, DAnnotation entries, and a thumbnail defaulting
 * to "placeholder".
 */
using UnityEngine;

public class DDiorama : DItem
{
	public string thumbnail = "placeholder";
	public bool isVideo;
	public string url;
	public DAnnotation[] annotations;
	public int specialNode;
	public int featureButtonIndex;
    
    public string ambientAudioURL;
}
