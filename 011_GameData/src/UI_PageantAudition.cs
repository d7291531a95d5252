/*
 * Drives the pageant audition window. Public entry methods take server replies for stage info, the
 * ready state, the judge show, extra bonuses and replay records, and each one toggles panels,
 * labels, the shared task camera and the scene. Button handlers send the matching requests through
 * NetSender, most of them behind a waiting indicator. The ready screen lists the player's girls as
 * toggles, builds a pooled 3D model of the chosen girl and rates her outfit against the round's
 * target score. The judge show then reveals one judge item at a time, animating a running score
 * toward the target, and ends at a summary item that totals the scores before the exit request.
 * Round, girl, theme, target and replay flag stay in fields between a request and its reply, so a
 * reply handler reads the values set by the click that sent the request.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using rennotia;

public class UI_PageantAudition : MonoBehaviour {
    /// <summary>
    /// Pooled character model shown on the ready screen; null until UpdateGirl fetches one, and
    /// handed back to the pool on close or before changing clothes.
    /// </summary>
    private CharacterCustomizeOne2 gCharacterOne;
    /// <summary>
    /// Indexed by mCurrentJudgesNum: entries 0 to 4 are revealed one by one and entry 5 is the
    /// summary that receives the total, so the show needs at least six items here.
    /// </summary>
    public List<JudgesItem> JudgesItemList = new List<JudgesItem>();
    public UIText TextSession;
    public UIText MTimeDescriptive;
    public TimeRefresh MTimeRefresh;
    public GameObject StartShow;
    public GameObject VoteGameObject;
    public GameObject NoAdition;
    public UIText TotalVoteNum;
    public UIText TotalRanking;
    public GameObject EndShow;
    public GameObject ShowGameObject;
    public GameObject ChooseGirl;
    public GameObject TShowGameObject;
    public Button ButtonJoin;
    public Button ButtonVote;
    public Button ButtonAgainBtn;
    public GridLayoutGroup GirlTransfrom;
    public GirlItem GirlItemPrefab;
    /// <summary>
    /// -1 means no girl chosen yet; BeautyReadyEnter takes the server's girl only while it is -1,
    /// and girl toggles are ignored while it is -1.
    /// </summary>
    private long mCurrentGirlId = -1;
    public GameObject RewardInfo;
    public UIText RewardPassText;
    public UIText RewardPassTheme;
    public UIText RewardText;

    public Button AgainInfoBtn;
    public Transform AgainInfoUIGrid;
    public BeautyAgainItem BeautyAgainItem;

    public Button ButtonHistory;
    public Button ButtonRank;
    public Button ButtonTotalRank;
    public Button MyVoteBtn;
    public Button JueSaiRankBtn;
    public Button ButtonBillboard;
    public Button ButtonExit;
    public Button ButtonReturn;
    public UIText TextRoundNum;
    public UIText TextTheme;
    public UIText TextNeedScore;
    /// <summary>
    /// Copy of the round's needed score; OnClickNextBtn compares the summary total against it to
    /// decide whether to ask for confirmation.
    /// </summary>
    private int mNeedScore;
    public Image ImageLv;
    public UIText FreeCount;
    public TimeRefresh FreeTimeRefresh;
    public Button ButtonChangCloth;
    public Button ButtonNext;
    /// <summary>
    /// Overwritten by every ready reply.
    /// </summary>
    private int BuyTCountIngot = 20;
    public Button ButtonTShow;
    public UIText TShowTargetScore;
    public UIText TShowGirlName;
    public UIText TShowScore;
    public Slider TShowSlider;
    public GameObject FriendBox;
    public UIText TShowEnegy;
    private ToggleGroup girlToggleGroup;
    /// <summary>
    /// Set once a revealed judge carries bonus type 10; while set, OnClickShareScoreBtn refuses to
    /// send a share request. Cleared by ResetVariables.
    /// </summary>
    private bool mIsShareAddScore = false;
    private GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord mAgainChallengeInfo;
    private int mThemeId;
    private int mCurrentTargetScore;// 当前要求的目标分数
    private int mContestNumber;
    private int mCurrentRound;
    /// <summary>
    /// True while the current show replays a passed round; it is sent with every show, extra-score
    /// and exit request.
    /// </summary>
    private bool mIsAgain = false;
    private int mCurrentFreeCount;
    private int mCurrentJudgesNum;// 当前评委的编号
    private int mTotalScore;// 当前评委评分的总数量
    /// <summary>
    /// Points added per animation tick, never below 1 (see RatingInformation).
    /// </summary>
    private int AddRate;
    /// <summary>
    /// Score currently displayed by the animation; it trails mTotalScore until AddScore catches up.
    /// </summary>
    private int mScoreNum;
    /// <summary>
    /// The stage handlers set the view and data types and the rank buttons read them, so a rank
    /// request always reflects the last stage shown.
    /// </summary>
    private PageantManager.BeautyDataType mDataType = PageantManager.BeautyDataType.JudgeRank;
    private PageantManager.BeautyViewType mViewType;

    public void OnOpen() {
    }

    // Use this for initialization
    void Awake() {
        // Request buttons show the waiting indicator before sending; the screen itself changes
        // only when a reply handler below runs.
        this.ButtonJoin.onClick.AddListener(OnClickButtonJoin);
        this.ButtonTShow.onClick.AddListener(OnClickButtonTShow);
        this.ButtonExit.onClick.AddListener(OnClickButtonExit);
        this.ButtonReturn.onClick.AddListener(OnClickButtonReturn);
        this.ButtonChangCloth.onClick.AddListener(OnClickButtonChangCloth);
        this.ButtonAgainBtn.onClick.AddListener(OnClickButtonAgainBtn);
        this.ButtonNext.onClick.AddListener(() => {  //进入复赛

            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestEnterSecondStageReq();
        });

        this.AgainInfoBtn.onClick.AddListener(() => {
            this.AgainInfoBtn.gameObject.SetActive(false);
        });

        this.ButtonHistory.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautyHistoryRecord();
        });

        // ButtonRank and MyVoteBtn send the same request with whatever data type the last stage
        // handler stored; each stage handler shows only one of the two.
        this.ButtonRank.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, (int)this.mViewType, (int)this.mDataType);
        });
        this.ButtonTotalRank.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, (int)this.mViewType, (int)PageantManager.BeautyDataType.TotalRank);
        });
        this.MyVoteBtn.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, (int)this.mViewType, (int)this.mDataType);
        });
        this.JueSaiRankBtn.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, (int)this.mViewType, (int)PageantManager.BeautyDataType.Finals);
        });
        this.ButtonBillboard.onClick.AddListener(() => {
            NetSender.Instance.RequestBeautyBillBoardShow();
        });
        // The vote list always asks for the second-stage backup list, whatever view type is
        // stored.
        this.ButtonVote.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, (int)PageantManager.BeautyViewType.SecondStage, (int)PageantManager.BeautyDataType.BackupList);
        });
    }

    private void Start() {
        // When the countdown runs out, the whole pageant state is requested again so the window
        // can move to the next stage.
        MTimeRefresh.ReMainingTimer += delegate {
            NetSender.Instance.RequestPageant();
        };
    }

    /// <summary>
    /// 复赛结束 显示
    /// </summary>
    public void BeautyEndShow(GS2C_Beauty_Finals_Info_Res res) {
        this.mContestNumber = res.contestNum;
        this.TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNum.ToString());
        this.StartShow.SetActive(false);
        this.EndShow.SetActive(true);
        // The end stage swaps the rank buttons for the vote and finals pair and sets MyVoteBtn's
        // data type to JudgeRank.
        this.mViewType = PageantManager.BeautyViewType.Join;
        this.mDataType = PageantManager.BeautyDataType.JudgeRank;
        this.ButtonRank.gameObject.SetActive(false);
        this.ButtonTotalRank.gameObject.SetActive(false);
        this.MyVoteBtn.gameObject.SetActive(true);
        this.JueSaiRankBtn.gameObject.SetActive(true);
    }

    /// <summary>
    /// 复赛 未开始审核
    /// </summary>
    public void BeautyAuditionNoStart(GS2C_Beauty_Second_Info_Res res) {
        this.ShowGameObject.SetActive(true);
        this.ChooseGirl.SetActive(false);
        this.TShowGameObject.SetActive(false);
        this.VoteGameObject.SetActive(false);
        this.ButtonHistory.gameObject.SetActive(true);
        this.NoAdition.SetActive(true);
        // A count below 1 shows the placeholder text 19126 instead of the number, so zero and
        // negative counts read the same.
        if (res.totalRankNum < 1) {
            this.TotalRanking.text = string.Format(Localization.findLocText("19120"), Localization.findLocText("19126"));
        } else {
            this.TotalRanking.text = string.Format(Localization.findLocText("19120"), res.totalRankNum.ToString());
        }
        if (res.totalVoteNum < 1) {
            this.TotalVoteNum.text = string.Format(Localization.findLocText("19119"), Localization.findLocText("19126"));
        } else {
            this.TotalVoteNum.text = string.Format(Localization.findLocText("19119"), res.totalVoteNum.ToString());
        }
        // 轮数
        this.TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNum.ToString());
        this.MTimeDescriptive.text = "19124";
        // Countdown to the start time; on expiry the handler added in Start requests the pageant
        // state again.
        this.MTimeRefresh.setRefreshTimeLengthMilliseconds(res.startTime);
        this.mViewType = PageantManager.BeautyViewType.SecondStage;
        this.mDataType = PageantManager.BeautyDataType.VoteRank;
        this.ButtonRank.gameObject.SetActive(true);
        this.ButtonTotalRank.gameObject.SetActive(true);
        this.MyVoteBtn.gameObject.SetActive(false);
        this.JueSaiRankBtn.gameObject.SetActive(false);
    }

    /// <summary>
    /// 复赛开始 
    /// </summary>
    public void BeautyFristEnter(GS2C_Beauty_First_Enter_Res res) {
        this.StartShow.SetActive(true);
        this.EndShow.SetActive(false);
        this.VoteGameObject.SetActive(true);
        this.NoAdition.SetActive(false);
        // A model left over from the ready screen would otherwise stay visible over this panel.
        if (this.gCharacterOne != null)
            this.gCharacterOne.gameObject.SetActive(false);
        this.ShowGameObject.SetActive(true);
        this.TShowGameObject.SetActive(false);
        this.ChooseGirl.SetActive(false);
        this.ButtonHistory.gameObject.SetActive(true);
        this.mContestNumber = res.contestNumber;

        this.TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNumber.ToString());
        this.MTimeDescriptive.text = "19002";
        this.MTimeRefresh.setRefreshTimeLengthMilliseconds(res.remainTime);
        this.mViewType = PageantManager.BeautyViewType.SecondStage;
        this.mDataType = PageantManager.BeautyDataType.VoteRank;
        this.ButtonRank.gameObject.SetActive(true);
        this.ButtonTotalRank.gameObject.SetActive(true);
        this.MyVoteBtn.gameObject.SetActive(false);
        this.JueSaiRankBtn.gameObject.SetActive(false);

        // Only the ready and show screens use the task camera and scene canvas, so both are
        // switched off here.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
    }

    /// <summary>
    /// 通关前准备进入
    /// </summary>
    public void BeautyReadyEnter(GS2C_Beauty_First_Stage_Res res, bool isTrue = true) {
        // A reply that carries reward money first shows the reward panel and stops. The reply is
        // kept in mRes so OnClickRewardBackBtn can run it again with isTrue false and reach the
        // normal setup below. Example: rewardMoney 50 shows the panel; closing it calls this
        // method again, which skips this branch.
        if (res.rewardMoney > 0 && isTrue) {
            this.RewardInfo.SetActive(true);
            this.RewardText.text = res.rewardMoney.ToString();
            this.mRes = res;

            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyPromote");

            UIWindowMgr.HideLoading();
            return;
        }
        // Clearing mRes turns a later reward-back click into a no-op.
        this.mRes = null;
        this.ShowGameObject.SetActive(false);
        this.TShowGameObject.SetActive(false);
        this.ChooseGirl.SetActive(true);
        this.TShowEnegy.text = "-" + TSHOW_NEED_ENERGY.ToString();
        this.ButtonHistory.gameObject.SetActive(false);
        this.mThemeId = res.joinInfo.themeId;
        // Keeps the girl already chosen in this window; the server's girl is used only while none
        // is set.
        if (this.mCurrentGirlId == -1) {
            this.mCurrentGirlId = res.joinInfo.girlId;
        }
        this.mCurrentRound = res.joinInfo.round;
        mContestNumber = res.contestNumber;
        this.mCurrentTargetScore = res.joinInfo.needScore;
        this.TextRoundNum.text = string.Format(Localization.findLocText("19146"), res.joinInfo.round.ToString());
        this.TextTheme.text = res.joinInfo.themeName;
        this.TextNeedScore.text = res.joinInfo.needScore.ToString();
        this.mNeedScore = res.joinInfo.needScore;
        this.BuyTCountIngot = res.joinInfo.buyTCountIngot;
        this.RewardPassText.text = string.Format(Localization.findLocText("19159"), this.mCurrentRound.ToString());
        this.RewardPassTheme.text = res.joinInfo.themeName;
        // Rebuilding the list turns on the current girl's toggle, and that change goes through the
        // listener added in LoadGirlList, which builds or shows her model and rates the outfit.
        LoadGirlList(this.mCurrentGirlId);

        // Rounds below 6 offer the judge show. From round 6 on, the player can only go on to the
        // next stage or replay a passed round. Example: round 5 shows ButtonTShow; round 6 shows
        // ButtonNext and ButtonAgainBtn.
        if (res.joinInfo.round < 6) {
            this.ButtonTShow.gameObject.SetActive(true);
            this.ButtonAgainBtn.gameObject.SetActive(false);
            this.ButtonNext.gameObject.SetActive(false);
        } else {
            this.ButtonTShow.gameObject.SetActive(false);
            this.ButtonNext.gameObject.SetActive(true);
            this.ButtonAgainBtn.gameObject.SetActive(true);
        }
        // 返回的到主界面的按钮
        this.ButtonExit.gameObject.SetActive(true);
        // 设置摄像机位置
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.83f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
        //加载场景
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
        UIWindowMgr.HideLoading();
    }
    private GS2C_Beauty_First_Stage_Res mRes;
    /// <summary>
    /// Acts only after a reward reply was stored: it reruns the setup with the reward branch
    /// skipped, then hides the reward panel.
    /// </summary>
    public void OnClickRewardBackBtn() {
        if (mRes != null) {
            BeautyReadyEnter(mRes, false);
            this.RewardInfo.SetActive(false);
        }
    }
    /// <summary>
    /// 评委打分界面
    /// </summary>
    public void BeautyTShowEnter(GS2C_Beauty_Go_TShow_Res res) {
        // Each show starts from judge 0 with no score and no bonuses used. mIsAgain keeps the
        // value the show was requested with.
        bool isAgain = this.mIsAgain;
        this.ResetVariables();
        this.mIsAgain = isAgain;
        this.TShowGameObject.SetActive(true);
        this.ShowGameObject.SetActive(false);
        this.ChooseGirl.SetActive(false);
        this.ButtonExit.gameObject.SetActive(false);
        this.AgainInfoBtn.gameObject.SetActive(false);
        // The name comes from the girl id chosen before the request, not from the reply.
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(this.mCurrentGirlId);
        this.TShowTargetScore.text = this.mCurrentTargetScore.ToString();
        this.TShowGirlName.text = girlData.BasicData.Name;
        this.TShowScore.text = "0";
        this.TShowSlider.value = 0;
        // Only items numbered 1 to 4 take a score and bonus type from the reply, read at
        // judgerInfo[JudgesNum - 1], so the reply needs at least four entries. Every item starts
        // hidden until ShowJudgesInfo reveals them in order.
        foreach (JudgesItem item in JudgesItemList) {
            if (item.JudgesNum > 0 && item.JudgesNum < 5) {
                item.Score = res.judgerInfo[item.JudgesNum - 1].score;
                item.AddScoreType = res.judgerInfo[item.JudgesNum - 1].useAddType;
            }
            item.gameObject.SetActive(false);
        }
        // 设置摄像机位置
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.85f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
        //加载场景
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-2");

        // With mCurrentJudgesNum reset to 0, this shows only the first item.
        this.ShowJudgesInfo();
    }

    /// <summary>
    /// Shows the item at mCurrentJudgesNum and hides the one before it. mType 0 presents a judge
    /// before scoring, with the bonus buttons visible; any other value presents the scored judge
    /// with its vote words and starts the score animation. At index 5 the summary item is given the
    /// sum of every item's Score.
    /// </summary>
    private void ShowJudgesInfo(int mType = 0) {
        if (this.mCurrentJudgesNum == 0) {
            this.JudgesItemList[this.mCurrentJudgesNum].gameObject.SetActive(true);
        } else if (this.mCurrentJudgesNum == 5) {
            this.JudgesItemList[this.mCurrentJudgesNum - 1].gameObject.SetActive(false);
            this.JudgesItemList[this.mCurrentJudgesNum].gameObject.SetActive(true);
            int num = 0;
            foreach (JudgesItem item in JudgesItemList) {
                num += item.Score;
            }
            this.JudgesItemList[this.mCurrentJudgesNum].Score = num;
        } else {
            this.JudgesItemList[this.mCurrentJudgesNum - 1].gameObject.SetActive(false);
            this.JudgesItemList[this.mCurrentJudgesNum].gameObject.SetActive(true);
            this.JudgesItemList[this.mCurrentJudgesNum].FunctionBtn.SetActive(mType == 0 ? true : false);
            this.JudgesItemList[this.mCurrentJudgesNum].VoteWords.SetActive(mType == 0 ? false : true);

            if (mType != 0) {
                this.RatingInformation();
            }

        }
    }

    public void OnClickNextBtn() {
        // At the summary item, a total below the round's needed score asks the player to confirm
        // before leaving. The request is sent only when the player confirms.
        if (this.mCurrentJudgesNum == 5) {
            if (JudgesItemList[this.mCurrentJudgesNum].Score < this.mNeedScore) {
                UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
                    if (obj) {
                        UIWindowMgr.showWaiting();
                        NetSender.Instance.RequestExitTShow(this.mCurrentRound, this.mIsAgain);
                    }
                }, Localization.findLocText("19028"));
            } else {
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestExitTShow(this.mCurrentRound, this.mIsAgain);
            }
        } else {
            // Moving on shows the next judge unscored (mType 0), with its bonus buttons.
            this.mCurrentJudgesNum++;
            this.ShowJudgesInfo();
        }
    }

    /// <summary>
    /// Applies a refreshed judge list after an extra-score request: updates scores and bonus types
    /// and hides every item. OnClickJudgesScoreBtn then marks the current judge as scored and shows
    /// it again, with the new score animating in.
    /// </summary>
    public void BeautyUseExtra(GS2C_Beauty_Go_TShow_Res res) {
        foreach (JudgesItem item in JudgesItemList) {
            if (item.JudgesNum > 0 && item.JudgesNum < 5) {
                item.Score = res.judgerInfo[item.JudgesNum - 1].score;
                item.AddScoreType = res.judgerInfo[item.JudgesNum - 1].useAddType;
            }
            item.gameObject.SetActive(false);
        }
        this.OnClickJudgesScoreBtn();
    }

    /// <summary>
    /// Clears the old entries, then adds one toggle item per girl in the player's list. All items
    /// share the grid's ToggleGroup, so turning one on turns the others off.
    /// </summary>
    private void LoadGirlList(long girlId) {
        HelpUtil.DelListInfo(GirlTransfrom.transform);
        if (girlToggleGroup == null) {
            girlToggleGroup = this.GirlTransfrom.gameObject.GetComponent<ToggleGroup>();
        }

        Dictionary<long, GirlData> girlsData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        foreach (var girl in girlsData) {
            var iGirlItem = UnityEngine.Object.Instantiate(this.GirlItemPrefab);
            iGirlItem.InitialItem(girl.Key);

            iGirlItem.transform.SetParent(this.GirlTransfrom.transform, false);
            iGirlItem.name = "GirlItem" + iGirlItem.girldata.BasicData.LogicID;
            iGirlItem.toggle.group = girlToggleGroup;

            // Only a toggle turning on is handled, and only once a girl id is set; the previous
            // toggle switching off is ignored.
            iGirlItem.toggle.onValueChanged.AddListener((arg0) => {
                if (arg0 && mCurrentGirlId != -1) {
                    OnToggleChange(iGirlItem);
                }
            });
            if (girlId == girl.Key) {
                iGirlItem.toggle.isOn = true;
            }
        }
    }

    private void OnToggleChange(GirlItem girlId) {
        // Choosing the girl already shown reuses the model and only refreshes the grade; a
        // different girl changes the id and is rebuilt through UpdateGirl.
        if (this.mCurrentGirlId == girlId.girldata.WarShipID && this.gCharacterOne != null) {
            this.gCharacterOne.gameObject.SetActive(true);
            this.UpdatePageantGrade();
            return;
        }
        this.mCurrentGirlId = girlId.girldata.WarShipID;
        this.UpdateGirl();
    }

    public void UpdateGirl() {
        //根据GirlId 显示对应女孩形象
        if (this.gCharacterOne == null) {
            this.gCharacterOne = PoolManager.inst.getCharacterCustomOneProcessor();
            this.gCharacterOne.name = "CharacterOne";
        }
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(this.mCurrentGirlId);

        this.gCharacterOne.transform.localPosition = new Vector3(0.05f, 0.3f, 1.5f);
        this.gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);
        this.gCharacterOne.transform.localScale = Vector3.one;
        // Rebuilding from GirlData applies the girl's current clothes, which UpdatePageantGrade
        // then scores.
        this.gCharacterOne.generageCharacterFormGirlDataChoise(girlData, string.Empty);

        this.UpdatePageantGrade();

    }

    public void OnClickButtonJoin() {
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestAuditionsJoin(0);
    }
    /// <summary>
    /// 开始评分
    /// </summary>
    public void OnClickButtonTShow() {
        // 开始评分消耗体力值
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < TSHOW_NEED_ENERGY) {
            UIWindowMgr.showErrorTips("31002");
            return;
        }
        UIWindowMgr.showWaiting();
        // A normal show is never a replay, so the flag is cleared before the request;
        // BeautyTShowEnter keeps it through its reset.
        this.mIsAgain = false;
        NetSender.Instance.RequestGoTShow(this.mCurrentRound, this.mIsAgain, this.mCurrentGirlId);
    }

    /// <summary>
    /// Each judge takes two presses. The first marks the judge scored and reveals the score with
    /// the animation; the second moves to the next judge. Example: with judge 2 unscored, a press
    /// sets IsEvaluate and animates, and the next press shows judge 3 with its bonus buttons.
    /// </summary>
    public void OnClickJudgesScoreBtn() {
        // 检查当前所打分信息 
        if (JudgesItemList[this.mCurrentJudgesNum].IsEvaluate) {
            this.mCurrentJudgesNum += 1;
            this.ShowJudgesInfo();
        } else {
            this.JudgesItemList[this.mCurrentJudgesNum].IsEvaluate = true;
            // A bonus type of 10 on this judge sets the share flag, which makes
            // OnClickShareScoreBtn refuse further share requests until the next show resets it.
            if (this.JudgesItemList[this.mCurrentJudgesNum].AddScoreType == 10) {
                this.mIsShareAddScore = true;
            }
            this.ShowJudgesInfo(1);
            // Scoring hides FriendBox if it was open.
            this.FriendBox.gameObject.SetActive(false);
            // 求爆灯啦
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundApplause");
        }
    }
    /// <summary>
    /// 计算加分
    /// </summary>
    private void RatingInformation() {
        // The animation runs from the total before this judge to the new total. Each step is 5
        // percent of the judge's score, truncated, but at least 1. A score of 300 gives 15 per
        // tick, reaching the total in 20 ticks of 0.05 seconds after a 0.5 second delay. A score
        // of 20 gives exactly 1.0, which is not above 1, so the step is 1.
        this.mScoreNum = this.mTotalScore;

        this.mTotalScore += this.JudgesItemList[this.mCurrentJudgesNum].Score;
        this.AddRate = (this.JudgesItemList[this.mCurrentJudgesNum].Score * 0.05f > 1) ? (int)(this.JudgesItemList[this.mCurrentJudgesNum].Score * 0.05f) : 1;
        // Cancelling first keeps a single animation running. A judge revealed mid-animation starts
        // from the previous total, not from the displayed value.
        CancelInvoke("AddScore");
        InvokeRepeating("AddScore", 0.5f, 0.05f);
    }

    private void AddScore() {
        this.mScoreNum += this.AddRate;
        // The final tick snaps to the total so the display never overshoots. The slider gets score
        // divided by target; for example, 750 of 1000 gives 0.75.
        if (this.mScoreNum >= this.mTotalScore) {
            this.CancelInvoke("AddScore");
            this.mScoreNum = this.mTotalScore;
            this.TShowSlider.value = (float)this.mTotalScore / this.mCurrentTargetScore;
            this.TShowScore.text = this.mTotalScore.ToString();
        } else {
            this.TShowSlider.value = (float)this.mScoreNum / this.mCurrentTargetScore;
            this.TShowScore.text = this.mScoreNum.ToString();
        }
    }
    /// <summary>
    /// True only when every item, the summary included, is marked scored; an empty list also gives
    /// true.
    /// </summary>
    private bool getJudgesState() {
        foreach (JudgesItem item in JudgesItemList) {
            if (!item.IsEvaluate) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// After the free count changes, the pending start is retried. A stored replay record goes
    /// through OnClickAgainStartBtn, otherwise a normal show starts; both check energy again.
    /// </summary>
    public void UpdateFreeCount(int freeNum) {
        mCurrentFreeCount = freeNum;
        this.FreeCount.text = mCurrentFreeCount.ToString();
        if (mAgainChallengeInfo != null) {
            OnClickAgainStartBtn(mAgainChallengeInfo);
        } else {
            OnClickButtonTShow();
        }
    }
    /// <summary>
    /// 分享最高评分
    /// </summary>
    public void OnClickShareScoreBtn() {
        if (mIsShareAddScore) {
            //只能分享一次
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19157);
            return;
        }

        UIWindowMgr.showWaiting();
        // The request names the current judge index, so the bonus applies to the judge on screen.
        NetSender.Instance.RequestGoTShowExtra(this.mContestNumber, this.mCurrentRound, this.mCurrentJudgesNum, (int)TShowAddScoreType.Share, mIsAgain);

    }

    /// <summary>
    /// 砸钻石加分
    /// </summary>
    public void OnClickDiamondScoreBtn() {
        // Asks for confirmation first; nothing is sent if the player declines.
        UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
            if (obj) {
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestGoTShowExtra(this.mContestNumber, this.mCurrentRound, this.mCurrentJudgesNum, (int)TShowAddScoreType.Zuan, mIsAgain);
            }
        }, Localization.findLocText("19228"));
    }
    /// <summary>
    /// 邀请好友加分
    /// </summary>
    public void OnClickFriendScoreBtn() {
        // Only opens FriendBox; the request is sent by OnClickFriendExtra.
        FriendBox.gameObject.SetActive(true);
    }
    /// <summary>
    /// type is passed straight through as the bonus type, so the caller decides which friend bonus
    /// is requested.
    /// </summary>
    public void OnClickFriendExtra(int type) {
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestGoTShowExtra(this.mContestNumber, this.mCurrentRound, this.mCurrentJudgesNum, type, mIsAgain);
    }
    public void OnClickFriendExtraCancel() {
        FriendBox.gameObject.SetActive(false);
    }


    /// <summary>
    /// 更换服饰
    /// </summary>
    public void OnClickButtonChangCloth() {
        // Runs behind the loading screen. It hides this window and hands the model back to the
        // pool, since the cloth window uses its own character. Round FirstSix opens the cloth
        // window in normal mode with the girl only; other rounds open it in pageant mode and also
        // pass theme, target and round.
        UIWindowMgr.showLoading(string.Empty, false, () => {
            this.gameObject.SetActive(false);

            if (this.gCharacterOne != null) {
                PoolManager.inst.DestoryCharacterCustomOneProcessor(this.gCharacterOne);
                this.gCharacterOne = null;
            }

            if (this.mCurrentRound == (int)PageantManager.BeautyContestType.FirstSix) {
                UIWindowMgr.open<UI_ChangeCloth>(delegate (UI_ChangeCloth obj) {
                    obj.UpdateGirlOutSide(mCurrentGirlId);
                    obj.getCharacter().transform.localPosition = new Vector3(0.1f, 0.25f, 2);
                    Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
                    // When the cloth window calls back, the camera pose and backdrop are restored
                    // and the window is shown again. UpdateGirl then fetches a new model, because
                    // gCharacterOne is null after the hand-back.
                    obj.callBack += (girlId) => {
                        // 设置摄像机位置
                        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.83f, -8);
                        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
                        //加载场景
                        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
                        this.gameObject.SetActive(true);
                        this.UpdateGirl();
                    };
                    UIWindowMgr.HideLoading();
                }, ChangeType.Normal);
            } else {
                UIWindowMgr.open<UI_ChangeCloth>(delegate (UI_ChangeCloth obj) {
                    obj.UpdatePageantJoidInfo(mCurrentGirlId, mThemeId, mCurrentTargetScore, mCurrentRound);
                    obj.getCharacter().transform.localPosition = new Vector3(0.1f, 0.25f, 2);
                    Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
                    obj.callBack += (girlId) => {
                        // 设置摄像机位置
                        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.83f, -8);
                        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
                        //加载场景
                        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
                        this.gameObject.SetActive(true);
                        this.UpdateGirl();
                    };
                    UIWindowMgr.HideLoading();
                }, ChangeType.Pageant);
            }
        });
    }

    /// <summary>
    /// 再次挑战按钮
    /// </summary>
    public void OnClickButtonAgainBtn() {
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestRoundRecord();
    }

    public void ShowAgainInfo(GS2C_Beauty_First_Stage_Pass_Record_Res res) {
        // Replaces the list with one item per passed-round record; each item receives its record
        // and this window.
        HelpUtil.DelListInfo(this.AgainInfoUIGrid);
        for (int i = 0; i < res.record.Count; i++) {
            BeautyAgainItem mItem = UnityEngine.Object.Instantiate<BeautyAgainItem>(this.BeautyAgainItem);
            mItem.transform.SetParent(this.AgainInfoUIGrid, false);
            mItem.LoadItem(res.record[i], this);
        }
        this.AgainInfoBtn.gameObject.SetActive(true);
    }

    public void OnClickAgainStartBtn(GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord info) {

        //开始评分消耗体力值
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < TSHOW_NEED_ENERGY) {
            UIWindowMgr.showErrorTips("31002");
            return;
        }

        // The reward labels are switched to the replayed round before the request is sent.
        this.RewardPassText.text = string.Format(Localization.findLocText("19159"), info.round.ToString());
        this.RewardPassTheme.text = info.themeName;
        UIWindowMgr.showWaiting();
        // Round and target come from the record, so the show and the outfit grade use the replayed
        // round's score. Setting mIsAgain marks every later request in this show as a replay.
        this.mCurrentRound = info.round;
        this.mCurrentTargetScore = info.score;
        this.mIsAgain = true;
        NetSender.Instance.RequestGoTShow(info.round, this.mIsAgain, this.mCurrentGirlId);
    }
    /// <summary>
    /// Energy cost of one show, checked locally by both start paths.
    /// </summary>
    private const int TSHOW_NEED_ENERGY = 1;//Need Energy
    public void OnClickButtonExit() {
        this.OnClose();
    }

    /// <summary>
    /// Return asks for the pageant state again instead of closing the window.
    /// </summary>
    public void OnClickButtonReturn() {
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestPageant();
    }

    /// <summary>
    /// Clears per-show state: judge index, totals, animation counters, the share flag and every
    /// item's score, bonus type and scored mark. It also clears mIsAgain, which BeautyTShowEnter
    /// restores afterwards.
    /// </summary>
    private void ResetVariables() {
        this.mIsShareAddScore = false;
        this.mIsAgain = false;
        this.mCurrentJudgesNum = 0;
        this.mTotalScore = 0;
        this.AddRate = 0;
        this.mScoreNum = 0;
        foreach (JudgesItem item in JudgesItemList) {
            item.AddScoreType = 0;
            item.IsEvaluate = false;
            item.Score = 0;
        }
        this.FriendBox.gameObject.SetActive(false);
    }
    /// <summary>
    /// 更新美图算法
    /// </summary>
    private void UpdatePageantGrade() {
        // With no theme there is nothing to rate, and the icon is left unchanged.
        if (this.mThemeId < 1)
            return;
        int mEquipScore = 0;
        // Maps a theme id to a table from item nature to bonus percent.
        Dictionary<int, Dictionary<int, int>> mLanguageDic = Singleton<Globals>.Instance.mSpecialConfigManager.getBeautyThemeNature();
        if (mLanguageDic.ContainsKey(this.mThemeId)) {
            Dictionary<int, int> mInfoDic = mLanguageDic[this.mThemeId];
            GirlData mPlayerGrilData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(this.mCurrentGirlId);
            foreach (KeyValuePair<int, ItemSlotData> kvp in mPlayerGrilData.ClothDatas) {
                // Each worn slot scores a base of 1 plus (1 + percent/100) * 200 * Beauty_Score,
                // truncated. A slot with no item or an unknown item stays at 1 and adds nothing.
                // Example: Beauty_Score 3 with a 20 percent nature bonus gives 1 + 720 = 721.
                int Score = 1;
                if (kvp.Value.MItemData != null && GameMgr.inst.g_item_k.ContainsKey(kvp.Value.MItemData.BasicData.LogicID)) {
                    var item = GameMgr.inst.g_item_k[kvp.Value.MItemData.BasicData.LogicID];
                    int Nature = item.Item_Nature;
                    float mutipleNum = 0f;
                    foreach (KeyValuePair<int, int> kNV in mInfoDic) {
                        if (kNV.Key == Nature) {
                            mutipleNum = kNV.Value * 0.01f;
                        }
                    }
                    Score += (int)((1 + mutipleNum) * 200 * item.Beauty_Score);//公式：基础值*（1+加成）*穿着值；
                }
                if (Score != 1) {
                    mEquipScore += Score;
                }
            }
            // Charm adds charm^0.8 * 10, truncated; a charm of 100 adds 398. A theme missing from
            // the table leaves the total at 0.
            mEquipScore += (int)(Mathf.Pow(mPlayerGrilData.PropertyData.Charm, 0.8f) * 10);
        }
        // The ratio to the target picks one of six icons: 2 or more gives "1", lower ratios step
        // down by 0.25 to 1, and anything below 1 gives "6". Example: 1500 against a target of
        // 1000 is 1.5, which gives icon "3".
        float lv = mEquipScore * 1.0f / this.mCurrentTargetScore;
        if (lv >= 2) {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("1");
        } else if (lv >= 1.75f && lv < 2) {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("2");
        } else if (lv >= 1.5f && lv < 1.75f) {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("3");
        } else if (lv >= 1.25f && lv < 1.5) {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("4");
        } else if (lv >= 1f && lv < 1.25f) {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("5");
        } else {
            this.ImageLv.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("6");
        }
    }

    public void OnClose(bool isCheckMainScene = true) {
        // Hands back the model, returns the task camera to its default pose and switches it and
        // the scene canvas off before closing. isCheckMainScene is passed through to the window
        // manager.
        if (this.gCharacterOne != null) {
            PoolManager.inst.DestoryCharacterCustomOneProcessor(this.gCharacterOne);
            this.gCharacterOne = null;
        }
        // 设置摄像机位置
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        UIWindowMgr.close(this, true, isCheckMainScene);
    }
    /// <summary>
    /// Frees assets that are no longer referenced once the window is gone.
    /// </summary>
    private void OnDestroy() {
        Resources.UnloadUnusedAssets();
    }

    public void OpenHelp() {
        UIWindowMgr.open<UI_Help>(null, 101);
    }
}
