/*
 * Drives the dormitory rest panel: a countdown of remaining rest minutes, the running reward text,
 * timed rest events and their dialogue. ShowRestingInfo starts the timer, whose tick updates the
 * reward, totalUseTime and, while isEffect is set, the countdown to NewEventPoint, calling
 * TimerStart once it is reached. TimerStart rolls a weighted event through CheckRestEvent and
 * stops further checks. OnClickEventBtn plays the start dialogue, and LoadLableItem offers choices
 * whose end dialogue sends the completion request. CompletedRestEvent moves OldEventPoint forward
 * and rearms checks through InvokeTimer.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using rennotia;
using DG.Tweening;

/// <summary>
/// 作息
/// </summary>
public class UI_Dormitory_Rest : MonoBehaviour
{
    //Root
    public GameObject AllObj;
    //休息中
    public GameObject Resting;
    public UIText RestingTips;
    public UIText RestEventTips;
    /// <summary>
    /// Countdown that drives the rest flow through its TimerAction tick callback and its
    /// ReMainingTimer end event.
    /// </summary>
    public TimeRefresh RestTimeText;
    //休息结束
    public GameObject RestStop;
    public UIText RestStopTips;
    public GameObject RestOkBtn;
    public GameObject RestCancelBtn;
    //休息奖励
    public GameObject RestReward;
    public UIText RestRewardTips;
    //对话
    public Button TalkNextObj;
    public UIText TalkText;
    public GameObject NullBtn;
    public GameObject GirlIconObj;
    public Image GirlIcon;
    //事件
    public Transform LabelGrid;
    public GameObject LableItem;

    /// <summary>
    /// Localization keys of the dialogue being played, split from a comma-separated event or choice
    /// field; index points at the line on screen.
    /// </summary>
    List<string> eventDialog = new List<string>();

    /// <summary>
    /// Event rolled by TimerStart and waiting for the player; null when none is pending, in which
    /// case OnClickEventBtn only hides the girl icon.
    /// </summary>
    private g_rest_event mCurrentRestEvent;

    //当前休息事件点，
    private int OldEventPoint;

    //当前休息总时间
    private int totalUseTime;
    //每次计时的时间
    private int currentUseTime;

    /// <summary>
    /// Whether event checks run. InvokeTimer sets it; rolling an event or showing the reward panel
    /// clears it. The tick callback and TimerStart both read it.
    /// </summary>
    private bool isEffect;

    /// <summary>
    /// Next rest-event point in total minutes; 0 or less means no further point for this girl.
    /// </summary>
    private int NewEventPoint;

    private int index;
    /// <summary>
    /// 隐藏全部节点
    /// </summary>
    public void HideAllObj()
    {
        // Activates this panel itself while hiding every sub-panel, so callers start from an empty
        // state.
        this.gameObject.SetActive(true);
        RestStop.SetActive(false);
        RestReward.SetActive(false);
        Resting.SetActive(false);
        if (TalkNextObj.gameObject.activeSelf)
        {
            TalkNextObj.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 显示对话界面
    /// </summary>
    public void ShowTalkObj(string talkStr)
    {
        this.RestStop.SetActive(false);
        this.RestReward.SetActive(false);
        this.Resting.SetActive(false);
        this.TalkNextObj.gameObject.SetActive(true);
        // The argument is a localization key, not the text shown.
        TalkText.text = Localization.findLocText(talkStr);

    }
    /// <summary>
    /// 显示休息
    /// </summary>
    public void ShowRestingInfo(int LastTime,int useTime,int noUseTime, int restPoint) //（上次用的总事件，暂用的事件，未用的时间）
    {
        // LastTime, useTime and noUseTime are minutes; restPoint becomes OldEventPoint, the last
        // event point already done.
        this.GirlIconObj.SetActive(false);
        this.OldEventPoint = restPoint;
        this.totalUseTime = LastTime + useTime;
        NullBtn.SetActive(false);
        this.TalkNextObj.gameObject.SetActive(false);
        this.RestStop.SetActive(false);
        this.RestReward.SetActive(false);
        this.Resting.SetActive(true);
        //奖励比例
        float ratio = getRestReward();
        // Floored: a ratio of 0.7 over 38 minutes gives 26.
        int rewardNum = Mathf.FloorToInt(ratio * useTime);
        this.RestingTips.text = string.Format(Localization.findLocText("2027"), useTime, rewardNum);

        // The timer is set in seconds, and its callback reports remaining time in milliseconds,
        // hence the divisions by 60000 and 1000 below.
        this.RestTimeText.setRefreshTimeLengthseconds(noUseTime*60);
        // Assigned rather than added, so a later call replaces this callback.
        this.RestTimeText.TimerAction = (d) =>
        {
            // A partial minute still counts as remaining; 90000 ms left gives 2.
            int useTotalTime = useTime + noUseTime - Mathf.CeilToInt((float)d / 60000);
            // The stop panels compute their reward from currentUseTime, which keeps its previous
            // value until the first tick.
            currentUseTime = useTotalTime;
            int rewardGoldNum = Mathf.FloorToInt(ratio * useTotalTime);
            this.RestingTips.text = string.Format(Localization.findLocText("2029"), ratio, rewardGoldNum);
            //事件判断
            this.totalUseTime = LastTime + useTime + (noUseTime - Mathf.CeilToInt((float)d / 60000));
            if (isEffect)
            {
                // Seconds left until NewEventPoint. With NewEventPoint 45, LastTime 20, useTime
                // 10, noUseTime 30 and 1500000 ms remaining: 2700 - (1200 + 600 + 300) = 600,
                // shown as 10 minutes 0 seconds.
                int lastTimes = NewEventPoint * 60 - (LastTime * 60 + useTime * 60 + (noUseTime * 60 - Mathf.CeilToInt((float)(d / 1000))));
                if (lastTimes > 0)
                {
                    if (lastTimes / 60 > 0)
                    {
                        int min = lastTimes / 60;
                        int sec = lastTimes % 60;
                        this.RestEventTips.text = Localization.findLocText("2038") + min + Localization.findLocText("1005") + sec + Localization.findLocText("1004");
                    }
                    else
                    {
                        this.RestEventTips.text = Localization.findLocText("2038") + lastTimes + Localization.findLocText("1004");
                    }
                }
                else
                {
                    // If no event is rolled here, isEffect stays set and TimerStart is tried again
                    // on every tick.
                    TimerStart();
                }
            }
        };
        // StopRestAction removes this handler when it runs, so each subscription fires once.
        this.RestTimeText.ReMainingTimer += StopRestAction;
    }
    /// <summary>
    /// 查找当前休息比例 女性魅力[太妹]/属性常程度1平/*属性系数
    /// </summary>
    private float getRestReward()
    {
        // Fallback returned when no reward row covers the player's level.
        float reward = 0.1f;
        // Whole-number cap applied to each of the two ratios separately.
        int isNormal = GameMgr.inst.g_system_property_k[74].Conf_Value;
        int playerLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        // Charm and knowledge default to 1 when no girl is selected.
        int charm = 1;
        int know = 1;
        if (Singleton<Globals>.Instance.UISTown.MUIDormitory.getGirlData != null)
        {
            charm = Singleton<Globals>.Instance.UISTown.MUIDormitory.getGirlData.PropertyData.Charm;
            know = Singleton<Globals>.Instance.UISTown.MUIDormitory.getGirlData.PropertyData.Knowledge;
        }
        // Uses the first row, in dictionary order, whose level range includes the player's level.
        foreach (g_rest_reward rest in GameMgr.inst.g_rest_reward_k.Values)
        {
            if (playerLv >= rest.MinLevel && playerLv <= rest.MaxLevel)
            {
                // Each ratio is attribute / Girl_Attr * Ratio, rounded to one decimal, raised to
                // at least 0.1 and capped. Take charm 120, knowledge 8, Girl_Attr 200, Ratio 1 and
                // cap 1. Charm gives 0.6. Knowledge gives 0.04, which rounds to 0.0 and is raised
                // to 0.1. The summed ratio is 0.7.
                float charmRatio = (float)Math.Round(charm * 1f / rest.Girl_Attr * rest.Ratio, 1);
                if (charmRatio < 0.1f)
                {
                    charmRatio = 0.1f;
                }
                float knowRatio = (float)Math.Round(know * 1f / rest.Girl_Attr * rest.Ratio, 1);
                if (knowRatio < 0.1f)
                {
                    knowRatio = 0.1f;
                }
                reward = (charmRatio > isNormal ? isNormal : charmRatio) + (knowRatio > isNormal ? isNormal : knowRatio);
                break;
            }

        }
        return reward;
    }
    /// <summary>
    /// 加载事件计时可触发事件
    /// </summary>
    public void InvokeTimer()
    {
        // Arms event checks and targets the first point after OldEventPoint, then checks at once
        // in case totalUseTime has already passed it.
        this.isEffect = true;
        NewEventPoint = getNextRestEventPoint(false);
        RestEventTips.gameObject.SetActive(true);
        TimerStart();
    }
    private void  TimerStart()
    {
        if (!isEffect) return;
        // An event is tried only when the used minutes reach a positive point.
        if (totalUseTime >= NewEventPoint && NewEventPoint > 0)
        {
            g_rest_event restEvent = CheckRestEvent();
            if (restEvent != null)
            {
                this.GirlIconObj.SetActive(true);
                GirlIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(Singleton<Globals>.Instance.UISTown.MUIDormitory.getGirlData.BasicData.Icon);
                mCurrentRestEvent = restEvent;
                RestEventTips.gameObject.SetActive(true);
                this.RestEventTips.text = Localization.findLocText("2039");
                // Checks stay off until InvokeTimer is called again.
                isEffect = false;

            }
        }else if(NewEventPoint <= 0)
        {
            this.GirlIconObj.SetActive(false);
            this.mCurrentRestEvent = null;
            RestEventTips.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 检查当前事件，并开始下次计时
    /// </summary>
    public g_rest_event CheckRestEvent()
    {
        int girlId = Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentGirlId;
        if(girlId <= 0)
        {
            return null;
        }
        List<g_rest_event> e = new List<g_rest_event>();
        if (Singleton<Globals>.Instance.mSpecialConfigManager.getRestEventDic.ContainsKey(girlId))
        {
            Dictionary<int, List<g_rest_event>> point = Singleton<Globals>.Instance.mSpecialConfigManager.getRestEventDic[girlId];
            // Candidates are the events configured for this girl at exactly NewEventPoint.
            if (point.ContainsKey(NewEventPoint)) {
                e = point[NewEventPoint];
            }
        }
        g_rest_event rest = null;
        if(e.Count > 0)
        {
            int totalWeight = 0;
            foreach(g_rest_event events in e)
            {
                totalWeight += events.Weight;
            }
            // Weighted pick. The roll runs from 0 to totalWeight - 1, and each event's weight is
            // subtracted until one exceeds what is left. With weights 3, 5 and 2 the total is 10.
            // A roll of 4 skips the first (4 - 3 = 1) and picks the second, so the second wins 5
            // of 10 rolls.
            int randWeight = UnityEngine.Random.Range(0, totalWeight);
            foreach(g_rest_event evs in e)
            {
                if(evs.Weight > randWeight)
                {
                    rest = evs;
                    break;
                }
                else
                {
                    randWeight -= evs.Weight;
                }
            }
            return rest;
        }
        return null;

    }

    /// <summary>
    /// 查询下一个休息时间事件点
    /// </summary>
    /// <returns></returns>
    private int getNextRestEventPoint(bool isBool = false)
    {
        // Returns 0 when no girl is selected or no point qualifies, which TimerStart treats as no
        // further event.
        int girlId = Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentGirlId;
        if (girlId <= 0)
        {
            return 0;
        }
        int point = 0;
        if (Singleton<Globals>.Instance.mSpecialConfigManager.getRestEventDic.ContainsKey(girlId))
        {
            Dictionary<int, List<g_rest_event>> eventPoint = Singleton<Globals>.Instance.mSpecialConfigManager.getRestEventDic[girlId];
            foreach (KeyValuePair<int, List<g_rest_event>> lis in eventPoint)
            {
                // With isBool set, only points after OldEventPoint and at or above totalUseTime
                // count, and the largest is kept. Otherwise the smallest point after OldEventPoint
                // is kept. Take points 30, 60, 90 with OldEventPoint 30 and totalUseTime 50: the
                // first branch gives 90 and the second gives 60.
                if (isBool)
                {
                    if (OldEventPoint < lis.Key && totalUseTime <= lis.Key)
                    {
                        if (point < lis.Key || point <= 0)
                        {
                            point = lis.Key;
                        }
                    }
                }
                else
                {
                    if (OldEventPoint < lis.Key)
                    {
                        if (point > lis.Key || point <= 0)
                        {
                            point = lis.Key;
                        }
                    }
                }
            }
        }
        return point;
    }
    /// <summary>
    /// 显示休息奖励
    /// </summary>
    /// <param name="res"></param>
    public void ShowRestRewardInfo(GS2C_Apartment_Rest_Stop_Res res)
    {
        this.gameObject.SetActive(true);
        AllObj.SetActive(true);
        this.GirlIconObj.SetActive(false);
        LabelGrid.gameObject.SetActive(false);
        NullBtn.SetActive(false);
        TalkNextObj.gameObject.SetActive(false);
        this.Resting.SetActive(false);
        this.RestStop.SetActive(false);
        // Shows only the reward panel, filled from the server's stop response.
        this.RestReward.SetActive(true);
        this.RestRewardTips.text = string.Format(Localization.findLocText("2032"), res.useRestTime, res.rewardNum);
        // Cleared so no event is rolled after the rest has ended.
        isEffect = false;
    }
    /// <summary>
    /// 点击一键结束
    /// </summary>
    public void OnClickStopBtn()
    {
        this.gameObject.SetActive(true);
        NullBtn.SetActive(false);
        this.TalkNextObj.gameObject.SetActive(false);
        this.Resting.SetActive(false);
        // Early-stop confirmation: both buttons are shown, placed at x -105 and 105.
        this.RestStop.SetActive(true);
        //奖励，计算增加时间内的收益
        float reward = getRestReward();
        // Estimated from currentUseTime as last set by the timer tick.
        int singleReward = Mathf.FloorToInt(reward * currentUseTime);
        this.RestStopTips.text = string.Format(Localization.findLocText("2027"), currentUseTime, singleReward);
        this.RestOkBtn.transform.localPosition = new Vector3(-105, RestOkBtn.transform.localPosition.y, 0);
        this.RestCancelBtn.transform.localPosition = new Vector3(105, RestOkBtn.transform.localPosition.y, 0);
        RestCancelBtn.SetActive(true);
    }
    /// <summary>
    /// 结束休息推送
    /// </summary>
    private void StopRestAction()
    {
        // Runs when the countdown ends. It unsubscribes itself and shows the stop panel with its
        // own text, with only the OK button, centred at x 0.
        this.RestTimeText.ReMainingTimer -= StopRestAction;
        this.gameObject.SetActive(true);
        NullBtn.SetActive(false);
        this.Resting.SetActive(false);
        this.RestStop.SetActive(true);
        //奖励，计算增加时间内的收益
        float reward = getRestReward();
        int singleReward = Mathf.FloorToInt(reward * currentUseTime);
        this.RestStopTips.text = string.Format(Localization.findLocText("2040"), currentUseTime, singleReward);
        this.RestOkBtn.transform.localPosition = new Vector3(0, RestOkBtn.transform.localPosition.y, 0);
        RestCancelBtn.SetActive(false);
    }
    /// <summary>
    /// 结束休息
    /// </summary>
    public void OnClickStopOkBtn()
    {
        // Only sends the stop request for the player's current apartment; the panels are not
        // changed here.
        NetSender.Instance.RequestApartmentRestStopReq(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId);
    }
    /// <summary>
    /// 继续休息
    /// </summary>
    public void OnClickStopCancelBtn()
    {
        // OnClickStopBtn does not touch the timer, so only the panels are switched back.
        this.Resting.SetActive(true);
        this.RestStop.SetActive(false);
    }

    /// <summary>
    /// 完成休息事件
    /// </summary>
    public void CompletedRestEvent(GS2C_Completed_Rest_Event_Res res)
    {
        // Clears the pending event and restores the main panel that OnClickEventBtn hid.
        this.mCurrentRestEvent = null;
        AllObj.SetActive(true);
        this.GirlIconObj.SetActive(false);
        TalkNextObj.gameObject.SetActive(false);
        //重新设置已执行点
        this.OldEventPoint = res.restPoint;
        //重置计时
        this.NewEventPoint = getNextRestEventPoint(true);
        InvokeTimer();
        //事件奖励
        string[] labels = GameMgr.inst.g_rest_event_lable_k[res.lableId].Lable_Reward.Split('|');
        if(labels.Length > 0)
        {
            for(int i= 0; i < labels.Length; i++)
            {
                List<int> reward = StrParser.ParseDecIntList(labels[i], -1);
                if (reward[0] != -1)
                {
                    ShowRestEventReward(reward[0], reward[1], reward[2]);
                }
            }
        }
    }
    /// <summary>
    /// 失败事件
    /// </summary>
    public void FailRestEvent()
    {
        // Unlike CompletedRestEvent, this leaves OldEventPoint and isEffect unchanged and does not
        // call InvokeTimer, so no new event is rolled until checks are rearmed.
        this.mCurrentRestEvent = null;
        AllObj.SetActive(true);
        this.GirlIconObj.SetActive(false);
        TalkNextObj.gameObject.SetActive(false);
    }
    /// <summary>
    /// 休息事件返回来播放奖励界面
    /// </summary>
    /// <param name="type"></param>
    /// <param name="itemId"></param>
    /// <param name="num"></param>
    private void ShowRestEventReward(int type,int itemId,int num)
    {
        // itemId stays 0 except for type 901, where it receives the configured id; girlID receives
        // that id for every type.
        PlayerRewardData.PlayerRewardDataParam playerReward001 = new PlayerRewardData.PlayerRewardDataParam();
        playerReward001.itemType = type;
        playerReward001.sourceType = 0;
        playerReward001.itemId = 0;
        playerReward001.itemCount = num;
        playerReward001.girlID = itemId;
        //君主
        if(type == 901)
        {
            playerReward001.itemId = itemId;
        }
        UIWindowMgr.ShowReward(playerReward001);
    }
    //选择事件调起事件对话
    public void OnClickEventBtn()
    {
        //显示事件对话对话界面
        if(this.mCurrentRestEvent == null)
        {
            this.GirlIconObj.SetActive(false);
            return;
        }
        // Hides the rest panel during the dialogue and sets the girl's animator integers;
        // LoadLableItem sets them back at the end.
        AllObj.SetActive(false);
        Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 0);
        Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 1);
        //显示第一段对话
        this.eventDialog.Clear();
        index = 0;
        if (!string.IsNullOrEmpty(this.mCurrentRestEvent.Start_Dialog))
        {
            // Start_Dialog is a comma-separated list of localization keys, one per dialogue line.
            string[] dSplit = this.mCurrentRestEvent.Start_Dialog.Split(',');
            for (int i = 0; i < dSplit.Length; i++)
            {
                eventDialog.Add(dSplit[i]);
            }
        }
        // Listeners are replaced rather than added, so opening an event again does not stack click
        // handlers.
        TalkNextObj.onClick.RemoveAllListeners();
        TalkNextObj.onClick.AddListener(() =>
        {
            // A click while a line is still typing finishes it instantly; only a later click
            // advances.
            if (tr != null)
            {
                tr.Complete();
                tr = null;
            }
            else
            {
                index++;
                // After the last line, the choice buttons are built from the integer list in
                // Lable, skipping zeros.
                if (index >= eventDialog.Count)
                {
                    TalkNextObj.gameObject.SetActive(false);
                    if (!string.IsNullOrEmpty(this.mCurrentRestEvent.Lable))
                    {
                        this.LabelGrid.gameObject.SetActive(true);
                        // HelpUtil.DelListInfo is called on the grid before the new choice items
                        // are added.
                        HelpUtil.DelListInfo(this.LabelGrid);
                        List<int> labelArray = StrParser.ParseDecIntList(this.mCurrentRestEvent.Lable, 0);
                        for (int i = 0; i < labelArray.Count; i++)
                        {
                            if (labelArray[i] == 0)
                            {
                                continue;
                            }
                            LoadLableItem(labelArray[i]);
                        }
                    }
                }
                else
                {
                    SetTypewriterText(Localization.findLocText(eventDialog[index]));
                }
            }
        });

        TalkText.text = string.Empty;
        TalkNextObj.gameObject.SetActive(true);
        // With an empty Start_Dialog the list is empty and no line is typed.
        if (index < eventDialog.Count)
        {
            SetTypewriterText(Localization.findLocText(eventDialog[index]));
        }

    }
    /// <summary>
    /// 加载结尾对话方式
    /// </summary>
    /// <param name="lableId"></param>
    private void LoadLableItem(int lableId)
    {
        // Builds one choice button under LabelGrid with the label's text; lableId must be a key of
        // g_rest_event_lable_k.
        GameObject Item = GameObject.Instantiate(this.LableItem);
        Item.transform.SetParent(this.LabelGrid, false);
        UIText text = Item.transform.Find("TextTalk").GetComponent<UIText>();
        g_rest_event_lable lable = GameMgr.inst.g_rest_event_lable_k[lableId];
        text.text = lable.Lable_Text;
        Button btn = Item.GetComponent<Button>();
        btn.onClick.AddListener(() =>
        {
            //花费判断
            if (!string.IsNullOrEmpty(lable.Need_Condition))
            {
                string[] loss = lable.Need_Condition.Split('|');
                if (loss.Length > 0)
                {
                    for (int i = 0; i < loss.Length; i++)
                    {
                        List<int> lossList = StrParser.ParseDecIntList(loss[i], -1);
                        if (lossList[0] == (int)WealthlyType.Gold)
                        {
                            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < lossList[2])
                            {
                                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90001);
                                return;
                            }
                        }else if(lossList[0] == (int)WealthlyType.Diamond)
                        {
                            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < lossList[2])
                            {
                                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90007);
                                return;
                            }
                        }
                    }
                }
            }
            //结束掉本段对话
            this.LabelGrid.gameObject.SetActive(false);
            TalkText.text = string.Empty;
            TalkNextObj.gameObject.SetActive(true);
            //显示第一段对话
            this.eventDialog.Clear();
            index = 0;
            if (!string.IsNullOrEmpty(lable.End_Dialog))
            {
                string[] dSplit = lable.End_Dialog.Split(',');
                for (int i = 0; i < dSplit.Length; i++)
                {
                    eventDialog.Add(dSplit[i]);
                }
            }
            TalkNextObj.onClick.RemoveAllListeners();
            TalkNextObj.onClick.AddListener(() =>
            {
                if (tr != null)
                {
                    tr.Complete();
                    tr = null;
                }
                else
                {
                    index++;
                    if (index >= eventDialog.Count)
                    {
                        // After the last end line the dialogue state is reset, the completion
                        // request carries the event's point and the chosen label, and the animator
                        // integers are set back.
                        TalkNextObj.gameObject.SetActive(false);
                        eventDialog.Clear();
                        index = 0;
                        //完成事件
                        NetSender.Instance.RequestCompletedRestEventReq(mCurrentRestEvent.Event_Point, lableId);
                        //播放眨眼换动作
                        Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 0);
                        Singleton<Globals>.Instance.UISTown.MUIDormitory.CurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 1);
                    }
                    else
                    {
                        SetTypewriterText(Localization.findLocText(eventDialog[index]));
                    }
                }
            });
            if (index < eventDialog.Count)
            {
                SetTypewriterText(Localization.findLocText(eventDialog[index]));
            }
        });
    }

    Tweener tr;
    /// <summary>
    /// Types text into TalkText at ten characters per second, so 25 characters take 2.5 s. Any
    /// running tween is completed first. tr is nulled on completion, which is how the next-button
    /// handlers tell typing from finished.
    /// </summary>
    public void SetTypewriterText(string text)
    {
        if (TalkText != null)
        {
            TalkText.text = string.Empty;
            if (tr != null)
            {
                tr.Complete();
            }
            float t = text.Length / 10f;
            tr = TalkText.textComp.DOText(text, t).SetEase(Ease.Linear).OnComplete(() =>
            {
                tr = null;
            });
        }
    }
}
