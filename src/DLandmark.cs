/*
 * Data record adding a world position, a bold flag and an eVisible setting to DItem.
 */
using UnityEngine;

public class DLandmark : DItem 
{
	public enum eVisible
	{
		medium,
		far,
		close,
		always
	}
	
	public eVisible visible;	
	public Vector3 pos;	
	public bool bold;
}
