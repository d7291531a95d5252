/*
 * Builds the daily task panel from static task and reward tables plus a server info response.
 * InitDailyInfo creates a row per valid task, binds up to four reward slots and applies server
 * progress to matching rows. Reward slots report when they can be claimed through
 * SetCanReceiveCount, whose shared counter clears the daily reward push at zero. Rows whose linked
 * activity is closed show a lock overlay and block their go-to action.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardItem : MonoBehaviour
{
    public Image icon;
    public UIText count;
    public Image light;

    /// <summary>
    /// Set from the response's rewardId list or by SetHaveReceiveState; it greys the icon and
    /// blocks further claims.
    /// </summary>
    private bool isRewardReceive = false;
    private GS2C_Player_Daily_Info_Res res_;
    private g_task_daily_reward reward_;
    private UI_DailyTask dailyTask_;

    /// <summary>
    /// Must run before OnclickIcon, which reads res_ and reward_. A slot can be claimed when not
    /// yet received and liveness reaches NeedLiveness; for example 60 against 50 lights it and adds
    /// one to the panel counter.
    /// </summary>
    public void Init(g_task_daily_reward reward, GS2C_Player_Daily_Info_Res res, UI_DailyTask dailyTask)
    {
        dailyTask_ = dailyTask;
        res_ = res;
        reward_ = reward;

        // For RewardType 901 the sprite comes from the item table via RewardId and is resized to
        // 50 by 50; unmatched types keep the prefab sprite.
        if (reward.RewardType == 1)
        {
            icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
        }
        if (reward.RewardType == 2)
        {
            icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        if (reward.RewardType == 901)
        {
            g_item item = GameMgr.inst.g_item_k[reward.RewardId];
            icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(item.Icon);
            icon.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(50, 50);
        }

        isRewardReceive = res.rewardId.Contains(reward.Id);

        UITools.SetImageGreyYN(icon, isRewardReceive);

        count.text = "X" + reward.RewardCount;

        if (!isRewardReceive && res.liveness >= reward_.NeedLiveness)
        {
            light.gameObject.SetActive(true);
            dailyTask_.SetCanReceiveCount(1);
        }
    }

    /// <summary>
    /// Already received, then too little liveness, each shows a tip and stops; only when both pass
    /// is the claim sent, with state changing later in SetHaveReceiveState.
    /// </summary>
    public void OnclickIcon()
    {
        if (isRewardReceive)
        {
            UIWindowMgr.showTips("19096", true);
            return;
        }

        if (res_.liveness < reward_.NeedLiveness)
        {
            UIWindowMgr.showTips("26702", true);
            return;
        }

        NetSender.Instance.RequestTaskDailyReward(reward_.Id);
    }

    /// <summary>
    /// Runs from UI_DailyTask.SetRewardState after a claim response, removing this slot from the
    /// claimable count before greying it and showing the reward.
    /// </summary>
    public void SetHaveReceiveState()
    {
        dailyTask_.SetCanReceiveCount(-1);
        light.gameObject.SetActive(false);
        isRewardReceive = true;
        UITools.SetImageGreyYN(icon, isRewardReceive);
        UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam { itemType = reward_.RewardType, itemId = reward_.RewardId, itemCount = reward_.RewardCount });
    }
}

public class DailyTaskItem : MonoBehaviour
{
    #region
    public GameObject completeObj;
    public GameObject bg;
    public UIText desc;
    public UIText jinDu;
    public UIText liveness;
    public GameObject unLock;
    public UIText lockDesc;
    private g_task_daily taskDaily_;
    #endregion

    public void Init(g_task_daily taskDaily, int index)
    {
        taskDaily_ = taskDaily;
        desc.text = Localization.findLocText(taskDaily.Des);
        // Rows are numbered from 1, so rows 2, 4, ... show the background, giving alternating
        // stripes.
        bg.SetActive(index % 2 == 0);
        jinDu.text = Localization.findLocText("26648") + "   0/" + taskDaily.Need_Count;

        liveness.text = taskDaily.Reward_Liveness.ToString() + '+';

        HideNotOpenIten(taskDaily.Task_Daily_ID);
    }

    //设置完成状态
    public void SetInfo(GS2C_Player_Daily_Info_Res.DaliyTask daliyTask)
    {
        completeObj.SetActive(daliyTask.isCompleteTask);
        jinDu.text = Localization.findLocText("26648") + "   " + daliyTask.completeCount + '/' + taskDaily_.Need_Count;
    }

    /// <summary>
    /// Maps a task id to the ActiveDic key of the activity it depends on, the same pairs
    /// OnclickGoTo passes to GoOn, so locked rows show the overlay as soon as they are built.
    /// </summary>
    private void HideNotOpenIten(int dailyId)
    {
        //8,9 竞技场
        //7 巢穴
        //11 花店
        //6 公寓
        //10 选美
        switch (dailyId)
        {
            case 8:
                SetState(7);
                break;
            case 9:
                SetState(7);
                break;
            case 7:
                SetState(3);
                break;
            case 11:
                SetState(9);
                break;
            case 6:
                SetState(10);
                break;
            case 10:
                SetState(6);
                break;

            default: break;
        }

    }


    /// <summary>
    /// Activity-gated tasks call GoOn first and return with nothing sent if it reports the activity
    /// closed; the others act directly.
    /// </summary>
    public void OnclickGoTo()
    {
        switch (taskDaily_.Task_Daily_ID)
        {
            case 5:
                {
                    NetSender.Instance.C2GSRequestStudySubjectList(1101);
                }
                break;
            case 2:
                {
                    NetSender.Instance.C2GSRequestJobList(801);
                }
                break;
            case 1:
                {
                    UIWindowMgr.open<UI_Girl>((girlObj) =>
                    {
                        girlObj.ResetGirlDateStatus();
                    });
                }
                break;
            case 3:
                {
                    NetSender.Instance.C2GSRequestShopItems(5101);
                }
                break;
            case 8:
                if (!GoOn(7)) return;
                {
                    UIWindowMgr.open<UI_Arena>();
                }
                break;

            case 9:
                if (!GoOn(7)) return;
                {
                    UIWindowMgr.open<UI_Arena>();
                }
                break;

            case 7:
                if (!GoOn(3)) return;
                {
                    UIWindowMgr.showWaiting();
                    NetSender.Instance.RequestModelRoundList();
                }
                break;
            case 11:
                if (!GoOn(9)) return;
                {
                    UIWindowMgr.showWaiting();
                    NetSender.Instance.RequestFlowerShopInfo();
                }
                break;
            case 6:
                if (!GoOn(10)) return;
                {
                    NetSender.Instance.RequestApartmentRestReq();
                }
                break;
            case 10:
                if (!GoOn(6)) return;
                {
                    UIWindowMgr.showWaiting();
                    NetSender.Instance.RequestPageant();
                }
                break;
            case 4:
                {
                    UIWindowMgr.open<UI_Pot>((potObj)=>
                    {
                        potObj.ShowFlowerPotInfo();
                    });
                }
                break;           

            default:
                break;
        }
    }

    /// <summary>
    /// Locks only when the key exists with a negative activeStatus; a missing key leaves the row
    /// open.
    /// </summary>
    private void SetState(int type)
    {
        if (Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic.ContainsKey(type))
        {
            if (Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic[type].activeStatus < 0)
            {
                unLock.SetActive(true);
                NotOpenDesc(Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic[type]);
            }
        }
    }

    /// <summary>
    /// Same test as SetState but returns false only for a present key with negative activeStatus.
    /// </summary>
    private bool GoOn(int type)
    {
        if (Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic.ContainsKey(type))
        {
            if (Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic[type].activeStatus < 0)
            {
                unLock.SetActive(true);
                NotOpenDesc(Singleton<Globals>.Instance.UISTown.MUIDormitory.ActiveDic[type]);
                return false;
            }
            else
                return true;
        }
        else
            return true;
    }

    /// <summary>
    /// Fills the lock text from the activity table's OpenDec entry, looked up by the activity's
    /// activityId.
    /// </summary>
    private void NotOpenDesc(rennotia.BI_Activity v)
    {
        g_activity g = GameMgr.inst.g_activity_k[v.activityId];
        lockDesc.text = Localization.findLocText(g.OpenDec);
    }
}

public class UI_DailyTask : MonoBehaviour
{
    #region
    public GridLayoutGroup grid;
    public DailyTaskItem taskPrefab;
    public Slider slider;
    public UIText sliderNum;
    public DailyRewardItem item1;
    public DailyRewardItem item2;
    public DailyRewardItem item3;
    public DailyRewardItem item4;

    /// <summary>
    /// Task rows keyed by their task table key, matched later against each server task's taskId.
    /// </summary>
    private Dictionary<int, DailyTaskItem> mDailyDic_ = new Dictionary<int, DailyTaskItem>();
    private List<DailyRewardItem> lstReward = new List<DailyRewardItem>();
    /// <summary>
    /// Reward slots keyed by reward table key, matched by SetRewardState against the response's
    /// rewardId.
    /// </summary>
    private Dictionary<int, DailyRewardItem> dicReward_ = new Dictionary<int, DailyRewardItem>();

    /// <summary>
    /// Slots that can be claimed but are not yet received; reset in InitDailyInfo and adjusted
    /// through SetCanReceiveCount.
    /// </summary>
    private int canReceiveCount = 0;
    #endregion

    public void InitDailyInfo(GS2C_Player_Daily_Info_Res res)
    {
        lstReward.Clear();
        lstReward.Add(item1);
        lstReward.Add(item2);
        lstReward.Add(item3);
        lstReward.Add(item4);


        // Clearing rows and both dictionaries lets a repeated call rebuild without duplicate keys,
        // which Dictionary.Add would reject.
        HelpUtil.DelListInfo(grid.transform);
        mDailyDic_.Clear();
        dicReward_.Clear();

        int index = 1;
        foreach (int key in GameMgr.inst.g_task_daily_k.Keys)
        {
            if (GameMgr.inst.g_task_daily_k[key].Is_Valid == 0) continue;
            DailyTaskItem t = (DailyTaskItem) Instantiate(taskPrefab);
            t.transform.SetParent(grid.transform, false);
            t.Init(GameMgr.inst.g_task_daily_k[key], index);
            index++;
            mDailyDic_.Add(key, t);
        }

        int i = 0;
        // Reset before the slots run Init, since each claimable slot adds one during Init.
        canReceiveCount = 0;
        foreach (int key in GameMgr.inst.g_task_daily_reward_k.Keys)
        {
            // The i-th reward key fills slot i; keys past the fourth are skipped, and with fewer
            // keys the trailing slots keep their prefab state.
            if (lstReward.Count >= i + 1)
            {
                lstReward[i].Init(GameMgr.inst.g_task_daily_reward_k[key], res, this);
                dicReward_.Add(key, lstReward[i]);
            }
            i++;
        }

        // Liveness is divided by 100 for the slider, so 45 gives 0.45.
        slider.value = (float) res.liveness / 100;
        sliderNum.text = res.liveness.ToString();
        // Server tasks without a built row, such as ones marked invalid in the table, are skipped.
        foreach (GS2C_Player_Daily_Info_Res.DaliyTask item in res.tasks)
        {
            if (mDailyDic_.ContainsKey(item.taskId))
            {
                mDailyDic_[item.taskId].SetInfo(item);
            }
        }
    }

    #region 
    /// <summary>
    /// Takes +1 when a slot becomes claimable and -1 when one is received; at zero or below the
    /// daily reward push is removed.
    /// </summary>
    public void SetCanReceiveCount(int count)
    {
        canReceiveCount += count;
        if (canReceiveCount <= 0)
        {
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.DAILY_TASK_REWARD);
        }
    }
    #endregion

    /// <summary>
    /// Reward ids not bound to a slot are ignored.
    /// </summary>
    public void SetRewardState(GS2C_Receive_Daily_Reward_Res res)
    {
        if (dicReward_.ContainsKey(res.rewardId)) dicReward_[res.rewardId].SetHaveReceiveState();
    }
}
