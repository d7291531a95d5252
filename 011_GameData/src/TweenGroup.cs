/*
 * Plays the screen effect of a task dialogue entry (its head or tail effect ID) on the object it
 * sits on, for a fixed time, then reports the end to the open task dialogue through
 * UI_Task.SetEventsFinish, which moves the dialogue on.
 */
using UnityEngine;

public class TweenGroup : MonoBehaviour
{
    /// <summary>Seconds one effect group lasts.</summary>
    public float Duration = 1f;

    private int mTweenGroupID;
    private float mTimeLeft;
    private bool mPlaying;

    public int TweenGroupID
    {
        get { return mTweenGroupID; }
    }

    public void setTweenGroupID(int id)
    {
        mTweenGroupID = id;
    }

    public void playTweenAnimation()
    {
        mTimeLeft = Duration;
        mPlaying = true;
    }

    void Update()
    {
        if (!mPlaying)
        {
            return;
        }
        mTimeLeft -= Time.deltaTime;
        if (mTimeLeft > 0f)
        {
            return;
        }
        mPlaying = false;
        UI_Task task = UIWindowMgr.GetUIWindow<UI_Task>();
        if (task != null)
        {
            task.SetEventsFinish(gameObject, false);
        }
    }
}
