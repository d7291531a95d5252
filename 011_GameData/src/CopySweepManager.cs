/*
 * The copy sweep (raid) in progress: which copy, how many runs are done, when it began and the
 * seconds left, and what it has brought (_copySweepData). TimerStart begins a countdown of
 * TimeLeft; while it runs, the manager asks the game server for the sweep's progress every five
 * seconds (C2GS_RAID_GETRAID_REQ), whose reply refreshes these values (TimerRefresh) or ends the
 * sweep (TimerEnd).
 */
using UnityEngine;

public class CopySweepManager : MonoBehaviour
{
    /// <summary>Seconds between two progress requests.</summary>
    public const float PollInterval = 5f;

    public int CopyID;
    /// <summary>Seconds left until the sweep is done.</summary>
    public int TimeLeft;
    /// <summary>Server time the sweep began.</summary>
    public long BeginTime;
    /// <summary>Runs already done.</summary>
    public int AlreadyNumber;
    public bool IsSweepNormalFinish;
    /// <summary>Whether the sweep screen should show the progress when the next reply comes.</summary>
    public bool ShowSweepUI;
    /// <summary>Whether the server says a sweep is going on.</summary>
    public bool IsSweeping;
    /// <summary>Diamonds the last speed-up cost.</summary>
    public int ConsumeIngot;

    public CopySweepData _copySweepData = new CopySweepData();

    private bool mTiming;
    private float mSecondsLeft;
    private float mSincePoll;

    public bool IsTiming
    {
        get { return mTiming; }
    }

    /// <summary>A sweep began: starts with no results and counts TimeLeft down.</summary>
    public void TimerStart()
    {
        _copySweepData.DictSingleCopyData.Clear();
        IsSweepNormalFinish = false;
        IsSweeping = true;
        TimerRefresh();
    }

    /// <summary>Counts down from the TimeLeft the last reply gave.</summary>
    public void TimerRefresh()
    {
        mSecondsLeft = TimeLeft;
        mSincePoll = 0f;
        mTiming = true;
    }

    /// <summary>The sweep is over: no more counting or requests.</summary>
    public void TimerEnd()
    {
        IsSweeping = false;
        mTiming = false;
    }

    private void RequestProgress()
    {
        rennotia.C2GS_Raid_GetRaid_Req req = new rennotia.C2GS_Raid_GetRaid_Req();
        req.copyId = CopyID;
        Singleton<Globals>.Instance.MGSNetManager.Send(new Packet(PacketOpcode.C2GS_RAID_GETRAID_REQ, req));
    }

    /// <summary>Counts the sweep's seconds down and asks for its progress every five seconds.</summary>
    void Update()
    {
        if (!mTiming)
        {
            return;
        }
        mSecondsLeft = Mathf.Max(0f, mSecondsLeft - Time.deltaTime);
        TimeLeft = Mathf.CeilToInt(mSecondsLeft);
        mSincePoll += Time.deltaTime;
        if (mSincePoll >= PollInterval)
        {
            mSincePoll = 0f;
            RequestProgress();
        }
    }
}
