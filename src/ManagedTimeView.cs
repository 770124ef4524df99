/*
 * Base for views that show and change the shared time. Subclasses implement SetTimeNormalised to
 * display a time and call the protected TimeChanged helpers to push changes into TimeManager,
 * passing themselves as the source. Instant setting defaults to the normal path and event setting
 * does nothing.
 */
using System;

using UnityEngine;

public abstract class ManagedTimeView : MonoBehaviour
{
    public abstract void Initialise();
    public bool PreferEventsToTime { get; protected set; }

    public abstract void SetTimeNormalised(double normalisedTime);

    public virtual void SetTimeNormalisedInstant(double normalisedTime)
    {
        SetTimeNormalised(normalisedTime);
    }

    public virtual void SetTimeFromEvent(DEvent rEvent)
    {
        return;
    }

    protected virtual void TimeChangedFromNormalised(double newTimeNormalised)
    {
        TimeManager.SetTimeFromNormalised(newTimeNormalised, this);
    }

    protected virtual void TimeChangedFromDate(DateTime newDate)
    {
        TimeManager.SetTimeFromDate(newDate, this);
    }

    protected virtual void TimeChangedFromEvent(DEvent rEvent, bool useEndTime = false)
    {
        TimeManager.SetTimeFromEvent(rEvent, useEndTime, this);
    }
}
