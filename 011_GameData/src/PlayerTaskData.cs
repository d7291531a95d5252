/*
 * Stores the server's list of task ids that can be accepted for one girl in
 * MTaskManager.mCanAcceptTaskDic, replacing any earlier list for that girl, then raises
 * eventPlayerGirlTaskDataUpdate.
 */
using System;
using rennotia;

public class PlayerTaskData
{
    public System.Action eventPlayerGirlTaskDataUpdate = (() => { });
    public PlayerTaskData()
    {
    }


    /// <summary>
    /// 从服务器更新角色女友任务数据
    /// </summary>
    public void UpdateGirlTaskFromServer(GS2C_Girl_Task_Res res)
    {
        // The response's list is stored by reference, not copied.
        if (Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(res.girlId))
        {
            Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[res.girlId] = res.taskIdLst;
        }
        else
        {
            Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.Add(res.girlId, res.taskIdLst);
        }

        eventPlayerGirlTaskDataUpdate();
    }

    public struct TaskData
    {
        public int taskId;
    }
}
