/*
 * Serializable DItem subclass holding a url, an eMedalType value and an integer duration.
 */
using UnityEngine;

[System.Serializable]
public class DVideo : DItem
{
	public enum eMedalType
	{		
		Analysis,
		Veteran,
		Chapter,
		Diorama,
		none
	}
	
	public string url;
	public eMedalType medalType;	
	
	public int duration;
}
