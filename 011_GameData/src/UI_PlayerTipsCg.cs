/*
 * Drives a two-mode panel: a list of tips/CG entries, and a dialogue view that plays task dialogue
 * one line at a time. ShowTaskTips loads a task's dialogue dictionary and calls StartPlay.
 * StartPlay spawns a TaskTipsItem, whose completed tween calls StartPlay again until the lines run
 * out. At the end, a single task is reported complete to the server, while a CG sequence moves on
 * through ShowNextTaskPlayCg. Index, TaskId, IsTipsCg and CgIndex hold the playback position
 * shared by these methods.
 */
using DG.Tweening;
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_PlayerTipsCg : MonoBehaviour {

    public GameObject TaskTipsInfo;
    public Transform TipsUIGrid;
    public TipsCgItem MTipsCgItem;
    public Button BackBtn;
    public GameObject TipsBtns;
    public GameObject TaskBtns;
    public GameObject NoInfo;
    public GameObject ShowTaskInfo;
    public UIText GirlName;
    /// <summary>
    /// Dialogue lines of the current task, read by StartPlay with keys 1 to Count, so the keys must
    /// run without gaps.
    /// </summary>
    private Dictionary<int, g_task_dialog> gTaskDialog;
    private int Index;
    private int TaskId;
    private bool IsTipsCg;
    private int CgIndex;
    /// <summary>
    /// Task ids of the CG sequence being replayed; CgIndex points at the one currently playing.
    /// </summary>
    private List<int> mCurrentPlayCgTask = new List<int>();
    public ScrollRect TaskScrollRect;
    public Transform TaskUIGrid;
    public TaskTipsItem MTaskTipsItem;
    private TaskTipsItem mCurrentTaskTipsItem;
    void Start()
    {
        BackBtn.onClick.AddListener(()=> {
            UIWindowMgr.close(this,false,true);
        });
    }
    public void InitPlayerTipsCg()
    {
        TaskTipsInfo.SetActive(true);
        HelpUtil.DelListInfo(TipsUIGrid);
        // TipsCgDic is a dictionary of dictionaries, flattened here into one row per inner entry.
        foreach (Dictionary<int, Player_Tips_Cg_Res.TipsCg> temp in Singleton<Globals>.Instance.UISTown.MUIDormitory.TipsCgDic.Values)
        {
            foreach (Player_Tips_Cg_Res.TipsCg item in temp.Values)
            {
                TipsCgItem tipsItem = Instantiate(MTipsCgItem);
                tipsItem.transform.SetParent(TipsUIGrid, false);
                tipsItem.InitTipsCgItem(item, this);
            }
        }

        // Counts only outer groups, so a group whose inner dictionary is empty still hides the "no
        // info" marker.
        NoInfo.SetActive(Singleton<Globals>.Instance.UISTown.MUIDormitory.TipsCgDic.Count < 1);
        TipsBtns.SetActive(true);
        TaskBtns.SetActive(false);
    }

    /// <summary>
    /// Leaves GirlName unchanged when Use_Avatar is not positive or matches neither the player's
    /// girls nor the unknown-character table.
    /// </summary>
    public void UpdateGirlName(int taskId)
    {
        g_task gTask = GameMgr.inst.g_task_k[taskId];
        if (gTask.Use_Avatar > 0)
        {
            GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(gTask.Use_Avatar);
            if (girlData != null)
            {
                GirlName.text = girlData.BasicData.Name;
            }
            else if (GameMgr.inst.g_unknown_character_k.ContainsKey(gTask.Use_Avatar))
            {
                GirlName.text = GameMgr.inst.g_unknown_character_k[gTask.Use_Avatar].Character_Name;
            }
        }
    }
    public void ShowTaskTips(int taskId,bool tipsCg = false)
    {
        // In CG mode the grid is kept, so consecutive tasks of one sequence stack in a single
        // scroll; ShowTaskPlayCg clears it once at the start.
        if (!tipsCg)
        {
            HelpUtil.DelListInfo(TaskUIGrid);
        }
        TaskTipsInfo.SetActive(false);
        TipsBtns.SetActive(false);
        ShowTaskInfo.SetActive(true);
        TaskBtns.SetActive(true);
        // StartPlay increments Index before reading from it, so starting at 0 makes the first line
        // key 1.
        Index = 0;
        TaskId = taskId;
        g_task gTaskVo = GameMgr.inst.g_task_k[taskId];
        gTaskDialog = GameMgr.inst.g_task_dialog_k[gTaskVo.Talk_ID];
        IsTipsCg = tipsCg;
        StartPlay();
    }


    public void StartPlay()
    {
        // Stops the chain when the dialogue view is hidden, so a tween that completes after
        // leaving the view spawns nothing.
        if (ShowTaskInfo.activeInHierarchy == false)
        {
            return;
        }
        else
        {
            // For a task with three lines, calls with Index 1, 2 and 3 spawn lines, and the call
            // with Index 4 ends the task.
            Index++;
            if (IsTipsCg && Index > gTaskDialog.Count)
            {
                mCurrentTaskTipsItem = null;
                ShowNextTaskPlayCg();
            }
            else if (Index > gTaskDialog.Count)
            {
                // Cleared so a later skip click has no finished item to complete.
                mCurrentTaskTipsItem = null;
                NetSender.Instance.RequestTaskComplete(TaskId, -1);
            }
            else
            {
                g_task_dialog tempVo = gTaskDialog[Index];
                TaskTipsItem titem = Instantiate(MTaskTipsItem);
                titem.transform.SetParent(TaskUIGrid, false);
                titem.InitItem(tempVo, this);
                // Remembered so OnClickCloseTaskTips can skip this line's typewriter.
                mCurrentTaskTipsItem = titem;
            }
        }
    }

    /// <summary>
    /// Appends a clickable label row after the dialogue, for server label results.
    /// </summary>
    public void ShowLabelItem(List<GS2C_Task_GetLabels_Res.GetLabels_TaskItem> res)
    {
        TaskTipsItem titem = Instantiate(MTaskTipsItem);
        titem.transform.SetParent(TaskUIGrid, false);
        titem.InitTaskLabelInfo(res);
    }
    /// <summary>
    /// Leaves the dialogue view and rebuilds the list, so the list reflects the server's current
    /// tips.
    /// </summary>
    public void CompleteTaskRefresh()
    {
        ShowTaskInfo.SetActive(false);
        InitPlayerTipsCg();
    }

    public void OnClickCloseTaskTips()
    {
        // Skipping completes the tween, which calls StartPlay and shows the next line.
        if (mCurrentTaskTipsItem != null)
        {
            mCurrentTaskTipsItem.OnClickSkipBtn();
        }
    }

    public void ShowTaskPlayCg(List<int> mCgTask)
    {
        mCurrentPlayCgTask = mCgTask;
        CgIndex = 0;
        HelpUtil.DelListInfo(TaskUIGrid);
        ShowNextTaskPlayCg(true);
    }

    /// <summary>
    /// The first call plays the task at CgIndex 0. Each later call, made when a task's lines run
    /// out, steps forward and returns once the list is exhausted, leaving the last dialogue on
    /// screen.
    /// </summary>
    public void ShowNextTaskPlayCg(bool isFrist = false)
    {
        if (!isFrist)
        {
            g_task gTaskMain = GameMgr.inst.g_task_k[mCurrentPlayCgTask[CgIndex]];
            // Between a branch task and a following task of category 3, a label title is inserted,
            // looked up by the combined key of both ids. A missing label inserts nothing.
            if (gTaskMain != null && gTaskMain.Is_Branch == 1 && CgIndex + 1 < mCurrentPlayCgTask.Count)
            {
                int mainTaskId = mCurrentPlayCgTask[CgIndex];
                int branchTaskId = mCurrentPlayCgTask[CgIndex + 1]; 
                g_task gTaskBranch = GameMgr.inst.g_task_k[branchTaskId];
                if(gTaskBranch!=null && gTaskBranch.Task_Category == 3)
                {
                    long combineValue = GameMgr.combineIndex(mainTaskId, branchTaskId);
                    g_task_label gTaskLabel = GameMgr.inst.g_task_label_k[combineValue];
                    if (gTaskLabel != null)
                    {
                        string titleStr = gTaskLabel.Title;
                        TaskTipsItem titem = Instantiate(MTaskTipsItem);
                        titem.transform.SetParent(TaskUIGrid, false);
                        titem.InitTaskLabelInfo(titleStr);
                    }
                }
            }   
            CgIndex++;

            if (CgIndex >= mCurrentPlayCgTask.Count)
            {
                return;
            }
        }
        ShowTaskTips(mCurrentPlayCgTask[CgIndex], true);
    }

    public void OpenStory()
    {
        UIWindowMgr.open<UI_Girl>((obj) =>
        {
            obj.girl_Show.SetActive(false);
            obj.PlayerTipsCgToStoryInfo();
            UIWindowMgr.close(this,false);
        });
        
    }

}
