/*
 * The player's jobs (work) as the server last listed them, each with its state and the seconds
 * left until the salary can be claimed. Every second the manager counts the working jobs down:
 * it passes the seconds left of the current job to JobTimeAction (the open work screen),
 * refreshes the work time the dormitory shows (hidden when there is no job), and marks a job
 * finished when its time is up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class JobManager : MonoBehaviour
{
    /// <summary>Job state as the server sends it (Job_Item.type).</summary>
    public enum JobState
    {
        Working = 0,  // 工作中
        Finished = 1, // 可领取工资
        Open = 2,     // 可接取
    }

    public class JobItemInfo
    {
        public int JobID;
        public int JobState;
        /// <summary>Seconds left as the server last said.</summary>
        public float JobLeftTime;
        /// <summary>Local time the job ends.</summary>
        public DateTime endTime;
        public long JobInviteFriendID;
    }

    /// <summary>The job the work screen works on.</summary>
    public int CurrentWorkingJobID;
    /// <summary>The friend invited to the current job.</summary>
    public long CurrentWorkingInviteFriendID;
    /// <summary>Gets the seconds left of the current job once a second.</summary>
    public Action<float> JobTimeAction;

    private readonly List<JobItemInfo> mJobItemInfoList = new List<JobItemInfo>();
    private float mSinceTick;

    public List<JobItemInfo> getJobItemInfoList()
    {
        return mJobItemInfoList;
    }

    public void AddJobItemInfo(JobItemInfo info)
    {
        mJobItemInfoList.Add(info);
    }

    /// <summary>A job begun: state and seconds to wait, and the friend invited.</summary>
    public void insertJobItemInfo(int jobId, int state, int seconds, long inviteFriendId)
    {
        removeJobItemInfo(jobId);
        JobItemInfo info = new JobItemInfo();
        info.JobID = jobId;
        info.JobState = state;
        info.JobLeftTime = seconds;
        info.endTime = DateTime.Now.AddSeconds(seconds);
        info.JobInviteFriendID = inviteFriendId;
        AddJobItemInfo(info);
    }

    /// <summary>A job changed (e.g. sped up): its new state and seconds left.</summary>
    public void updateJobItemInfo(int jobId, int state, int seconds)
    {
        JobItemInfo info = mJobItemInfoList.Find(i => i.JobID == jobId);
        if (info == null)
        {
            insertJobItemInfo(jobId, state, seconds, CurrentWorkingInviteFriendID);
            return;
        }
        info.JobState = state;
        info.JobLeftTime = seconds;
        info.endTime = DateTime.Now.AddSeconds(seconds);
    }

    public void removeJobItemInfo(int jobId)
    {
        mJobItemInfoList.RemoveAll(i => i.JobID == jobId);
    }

    /// <summary>Seconds left of a job; 0 for a job not in the list.</summary>
    public float getJobLeftTime(int jobId)
    {
        JobItemInfo info = mJobItemInfoList.Find(i => i.JobID == jobId);
        if (info == null)
        {
            return 0f;
        }
        return Mathf.Max(0f, (float)(info.endTime - DateTime.Now).TotalSeconds);
    }

    /// <summary>Counts the jobs' time down; runs once a second.</summary>
    public void Tick()
    {
        JobItemInfo shown = null;
        foreach (JobItemInfo info in mJobItemInfoList)
        {
            if (info.JobState != (int)JobState.Working)
            {
                continue;
            }
            info.JobLeftTime = getJobLeftTime(info.JobID);
            if (info.JobLeftTime <= 0f)
            {
                info.JobState = (int)JobState.Finished;
            }
            if (shown == null)
            {
                shown = info;
            }
            if (info.JobID == CurrentWorkingJobID && JobTimeAction != null)
            {
                JobTimeAction(info.JobLeftTime);
            }
        }
        UI_Dormitory dormitory = FindObjectOfType<UI_Dormitory>();
        if (dormitory != null)
        {
            dormitory.UpdateWorkTime(shown ?? mJobItemInfoList.Find(i => i.JobState == (int)JobState.Finished));
        }
    }

    void Update()
    {
        mSinceTick += Time.deltaTime;
        if (mSinceTick >= 1f)
        {
            mSinceTick = 0f;
            Tick();
        }
    }
}
