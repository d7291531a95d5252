/*
 * Holds task state that other code reads and writes: which tasks each building offers, the
 * accepted and acceptable task lists, daily task data and the current task id. GoToTalk opens the
 * task window. It passes UIWindowMgr.open a delegate that hides the build-explore and
 * ladder-battle windows and then starts the chosen task. ClearCurTask puts the current task back
 * to the -1 "none" value.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TaskManager : MonoBehaviour
{
    /// <summary>
    /// 构建对应的任务信息（Type:建筑ID， ID：TaskID）
    /// </summary>
    public List<BuildTaskInfo> BuildTaskInfoList = new List<BuildTaskInfo>();
    /// <summary>
    /// 建筑拥有的任务列表
    /// </summary>
    public List<int> BuildingHasTask = new List<int>();
    /// <summary>新手引导命名TaskId</summary>
    public int mNewPlayerNameTaskId = 10000000;
    /// <summary>
    /// 当前正在做的任务ID。为-1时是没有正在做的任务
    /// </summary>
    public int mCurTaskId = -1;
    /// <summary>
    /// 未完成的任务列表（已经接取的任务）
    /// </summary>
    public List<int> _mUnfinishList = new List<int>();
    /// <summary>
    /// 可以接取的任务列表（CacheType:建筑ID[不包含每日任务：包含建筑、主线、支线、约会]， CacheArgs[0]:TaskID[可以接取的全部列表] [1]：TaskID[可以接取的约会列表] [2]: TaskID[可以接取的冒险列表]）
    /// </summary>
    public Dictionary<int, List<int>> mCanAcceptTaskDic = new Dictionary<int, List<int>>();
    /// <summary>
    /// 每日任务
    /// </summary>
    public TaskDailyData mTaskDailyData = new TaskDailyData();
    /// <summary>
    /// 身份对应的支付ID
    /// </summary>
    public Dictionary<int, string> mIdentityToPayDic = new Dictionary<int, string>();

    public bool requestTasking = false;
    public string mStrRoleName;
    /// <summary>
    /// 探险是否结束
    /// </summary>
    public bool isExploreEnd = false;
    /// <summary>
    /// 任务是否失败
    /// </summary>
    public bool isTaskFail = false;

    public bool isBattle = false;

    /// <summary>
    /// 读取服务器图片
    /// </summary>
    public HeadURL urlTexture;

    public static float SpeakLayerWeightMin;
    public static float SpeakLayerWeightMax = 0.6f;
    public static float NoSoundSpeakRatio = 1f;

    /// <summary>
    /// Pairs one building with one of its tasks; IsMainTask tells main-line entries apart from the
    /// rest.
    /// </summary>
    public class BuildTaskInfo
    {
        public int BuildID;
        public int TaskID;
        public bool IsMainTask;
    }

    /// <summary>
    /// 读取服务器图片（好友）
    /// </summary>
    public class HeadURL
    {
        public Texture URLTexture;
        public string URL;
    }

    /// <summary>
    /// 任务主枝种类
    /// </summary>
    public enum TaskBranchCategory
    {
        /// <summary>
        /// 约会
        /// </summary>
        BDATING = 1,
        /// <summary>
        /// 冒险
        /// </summary>
        BEXPLORE=2,
        /// <summary>
        /// 美女标杆
        /// </summary>
        GIRLBIAOBAI=3,
    }
    /// <summary>
    /// 任务分类
    /// </summary>
    public enum TaskCategory
    {
        DAILY = 1,
        MAIN = 2,
        BRANCH = 3,
        DATING = 4,
        EXPLORE = 5,
        GIRLRANKUNLOCK = 6,
    }
    public delegate void TaskDelegate();

    /// <summary>
    /// Returns false and opens nothing for a task id of zero or below. Any positive id returns true
    /// as soon as the open is requested, so true does not confirm that the task played.
    /// </summary>
    public bool GoToTalk(int taskid, int cellNum = 0, int type = 0)
    {   
        if (taskid <= 0)
        {
            return false;
        }

        // The delegate captures taskid, cellNum and type. Inside it, PlayTask runs before SetType,
        // and PlayTask gets null as its third argument.
        UIWindowMgr.open<UI_Task>(delegate(UI_Task mUITask)
        {
            UIWindowMgr.SetActive<UI_BuildExplore>(false, null);
            UIWindowMgr.SetActive<UI_LadderBattle>(false, null);
            mUITask.PlayTask(taskid, cellNum, null);
            mUITask.SetType(type);
        }, null);
        return true;

    }

    public void ClearCurTask()
    {
        // Only resets the id; the accepted and acceptable task lists stay as they are.
        mCurTaskId = -1;
    }
}
