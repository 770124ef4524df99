using UnityEngine;
using System.Collections.Generic;

public static class ToolsData
{	
	public enum eTypePath
	{
		full,
		thumbnail,
		thumbnailBigVideo
	}
	
	#region Ids / ids
	/// <summary>
	/// Finds a event by id.
	/// </summary>
	/// <returns>The event.</returns>
	/// <param name="id">Identifier.</param>
	public static DEvent GetEvent(string id)
	{
		foreach(DEvent item in Data.events)
		{
			if (item.id == id)
			{
				return item;	
			}
		}
		
		return null;
	}	
	
	/// <summary>
	/// Gets T array from supplied mixed array of DItems. All items of other or null type will be lost.
	/// Not performance friendly with large arrays. 
	/// </summary>
	/// <returns>The array of type.</returns>
	/// <param name="ids">Array of d items.</param>
	/// <typeparam name="T">filter by type T</typeparam>
	public static T[] GetArrayOfType<T>(DItem[] ids) where T : DItem
	{
		List<T> list = new List<T>();
		
		foreach(DItem item in ids)
		{
			if (item == null) continue;
		
			if (item is T)
			{
				list.Add((T) item);		
			}

		}
		return list.ToArray();
	}	
	#endregion
	
	#region Find
	/// <summary>
	/// Finds by name. 
	/// Not the fastest way, so try and avoid. 
	/// </summary>
	public static DPeople FindProfile(string name)
	{
		for(int i=0; i < Data.people.Length; i++)
		{
			if (Data.people[i].name == name)
			{
				return Data.people[i];
			}
		}
		
		return null;
	}
	#endregion
	
	#region Local tools
	// example: GetPath("videoThumbnails/VID_534_2cc.jpg", eTypePath.thumbnail); returns VID_534_2cc
	public static string GetPath(string urlFull, eTypePath type = eTypePath.full)
	{
		if (urlFull.Contains(".mp4"))
		{
			if (type == eTypePath.full)
			{
			}
			else if (urlFull.Contains("."))
			{
				urlFull = urlFull.Substring(0, urlFull.IndexOf("."));
			}
		}
		else
		{
			if (urlFull.Contains("."))
			{
				urlFull = urlFull.Substring(0, urlFull.IndexOf("."));
			}
		}
		
		if (type == eTypePath.full)
		{
			return urlFull;	
		}
		else if (type == eTypePath.thumbnail)
		{
			// Path
			if (urlFull.Contains("/"))
			{
				urlFull = urlFull.Substring(urlFull.LastIndexOf("/")+1);
			}
			return urlFull;
		}
		else if (type == eTypePath.thumbnailBigVideo)
		{
			// Path
			if (urlFull.Contains("/"))
			{
				urlFull = urlFull.Substring(urlFull.LastIndexOf("/")+1);
			}
			return "videoThumbnails/"+urlFull;
		}
		
		return string.Empty;
	}
	
	public static string DurationToMinSec(int duration)
	{
		return (duration / 60).ToString("00")+":"+(duration % 60).ToString("00");
	}
	
	public static void PlayVideo(string videoPath)
	{
		#if UNITY_EDITOR
		Debug.Log("Playing url:");
		Debug.Log(videoPath);
		#endif

		Handheld.PlayFullScreenMovie(videoPath, Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
	}
	#endregion
}
