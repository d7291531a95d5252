/*
 * A countdown label. One of the set* methods starts it; each frame it writes the time left as
 * "HH:MM:SS" (with a day count in front for the dispersed form) into RefreshTimeHour and passes
 * the milliseconds left to TimerAction. At zero it stops and calls ReMainingTimer once.
 * CloseRefreshTime stops it without calling anything. The end is reported from the frame after the
 * countdown was set at the earliest.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TimeRefresh : MonoBehaviour
{
    public delegate void ReMainingTime();

    public Text RefreshTimeHour;

    /// <summary>Called once when the countdown reaches zero.</summary>
    public ReMainingTime ReMainingTimer;

    /// <summary>Called each frame with the milliseconds left.</summary>
    public Action<double> TimerAction;

    private DateTime mEndTime;
    private bool mRunning;
    private bool mShowDays;

    /// <summary>Counts down the given number of milliseconds.</summary>
    public void setRefreshTimeLengthMilliseconds(long milliseconds)
    {
        Begin(DateTime.Now.AddMilliseconds(milliseconds), false);
    }

    /// <summary>Counts down the given number of seconds.</summary>
    public void setRefreshTimeLengthseconds(long seconds)
    {
        Begin(DateTime.Now.AddSeconds(seconds), false);
    }

    /// <summary>Counts down to a server time (milliseconds since 1970, UTC).</summary>
    public void setRefreshTime(long serverTime)
    {
        DateTime end;
        HelpUtil.JsTime2CSharpDateTime(serverTime, out end);
        Begin(end, false);
    }

    /// <summary>Counts down the given milliseconds, showing whole days in front of the hours.</summary>
    public void setDispersedTimer(long milliseconds)
    {
        Begin(DateTime.Now.AddMilliseconds(milliseconds), true);
    }

    public void CloseRefreshTime()
    {
        mRunning = false;
    }

    private void Begin(DateTime end, bool showDays)
    {
        mEndTime = end;
        mShowDays = showDays;
        mRunning = true;
        // The end is only reported from Update, so handlers added right after this call still
        // hear it, even for a countdown that is already over.
        ShowTime(Math.Max(0.0, (mEndTime - DateTime.Now).TotalMilliseconds));
    }

    void Update()
    {
        if (mRunning)
        {
            Tick();
        }
    }

    private void Tick()
    {
        double left = (mEndTime - DateTime.Now).TotalMilliseconds;
        if (left < 0)
        {
            left = 0;
        }
        ShowTime(left);
        if (left > 0)
        {
            if (TimerAction != null)
            {
                TimerAction(left);
            }
            return;
        }
        mRunning = false;
        if (ReMainingTimer != null)
        {
            ReMainingTimer();
        }
    }

    private void ShowTime(double milliseconds)
    {
        if (RefreshTimeHour == null)
        {
            return;
        }
        TimeSpan ts = TimeSpan.FromMilliseconds(Math.Ceiling(milliseconds / 1000.0) * 1000.0);
        if (mShowDays && ts.Days > 0)
        {
            RefreshTimeHour.text = string.Format("{0}天 {1:D2}:{2:D2}:{3:D2}", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
        }
        else
        {
            RefreshTimeHour.text = string.Format("{0:D2}:{1:D2}:{2:D2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
        }
    }
}
