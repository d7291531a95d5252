/*
 * Runs the work window: it lists jobs to choose from, lets the player pick a friend to invite,
 * shows a job in progress with its countdown and speed-up costs, and shows the salary reward.
 * Server replies arrive through OnOpen, UpdateWorkListData, InitialFriendList, OnSpeedUpFinish and
 * OnWorkFinish, and each one switches among the before-work, working and speed-up panels. The
 * shared currentWorkData and currentIndestry hold the chosen job, friend and industry, and button
 * handlers read them when sending requests. Awake hooks the job manager's JobTimeAction to
 * updateTimeUI, and both exit buttons clear that hook again before closing the window.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using static GameEnumManager;
using rennotia;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Work : MonoBehaviour {
    public GameObject GameObjectBeforeWork;
    public GameObject GameObjectWorking;
    public GameObject GameObjectSpeedUp;
    public Button buttonRefresh;
    public Button buttonExit;
    public Button buttonBack;
    public ToggleGroup toggleGroupWorkList;
    public ToggleGroup toggleGroupInviteList;
    public Transform gridWorkList;
    public Transform gridInviteList;
    public GameObject workList;
    public GameObject friendList;
    public WorkItem workItemPrefab;
    public WorkInviteFriendItem workInviteFriendItemPrefab;

    private bool isListeningWorkBegin = false;

    public UIText textWorkingWorkName;
    public UIText textWorkingRewardMoney;
    public UIText textWorkingRewardExp;
    public GameObject normalReward;
    public GameObject companyReward;
    public UIText zijinT;
    public UIText fanRongT;
    public UIText contributeT;
    public UIText liveNessT;
    public Button buttonWorkingSpeedUp;
    public GameObject gamoeobjectSpeedUp;
    public Button buttonWorkingCanelWork;
    public Button buttonWorkingExit;
    private bool isListeningTimeRefresh = false;
    private bool islisteningHangyeDetailDataUpdate = false;
    public TimeRefresh NewWorkTimeRefresh;
    public UIText workingTimeRefresh;

    public UIText textSpeedRewardMoney;
    public UIText textSpeedRewardExp;
    public GameObject normalSpeedReward;
    public GameObject companySpeedReward;
    public UIText textSpeedZijinT;
    public UIText textSpeedFanRongT;
    public UIText textSpeedContributeT;
    public UIText textSpeedLiveNessT;
    public Button toggleAtOnce;
    public Button toggleOneHour;
    public UIText textSpeedUpAtOnceCost;
    public UIText textSpeedUpOneHourCost;
    public Button buttonReturn;
    public bool isListeningWorkSpeedUpUpdate = false;
    public UIText speedUpTimeRefresh;
    public GameObject gameobjectGetReward;
    public Button buttonFinishGetReward;
    public GameObject moneyRefresh;
    public GameObject freeRefresh;
    public UIText costCount;
    public UIText Title;

    /// <summary>
    /// Wires every button once. The at-once button sends 1 and the one-hour button sends 0 as the
    /// second speed-up argument, and both read currentWorkData.workId when clicked, not when wired.
    /// </summary>
    void Awake() {
        workList.SetActive(false);
        friendList.SetActive(false);
        buttonBack.transform.parent.gameObject.SetActive(false);
        gameobjectGetReward.gameObject.SetActive(false);
        gamoeobjectSpeedUp.gameObject.SetActive(true);
        buttonWorkingCanelWork.gameObject.SetActive(true);
        toggleAtOnce.onClick.AddListener(() => {
            NetSender.Instance.C2GSRequestSpeedup(currentWorkData.workId, 1);
        });
        toggleOneHour.onClick.AddListener(() => {
            NetSender.Instance.C2GSRequestSpeedup(currentWorkData.workId, 0);
        });
        buttonFinishGetReward.onClick.AddListener(OnClickGetSalaryBtn);
        buttonWorkingSpeedUp.onClick.AddListener(ShowSpeedUp);
        buttonRefresh.onClick.AddListener(() => {
            ShowRefresh();
        });
        buttonWorkingCanelWork.onClick.AddListener(() => {
            CancelWork();
        });
        buttonExit.onClick.AddListener(() => {
            // Clearing the hook stops the job manager from calling updateTimeUI on this window
            // after it closes.
            Singleton<Globals>.Instance.MJobManager.JobTimeAction = null;
			UIWindowMgr.close(this, false, true);
        });
        buttonBack.onClick.AddListener(() => {
            workList.SetActive(true);
            friendList.SetActive(false);
            buttonBack.transform.parent.gameObject.SetActive(false);
        });
        buttonWorkingExit.onClick.AddListener(() => {
            Singleton<Globals>.Instance.MJobManager.JobTimeAction = null;
			UIWindowMgr.close(this, false, true);
        });
        buttonReturn.onClick.AddListener(() => {
            InitialWorkingData();
        });

        // From here on, every time value the job manager reports goes to updateTimeUI. A value of
        // zero or less switches the window to the reward state.
        Singleton<Globals>.Instance.MJobManager.JobTimeAction = (float obj) => {
            updateTimeUI(obj);
        };
    }

    /// <summary>
    /// Shown refresh cost in diamonds. The 20 applies only until OnOpen or UpdateWorkListData
    /// stores the server's value.
    /// </summary>
    private int refreshMoney_ = 20;

    /// <summary>
    /// A cost above zero shows the paid variant with the number, and zero or less shows the free
    /// variant. This matches the free path in ShowRefresh.
    /// </summary>
    private void SetRefreshBtnText(int cost)
    {
        costCount.text = cost.ToString();
        moneyRefresh.SetActive(cost > 0);
        freeRefresh.SetActive(cost <= 0);
    }

    /// <summary>
    /// The stop request is sent only after the player confirms the dialog. The panels change only
    /// when another handler responds.
    /// </summary>
    private void CancelWork()
    {
        UIWindowMgr.showMessageBoxYN(                        
            (_bRetOK) =>
        {
            if (_bRetOK)
            {
                NetSender.Instance.C2GSRequestStopJob(currentWorkData.workId);
            }
        },
            Localization.findLocText("8017")
            , string.Empty
            , string.Empty
        );
    }

    /// <summary>
    /// With a cost of zero or less, the refresh request goes out at once with no dialog. Otherwise
    /// the player's diamonds are checked first: if they have fewer than the cost, only an error tip
    /// shows. If they have enough, a confirmation shows the cost, and on yes the request is sent
    /// and the purchase is recorded.
    /// </summary>
    private void ShowRefresh()
    {
        if (refreshMoney_ <= 0)
        {
            NetSender.Instance.C2GSRequestRefreshJob(currentIndestry);
            return;
        }

        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < refreshMoney_)
        {
            UIWindowMgr.showErrorTips("50004", true);
            return;
        }

        string text = string.Format(Localization.findLocText("8016"), refreshMoney_);
        UIWindowMgr.showMessageBoxYN(
            (_bRetOK) =>
        {
            if (_bRetOK)
            {
                NetSender.Instance.C2GSRequestRefreshJob(currentIndestry);
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.RefreshWork.ToString(), 1, refreshMoney_);
            }
        },
        text
            , string.Empty
            , string.Empty);
    }

    /// <summary>
    /// Entry point for the job-choice reply. It creates the wealth group once per instance, then
    /// stores the refresh cost and timer. If the job manager holds job entries, each entry
    /// overwrites currentWorkData and currentIndestry and runs its state's initialiser, so the last
    /// entry's state decides the panel. A state other than the three listed changes no panel. With
    /// no entries, the choice list is shown.
    /// </summary>
    private void OnOpen(GS2C_Job_Choice_Res res)
    {
        if(!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }

        refreshMoney_ = res.refreshMoney;
        SetRefreshBtnText(refreshMoney_);
        NewWorkTimeRefresh.setRefreshTimeLengthMilliseconds(res.refreshTime);
        mJobItemInfoList = Singleton<Globals>.Instance.MJobManager.getJobItemInfoList();
        //首先判断是在工作中
        if (mJobItemInfoList.Count > 0)
        {
            foreach (JobManager.JobItemInfo info in mJobItemInfoList)
            {
                var item = GameMgr.inst.g_work_k[info.JobID] as g_work;
                currentIndestry = item.Industry;
                currentWorkData.workId = info.JobID;
                currentWorkData.workName = item.Job_Name;
                currentWorkData.friendId = info.JobInviteFriendID;
                currentWorkData.getMoney = item.Reward_Money;
                currentWorkData.getExp = item.Reward_Exp;
                currentWorkData.ziJIn = item.Reward_Company_Money;
                currentWorkData.fanRong = item.Reward_Company_Exp;
                currentWorkData.contribute = item.Reward_Contribution;
                currentWorkData.liveness = item.Reward_Liveness;
                Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
                if (info.JobState == (int)JobManager.JobState.Open)
                {
                    InitialWorkList(res.choice);
                }
                else if (info.JobState == (int)JobManager.JobState.Working)
                {
                    InitialWorkingData();
                }
                else if (info.JobState == (int)JobManager.JobState.Finished)
                {
                    InitialFinishData();
                }
            }
            return;
        }

        InitialWorkList(res.choice);
    }

    /// <summary>
    /// Snapshot of the selected job's rewards and of the invited friend. Handlers change it in
    /// place through the currentWorkData field, so their edits persist between calls.
    /// </summary>
    public struct UI_Work_Data
    {
        public int workId;
        public string workName;
        public int getMoney;
        public int getExp;
        public long friendId;
        public int friendType;
        public int needDiamond;
        public int ziJIn;
        public int fanRong;
        public int contribute;
        public int liveness;

        public UI_Work_Data(int _workId,
                            string _workName,
                            int _getMoney,
                            int _getExp,
                            int ziJIn_,
                            int fanRong_,
                            int contribute_,
                            int liveness_,
                            int _needDiamond = 0,
                            long _friendId = 0, 
                            int _friendType = 0)
        {
            needDiamond = _needDiamond;
            workId = _workId;
            workName = _workName;
            getMoney = _getMoney;
            getExp = _getExp;
            friendId = _friendId;
            friendType = _friendType;
            ziJIn = ziJIn_;
            fanRong = fanRong_;
            contribute = contribute_;
            liveness = liveness_;
        }
    }
    [HideInInspector]
    public UI_Work_Data currentWorkData = new UI_Work_Data();
    /// <summary>
    /// Decides which reward rows show (normal or company) and which industry a refresh asks for.
    /// OnOpen sets it from the job table entry.
    /// </summary>
    public int currentIndestry = (int)IndustryType.normal;

    /// <summary>
    /// Rebuilds the job list. It destroys the previous items first, so repeated replies do not
    /// stack rows, then sorts the caller's list in place. The first item is toggled on, so one job
    /// is always selected when the list is non-empty. An empty list leaves nothing selected.
    /// </summary>
    private void InitialWorkList(List<Job_Items> choice)
    {
        GameObjectBeforeWork.SetActive(true);
        GameObjectWorking.SetActive(false);
        GameObjectSpeedUp.SetActive(false);
        //set datas
        for (var i = 0; i < workItemList.Count; i++)
        {
            Destroy(workItemList[i].gameObject);
        }
        workItemList.Clear();
        workList.SetActive(true);
        choice.Sort(new Comparison<Job_Items>(workSort));
        for (var i = 0; i < choice.Count; i++)
        {
            var item = Instantiate(workItemPrefab);
            item.gameObject.SetActive(true);
            item.Init(this, choice[i]);
            item.transform.SetParent(gridWorkList, false);
            item.toggle.group = toggleGroupWorkList;
            //set default to select first item
            if (i == 0)
            {
                item.toggle.isOn = true;
            }
            workItemList.Add(item);
        }
    }

    /// <summary>
    /// Orders open jobs before closed ones by comparing "0" against "1", then orders by index
    /// padded to three digits so that string order matches numeric order. Example: index 5 vs 12
    /// compares "005" with "012", so 5 sorts first.
    /// </summary>
    int workSort(Job_Items a, Job_Items b)
    {
        int z = a.isOpen ? 0 : 1;
        int y = b.isOpen ? 0 : 1;
        int x = string.Compare(z.ToString(), y.ToString());
        if (x == 0)
        {
            x = string.Compare(a.index.ToString("000"), b.index.ToString("000"));
        }
        return x;
    }

    /// <summary>
    /// Reply handler for a refresh or list request. It updates the cost and timer and then rebuilds
    /// the list.
    /// </summary>
    public void UpdateWorkListData(long refreshTime, List<Job_Items> choice, int refreshMoney)
    {
        refreshMoney_ = refreshMoney;
        SetRefreshBtnText(refreshMoney_);
        NewWorkTimeRefresh.setRefreshTimeLengthMilliseconds(refreshTime);
        InitialWorkList(choice);
    }

    /// <summary>
    /// Builds the friend-invite list. Entries of type 2 or 0 are skipped. Friend entries take their
    /// icon from the player's girl data, and the rest use a fixed sprite key.
    /// </summary>
    public void InitialFriendList(GS2C_Job_Invite_Res res)
    {
        buttonBack.transform.parent.gameObject.SetActive(true);
        friendList.SetActive(true);
        workList.SetActive(false);

        for (var i = 0; i < workInviteFriendItemList.Count; i++)
        {
            Destroy(workInviteFriendItemList[i].gameObject);
        }
        workInviteFriendItemList.Clear();

        for (var i = 0; i < res.inviteMes.Count; i++)
        {
            GS2C_Job_Invite_Res.Job_Invite inviteMes__ = res.inviteMes[i];

			if(inviteMes__.type == 2 || inviteMes__.type==0)
				continue;
			
            var item = Instantiate(workInviteFriendItemPrefab);
            item.gameObject.SetActive(true);
            if (inviteMes__.type == (int)InviteType.isFriend)
            {
                //firend's info
                item.firendName = inviteMes__.name;
                GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(inviteMes__.id);
                item.face = girlData.BasicData.Icon;
            }
            else
            {
                item.firendName = inviteMes__.name;
                item.face = "GirlBuzhiming";
            }

            item.friendId = inviteMes__.id;
            item.rewardExp = inviteMes__.exp;
            item.friendType = inviteMes__.type;
            item.rewardMoney = inviteMes__.money;
            item.transform.SetParent(gridInviteList, false);
            item.toggle.group = toggleGroupInviteList;
            // Each loop pass declares its own item, so each closure captures the row it was
            // created for. Selecting a row copies its friend into currentWorkData.
            item.toggle.onValueChanged.AddListener(
                    (arg0) =>
                    {
                        if (arg0)
                        {
                            currentWorkData.friendId = item.friendId;
                            currentWorkData.friendType = item.friendType;
                        }
                    });
            // Sends the begin request with the current job, friend, type and diamond cost, then
            // switches at once to the working panel without waiting for the reply. The waiting
            // indicator covers the gap.
            item.buttonInvite.onClick.AddListener(
                () =>
                {
                    currentWorkData.friendId = item.friendId;
                    currentWorkData.friendType = item.friendType;
                    Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
                    Singleton<Globals>.Instance.MJobManager.CurrentWorkingInviteFriendID = currentWorkData.friendId;
                    UIWindowMgr.showWaiting();
                    NetSender.Instance.C2GSRequestBeginJob(currentWorkData.workId,
                    currentWorkData.friendId, currentWorkData.friendType, currentWorkData.needDiamond);
                    friendList.SetActive(false);
                    workList.SetActive(true);
                    GameObjectWorking.SetActive(true);
                    GameObjectBeforeWork.SetActive(false);
                    GameObjectSpeedUp.SetActive(false);
                    InitialWorkingData();
                });
            //set default to toggle first item
            if (workInviteFriendItemList.Count == 0)
            {
                item.toggle.isOn = true;
            }
            workInviteFriendItemList.Add(item);
        }

    }

    /// <summary>
    /// Shows the working panel in its running state: speed-up and cancel are visible, and the
    /// reward button is hidden. It fills the reward texts from currentWorkData and shows the normal
    /// or company rows according to currentIndestry.
    /// </summary>
    private void InitialWorkingData()
    {
        GameObjectBeforeWork.SetActive(false);
        GameObjectWorking.SetActive(true);
        GameObjectSpeedUp.SetActive(false);
        gameobjectGetReward.gameObject.SetActive(false);
        gamoeobjectSpeedUp.gameObject.SetActive(true);
        buttonWorkingCanelWork.gameObject.SetActive(true);
        textWorkingRewardExp.text = currentWorkData.getExp.ToString();
        textWorkingRewardMoney.text = currentWorkData.getMoney.ToString();
        zijinT.text = currentWorkData.ziJIn.ToString();
        fanRongT.text = currentWorkData.fanRong.ToString();
        contributeT.text = currentWorkData.contribute.ToString();
        liveNessT.text = currentWorkData.liveness.ToString();
        normalReward.SetActive(currentIndestry == (int)IndustryType.normal);
        companyReward.SetActive(currentIndestry == (int)IndustryType.company);
        textWorkingWorkName.text = currentWorkData.workName.ToString();
    }

    /// <summary>
    /// Called by the job manager with the remaining time. At zero or below, the reward button
    /// replaces speed-up and cancel, and the working panel is forced visible. The cast drops
    /// fractions, so 59.9 shows as 59 seconds.
    /// </summary>
    public void updateTimeUI(float data)
    {
        if (data <= 0)
        {
            gameobjectGetReward.gameObject.SetActive(true);
            gamoeobjectSpeedUp.gameObject.SetActive(false);
            GameObjectSpeedUp.SetActive(false);
            GameObjectWorking.SetActive(true);
            buttonWorkingCanelWork.gameObject.SetActive(false);
        }
        // A negative value is shown as zero seconds.
        workingTimeRefresh.text = converterToLeftTimeStr(Mathf.Max(0, (int)data));
        speedUpTimeRefresh.text = converterToLeftTimeStr(Mathf.Max(0, (int)data));
    }

    /// <summary>
    /// Reuses the working layout, then swaps speed-up and cancel for the reward button, giving the
    /// same result as updateTimeUI reaching zero.
    /// </summary>
    private void InitialFinishData()
    {
        InitialWorkingData();
        gameobjectGetReward.gameObject.SetActive(true);
        gamoeobjectSpeedUp.gameObject.SetActive(false);
        buttonWorkingCanelWork.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows only the two largest units. Example: 3725 seconds gives 62 minutes, which is 1 hour
    /// with 2 minutes left, so the output is "1" + 1006 text + "2" + 1005 text, and the 5 seconds
    /// are dropped. 90000 seconds gives 25 hours, which is 1 day and 1 hour. Values below 60,
    /// including negative ones, take the seconds branch unchanged.
    /// </summary>
    public static string converterToLeftTimeStr(long leftTimeSecond)
    {
        string result = string.Empty;
        if (leftTimeSecond < 60)
        {
            result = leftTimeSecond + Localization.findLocText("1004");
        }
        else if (leftTimeSecond >= 60 && leftTimeSecond < 3600)
        {
            long minute = leftTimeSecond / 60;
            long second = leftTimeSecond % 60;
            result = minute + Localization.findLocText("1005") + second + Localization.findLocText("1004");

        }
        else if (leftTimeSecond >= 3600 && leftTimeSecond < 86400)
        {
            long minute = leftTimeSecond / 60;
            long hour = minute / 60;
            long minuteLeft = minute % 60;
            result = hour + Localization.findLocText("1006") + minuteLeft + Localization.findLocText("1005");
        }
        else if (leftTimeSecond >= 86400)
        {
            long minute = leftTimeSecond / 60;
            long hour = minute / 60;
            long day = hour / 24;
            long hourLeft = hour % 24;
            result = day + Localization.findLocText("1014") + hourLeft + Localization.findLocText("1006");
        }
        return result;
    }

    /// <summary>
    /// Sets the manager's current job ID before requesting the salary for this job and friend.
    /// </summary>
    private void OnClickGetSalaryBtn()
    {
        Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
        NetSender.Instance.C2GSRequestGetJobSalary(currentWorkData.workId, currentWorkData.friendId);
    }

    /// <summary>
    /// Opens the speed-up panel with "+ " reward texts. The at-once cost is one diamond per started
    /// block of 60 / OneHourSpendDiamond minutes. With 12, that is 5 minutes, so 3600 seconds left
    /// costs ceil(60 / 5) = 12, and 61 seconds costs ceil(0.2) = 1.
    /// </summary>
    private void ShowSpeedUp()
    {
        GameObjectBeforeWork.SetActive(false);
        GameObjectWorking.SetActive(false);
        GameObjectSpeedUp.SetActive(true);
        normalSpeedReward.SetActive(currentIndestry == (int)IndustryType.normal);
        companySpeedReward.SetActive(currentIndestry == (int)IndustryType.company);
        textSpeedRewardExp.text = "+ " + currentWorkData.getExp.ToString();
        textSpeedRewardMoney.text = "+ " + currentWorkData.getMoney.ToString();
        textSpeedZijinT.text = "+ " + currentWorkData.ziJIn.ToString();
        textSpeedFanRongT.text = "+ " + currentWorkData.fanRong.ToString();
        textSpeedContributeT.text = "+ " + currentWorkData.contribute.ToString();
        textSpeedLiveNessT.text = "+ " + currentWorkData.liveness.ToString();

        float leftTime = Singleton<Globals>.Instance.MJobManager.getJobLeftTime(currentWorkData.workId);
        int minute = 60 / OneHourSpendDiamond;
        textSpeedUpAtOnceCost.text = ((int)Mathf.Ceil(leftTime / 60f / minute)).ToString();
        textSpeedUpOneHourCost.text = OneHourSpendDiamond.ToString();
    }

    /// <summary>
    /// A reply time of zero or less means no time remains, so the salary is requested directly.
    /// Otherwise the panel stays on speed-up and the at-once cost is recomputed with the same
    /// formula, using res.endTime as the time left.
    /// </summary>
    public void OnSpeedUpFinish(GS2C_Job_speed_Res res)
    {
        if (res.endTime <= 0)
        {
            NetSender.Instance.C2GSRequestGetJobSalary(currentWorkData.workId,
                    currentWorkData.friendId);
            return;
        }
        GameObjectBeforeWork.SetActive(false);
        GameObjectWorking.SetActive(false);
        GameObjectSpeedUp.SetActive(true);
        float leftTime = res.endTime;
        int minute = 60 / OneHourSpendDiamond;
        textSpeedUpAtOnceCost.text = ((int)Mathf.Ceil(leftTime / 60f / minute)).ToString();
    }


    /// <summary>
    /// Plays a sound and pops the reward panel, scaling it from zero to full size with a bounce
    /// over 0.8 seconds. It fills all six totals from the reply but shows only the normal pair or
    /// the company group, toggled through each text's parent.
    /// </summary>
    public void OnWorkFinish(GS2C_Job_Salary_Res res)
    {
        GameObjectSpeedUp.SetActive(false);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");

        RewardInfo.SetActive(true);
        RewardEffect.transform.localScale = Vector3.zero;

        RewardEffect.transform.DOScale(1, 0.8f).SetEase(DG.Tweening.Ease.OutBounce);

        MoneyText.text = res.MyMoney.ToString();
        ExpText.text = res.MyExp.ToString();
        zijinLast.text = res.CompanyMoney.ToString();
        fanRongTLast.text = res.CompanyExp.ToString();
        contributeTLast.text = res.MyCompanyExp.ToString();
        liveNessTLast.text = res.MyCompanyLiveness.ToString();

        MoneyText.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.normal);
        ExpText.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.normal);
        zijinLast.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.company);
        fanRongTLast.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.company);
        contributeTLast.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.company);
        liveNessTLast.transform.parent.gameObject.SetActive(currentIndestry == (int)IndustryType.company);
    }

    public GameObject RewardInfo;
    public GameObject RewardEffect;

    public UIText MoneyText;
    public UIText ExpText;
    public UIText zijinLast;
    public UIText fanRongTLast;
    public UIText contributeTLast;
    public UIText liveNessTLast;

    /// <summary>
    /// Requests the job list for the industry currently selected.
    /// </summary>
    public void RefreshList()
    {
        NetSender.Instance.C2GSRequestJobList(currentIndestry);
    }

    /// <summary>
    /// Shrinks the reward panel over 0.5 seconds. Only when that finishes does it hide the panel,
    /// show the level-up window if NewLevel is above zero, and hide the speed-up panel.
    /// </summary>
    public void CallBack()
    {
        RewardEffect.transform.DOScale(0, 0.5f).SetEase(DG.Tweening.Ease.InSine).OnComplete(() =>
        {
            RewardInfo.SetActive(false);
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel > 0)
            {
                UIWindowMgr.ShowLevelUp();
            }

            GameObjectSpeedUp.SetActive(false);
        });
    }

    /// <summary>
    /// Players with a company ID of zero or less get a tip and no request.
    /// </summary>
    public void OnclickCompanyWork()
    {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId <= 0)
        {
            UIWindowMgr.showTips("26729", true);
            return;

        }
        NetSender.Instance.C2GSRequestJobList((int)GameEnumManager.IndustryType.company);
    }

    public void OnclickNormalWork()
    {
        NetSender.Instance.C2GSRequestJobList((int)GameEnumManager.IndustryType.normal);
    }

    /// <summary>
    /// Guards the once-only creation of the wealth group in OnOpen.
    /// </summary>
    private bool isInstance = false;
    private List<JobManager.JobItemInfo> mJobItemInfoList = new List<JobManager.JobItemInfo>();

    private List<WorkItem> workItemList = new List<WorkItem>();
    private List<WorkInviteFriendItem> workInviteFriendItemList = new List<WorkInviteFriendItem>();

    /// <summary>
    /// Diamonds for the one-hour speed-up. It also sets the minutes each diamond buys in the
    /// at-once cost: 60 / 12 = 5.
    /// </summary>
    private int OneHourSpendDiamond = 12;

	private WorkInviteFriendItem currentWorkInviteFriendItem;
	private bool isListeningWorkListDetailDataUpdate = false;
	private bool isListeningBuddyListDetailDataUpdate = false;
}
