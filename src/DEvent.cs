/*
 * Event record whose Init turns its asset id strings into DItem references and its two time
 * strings into normalised times. Init must run after the Data lookup tables it reads are filled.
 */
using UnityEngine;
using System;

public class DEvent : DItem
{
	public enum eLayout // grid positions
	{
		// older version that cannot be changed.
		A, B, C, 
		D, E, F,
		G, H, I,
		J, K, L,
		M,
		
		// version that can be changed
		N, O, P, Q, R, S, T, U, V, W, X, Y, Z, AA
	}
	
	public string featureSprite;
	
	public string title;
	
	public string mapNodeIcon;
	public bool important;
	
	public Vector3 pos;
	public eLayout layout;	
	
	public string[] assets;
	
	public DItem[] assetItems;
	
	public string timeA = null;
	public string timeB = null;
	public double timeA_normalised = -1;
	public double timeB_normalised = -1;
	
	#region init
	public void Init()
	{
		// Ids matching none of the prefixes below leave a null at that index, and
		// ToolsData.GetArrayOfType skips such nulls.
		assetItems = new DItem[assets.Length];
		for(int i=0; i<assets.Length; i++)
		{						
			if (assets[i].StartsWith("model_"))
			{
				assetItems[i] = Data.model[assets[i]];					
			}
			else if (assets[i].StartsWith("photo_"))
			{						
				assetItems[i] = Data.photo[assets[i]];
			}
			else if (assets[i].StartsWith("diary_"))
			{
				assetItems[i] = Data.diary[assets[i]];
			}
			else if (assets[i].StartsWith("person_"))
			{
				assetItems[i] = Data.people[assets[i]];
			}
			else if (assets[i].StartsWith("diorama_"))
			{
				assetItems[i] = Data.diorama[assets[i]];
			}	
			else if (assets[i].StartsWith("videoIndex"))
			{
				assetItems[i] = Data.videoIndex[assets[i]];
			}	
		}
		
		timeA_normalised = TimeManager.DateToNormailisedTime(DItem.DateStringToDate(timeA));
		timeB_normalised = TimeManager.DateToNormailisedTime(DItem.DateStringToDate(timeB));
		
		// The strings are cleared, so calling Init a second time would pass null to
		// DateStringToDate.
		timeA = null;
		timeB = null;
	}
	#endregion
}
