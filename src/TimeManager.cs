/*
 * Holds one static current time inside a timeline that runs from firstDate to lastDate, and pushes
 * it to every registered ManagedTimeView. The time is kept as a clamped fraction from 0 to 1, as a
 * DateTime, and as the hour of the day. Initialise must run first. It sets the range, chooses the
 * display format from the span's length, initialises the Data events and chapters, gathers the
 * views in the scene, and then applies the start time. Every setter derives all three values
 * together and skips the view passed as setBy, so the change does not echo back to the view that
 * made it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TimeManager : MonoSingleton<TimeManager>
{
	/// <summary>
	/// Every conversion between dates and fractions reads these two bounds, so they must be set
	/// before any of them is used.
	/// </summary>
	public static DateTime firstDate {get; private set;}
	public static DateTime lastDate {get; private set;}
	/// <summary>
	/// Chosen by Initialise from the timeline's span and read by
	/// GetAppropriateTimeFormatFromNormalisedTime.
	/// </summary>
	public static TimeDisplay TimeDisplayFormat {get; private set;}

    public static double CurrentTimeNormalised {get; private set;}
    public static DateTime CurrentDate {get; private set;}
    public static double CurrentTime24Hr {get; private set;}

    /// <summary>
    /// Only SetTimeFromEvent assigns this; the other setters leave it unchanged.
    /// </summary>
    public static DEvent LastEvent {get; private set;}

    [HideInInspector]
    public List<ManagedTimeView> timeViews;

    public static void Initialise(DateTime timelineFirstDate, DateTime timelineLastDate, double normalisedStartTime)
    {
        // The bounds are set before the conversion below because NormalisedTimeToDate reads them.
        // For example, a 48-hour range with a start fraction of 0.25 begins 12 hours after
        // firstDate.
        firstDate = timelineFirstDate;
        lastDate = timelineLastDate;

    	Initialise(timelineFirstDate, timelineLastDate, NormalisedTimeToDate(normalisedStartTime));
    }

    public static void Initialise(DateTime timelineFirstDate, DateTime timelineLastDate, DateTime startDate)
    {
        firstDate = timelineFirstDate;
        lastDate = timelineLastDate;

    	// A span of 1 day or less shows hours only, and 5 days or less shows date and hours. For
    	// example, a span of 3 days gives DateAndHours, and a span of 6 days gives DateOnly.
    	double days = (lastDate - firstDate).TotalDays;

    	if (days <= 1)
    		TimeDisplayFormat = TimeDisplay.HoursOnly;
        else if (days <= 5)
            TimeDisplayFormat = TimeDisplay.DateAndHours;
    	else
    		TimeDisplayFormat = TimeDisplay.DateOnly;

       // Whether any event is initialised depends only on the first event's timeA; the same check
       // on the first chapter's time gates the chapter loop.
       if(Data.events[0].timeA != null)
        for(int i = 0; i < Data.events.Length; i++)
        {
          Data.events[i].Init();
        }

        if(Data.chapters[0].time != null)
        for(int j = 0; j < Data.chapters.Length; j ++)
        {
          Data.chapters[j].Init();
        }

        // The first call builds the list from every ManagedTimeView in the scene. Later calls keep
        // the existing list, so existing views keep their order; they drop destroyed entries and
        // add newly found views.
        if (TimeManager.Instance.timeViews == null)
            TimeManager.Instance.timeViews = new List<ManagedTimeView>(FindObjectsOfType<ManagedTimeView>());
        else
        {
            ManagedTimeView[] views = FindObjectsOfType<ManagedTimeView>();

            for (int i = 0; i < TimeManager.Instance.timeViews.Count; i++)
            {
                if (TimeManager.Instance.timeViews[i] == null)
                {
                    TimeManager.Instance.timeViews.Remove(TimeManager.Instance.timeViews[i]);
                    // Destroyed Unity objects compare equal to null. After a removal the list
                    // shifts down, so i is stepped back to avoid skipping the next entry.
                    i--;
                }
            }

            for (int i = 0; i < views.Length; i++)
            {
                // Contains keeps a view that is already listed from being added twice.
                if (!TimeManager.Instance.timeViews.Contains(views[i]))
                    TimeManager.Instance.timeViews.Add(views[i]);
            }
        }
        // Every view is initialised before SetTimeFromDate runs, so each one is ready to receive
        // the start time.
        for (int i = 0; i < TimeManager.Instance.timeViews.Count; i++)
            TimeManager.Instance.timeViews[i].Initialise();

        SetTimeFromDate(startDate);
    }

    public static void SetTimeFromNormalised(double normalisedTime, ManagedTimeView setBy = null)
    {
        // The value is clamped to the range 0 to 1; for example, 1.2 becomes 1 and -0.1 becomes 0.
        CurrentTimeNormalised = Math.Max(Math.Min(normalisedTime, 1), 0);
        CurrentDate = NormalisedTimeToDate(CurrentTimeNormalised);
        CurrentTime24Hr = NormalisedTimeTo24HrTime(CurrentTimeNormalised);

        for (int i = 0; i < TimeManager.Instance.timeViews.Count; i++)
        {
            // With the default setBy of null, every view is updated.
            if (TimeManager.Instance.timeViews[i] != setBy)
                TimeManager.Instance.timeViews[i].SetTimeNormalised(CurrentTimeNormalised);
        }
    }

    public static void SetTimeFromDate(DateTime date, ManagedTimeView setBy = null)
    {
        // DateToNormailisedTime already clamps, so a date outside the range lands on 0 or 1.
        SetTimeFromNormalised(DateToNormailisedTime(date), setBy);
    }

    public static void SetTimeFromEvent(DEvent rEvent, bool useEndTime, ManagedTimeView setBy = null)
    {
        // useEndTime selects the event's timeB fraction; otherwise timeA is used. The result is
        // clamped like the other setters.
        CurrentTimeNormalised = Math.Max(Math.Min(useEndTime ? rEvent.timeB_normalised : rEvent.timeA_normalised, 1), 0);
        CurrentDate = NormalisedTimeToDate(CurrentTimeNormalised);
        CurrentTime24Hr = NormalisedTimeTo24HrTime(CurrentTimeNormalised);

        LastEvent = rEvent;
        
        for (int i = 0; i < TimeManager.Instance.timeViews.Count; i++)
        {
            if (TimeManager.Instance.timeViews[i] != setBy)
            {
                // Views that prefer events receive the event itself, and the others receive the
                // fraction.
                if (TimeManager.Instance.timeViews[i].PreferEventsToTime)
                    TimeManager.Instance.timeViews[i].SetTimeFromEvent(rEvent);
                else
                    TimeManager.Instance.timeViews[i].SetTimeNormalised(CurrentTimeNormalised);
            }
        }
    }

    public static DateTime NormalisedTimeToDate(double normalisedTime)
    {
        // Interpolates linearly by hours. With a 48-hour range, 0.75 gives firstDate plus 36
        // hours; the input is not clamped here.
        return firstDate.AddHours((lastDate - firstDate).TotalHours * normalisedTime);
    }

    public static double DateToNormailisedTime(DateTime date)
    {
        // Does the reverse of NormalisedTimeToDate and clamps the result. A date 36 hours into a
        // 48-hour range gives 0.75, and a date before firstDate gives 0.
        return Math.Max(Math.Min((date - firstDate).TotalHours / (lastDate - firstDate).TotalHours, 1), 0);
    }

    public static double NormalisedTimeTo24HrTime(double normalisedTime)
    {
        // Only the time of day is kept and the day is dropped, so 0.25 of a 48-hour range starting
        // at midnight gives 12.0.
        return NormalisedTimeToDate(normalisedTime).TimeOfDay.TotalHours;
    }

    public static double DateTo24HrTime(DateTime date)
    {
        return date.TimeOfDay.TotalHours;
    }

    public static string NormalisedTimeTo24HrString()
    {
        return NormalisedTimeTo24HrString(CurrentTimeNormalised);
    }

    public static string NormalisedTimeTo24HrString(double normalisedTime)
    {
        return Time24HrTo24HrString(NormalisedTimeTo24HrTime(normalisedTime));
    }

    public static string DateTo24HrString()
    {
        return DateTo24HrString(CurrentDate);
    }

    public static string DateTo24HrString(DateTime date)
    {
        return Time24HrTo24HrString(DateTo24HrTime(date));
    }

    public static string Time24HrTo24HrString()
    {
        return Time24HrTo24HrString(CurrentTime24Hr);
    }

    public static string Time24HrTo24HrString(double time24Hr)
    {
        // This is the fractional hour. Minutes are rounded up, so 13.51 gives ceil(30.6) = 31 and
        // "13:31". Minutes that round up to 60 show the next full hour instead, so 13.99 gives
        // "14:00" rather than a 60-minute reading.
        double numberOnly = time24Hr % 1;
        float minutes = Mathf.Ceil((float)(numberOnly * 60));

        if (minutes >= 60)
            return string.Format("{0}:00", ((int)time24Hr + 1).ToString("00"));
        else
            return string.Format("{0}:{1}", ((int)time24Hr).ToString("00"), minutes.ToString("00"));
    }

    public static string NormalisedTimeToDateString()
    {
        return NormalisedTimeToDateString(CurrentTimeNormalised);
    }

    public static string NormalisedTimeToDateString(double normalisedTime)
    {
        return DateToDateString(NormalisedTimeToDate(normalisedTime));
    }

    public static string DateToDateString()
    {
        return DateToDateString(CurrentDate);
    }

    public static string DateToDateString(DateTime date)
    {
        // In a custom .NET format string, the "/" is replaced by the current culture's date
        // separator.
        return date.ToString("dd/MM");
    }

    public static string NormalisedTimeToDateAndTimeString(double normalisedTime)
    {
        return DateToDateAndTimeString(NormalisedTimeToDate(normalisedTime));
    }

    public static string DateToDateAndTimeString()
    {
        return DateToDateAndTimeString(CurrentDate);
    }

    public static string DateToDateAndTimeString(DateTime date)
    {
        // HH uses the 24-hour clock, so 13:05 prints as 13:05 and not 01:05.
        return date.ToString("dd/MM HH:mm");
    }

    public static string GetAppropriateTimeFormatFromNormalisedTime(double normalisedTime)
    {
        // DateOnly has no case of its own and is handled by default, which prints just day and
        // month.
        switch(TimeDisplayFormat)
        {
            case TimeDisplay.HoursOnly:
                return NormalisedTimeTo24HrString(normalisedTime);

            case TimeDisplay.DateAndHours:
                return NormalisedTimeToDateAndTimeString(normalisedTime);
            default:
                return NormalisedTimeToDateString(normalisedTime);
        }
    }

    public enum TimeDisplay {HoursOnly, DateAndHours, DateOnly}
}
