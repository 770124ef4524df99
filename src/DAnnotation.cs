/*
 * Data record that adds an audio URL string and a textbox height to DItem.
 */
using UnityEngine;

public class DAnnotation : DItem
{	
	public string audioURL;
	public int textboxHeight;
}
