/*
 * Counts down a cooldown against the wall clock. BeginCDTiming stores an absolute end time, and
 * each Update call recomputes the seconds left. While time remains it passes them to the update
 * callback, and at zero it fires the end callback once.
 */
using System;

public class CDTiming
{
    public float coolingEndTime;      //冷却结束时间
    public DateTime endTime;     //冷却结束时间戳
    public bool isEndTiming;        //是否定时结束
    public Action<float> updateAction;   //需要定时的回调函数
    public Action endAction;            //定时结束后的回调函数

    //开始冷却定时
    public void BeginCDTiming(int coolingTime, Action<float> action = null, Action iEndDel = null)
    {
        coolingEndTime = coolingTime;
        endTime = DateTime.Now.AddSeconds((double)coolingTime);  //转换成时间戳
        isEndTiming = false;
        endAction = iEndDel;
        updateAction = action;
    }

    public void Update()
    {
        if (isEndTiming) { return; }
        TimeTicks();
    }

    private void TimeTicks()
    {
        TimeSpan ts1 = endTime.Subtract(DateTime.Now);
        coolingEndTime = (float)ts1.TotalSeconds;  //转换成时间戳

        if (coolingEndTime <= 0)
        {
            coolingEndTime = 0;
        }
        else
        {
            if (updateAction != null)
            {
                //驱动回调函数的执行
                updateAction((float)coolingEndTime);
            }
        }

        //当冷却时间结束后，发送状态改变的通知
        if (coolingEndTime == 0 && endAction != null)
        {
            // Setting this flag makes Update return early, so the end callback runs only once;
            // with no end callback the flag is never set, and ticking continues at zero without
            // calling the update callback.
            isEndTiming = true;
            if (endAction != null)
            {
                endAction();
            }
        }
    }
}
