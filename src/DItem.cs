using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// Base record for every data item; id, name and description start empty, not null.
/// </summary>
public class DItem
{
    public string id = string.Empty;

    public string name = string.Empty;

    public string description = string.Empty;

	#region tools
	/// <summary>
	/// dateString =  d/M/yyyy H:m
	/// or
	/// duration in HH:mm if shorter than 10 characters
	/// </summary>
	/// <param name="dateString">Date string.</param>
	static public DateTime DateStringToDate(string dateString)  // convert a field string to a time value
	{						
		// Line breaks become spaces so wrapped field text still matches the pattern.
		dateString = dateString.Replace('\n',' '); // remove line break
		// Short strings are durations, for example "2:30" becomes 2 h 30 min after the first date.
		if (dateString.Length < 10)
		{					
			return TimeManager.firstDate.Date + TimeSpan.Parse(dateString);	
		}
		else
		{			
			// Invariant culture keeps the parse the same on any device locale.
			return DateTime.ParseExact(dateString, "d/M/yyyy H:m", CultureInfo.InvariantCulture);			
		}
	}
	#endregion
}
