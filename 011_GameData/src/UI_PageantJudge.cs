/*
 * Drives the pageant finals window, which has three views: an overview panel, a judging view that
 * pits two contestants against each other, and a view where the player picks and dresses their own
 * entrant. Server responses arrive through the public methods (BeautyReviewEnter, StartToReview,
 * UpdateRoleVoteInfo, ReFreshVoteNumWhenFail, RefreshJudgeGirlInfo), and button handlers wired in
 * Awake send the requests. Two pooled 3D character models are shared across views and are
 * repositioned each time a view loads. mPageNum, mVoteRoleId and mTotalVoteNum carry judging state
 * from one vote click to the server reply, while wsData and lastGirlCloths carry the chosen
 * entrant and outfit into the save and change-clothes flows.
 */
using DG.Tweening;
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_PageantJudge : MonoBehaviour
{
    public GameObject JudgeInfo;
    public GameObject SetJudgeGirl;
    public Button SaveBtn;
    public Button BackBtn;
    public Button ChangeClothsBtn;
    public ToggleGroup GirlsTransfrom;
    public GirlItem GirlItemPrefab;
    public UIText TextSession;
    public TimeRefresh MTimeRefresh;
    public Button ButtonJudge;
    public UIText TextJackpot;
    public GameObject ShowWords;
    public UIText TextWords;

    public Button MyVoteBtn;
    public Button ButtonHistory;
    public Button ButtonRankList;
    public Button TotalRankBtn;
    public Button ButtonShowGirl;
    public Button ButtonReturn;
    public Button ButtonExit;

    public GameObject ShowGameObject;
    public GameObject JudgeGameObject;

    public UIText TextGirlLeft;
    public UIText TextBoyLeft;
    public UIText CompanyLeft;
    public UIText TextVotCostLeft;
    public Button ButtonVoteLeft;
    public UIText FreeLeft;
    public GameObject CostLeft;

    public UIText TextGirlRight;
    public UIText TextBoyRight;
    public UIText CompanyRight;
    public UIText TextVotCostRight;
    public Button ButtonVoteRight;
    public UIText FreeRight;
    public GameObject CostRight;

    public GameObject AddVote;

    public Button ButtonNext;

    /// <summary>
    /// Index into JudgeList of the pair now on screen; the vote buttons and UpdateRoleVoteInfo both
    /// read it, so it must stay valid for the current list.
    /// </summary>
    int mPageNum;
    /// <summary>
    /// Role id of the contestant being voted for, or -1 when none; it is set before the request so
    /// the confirm dialog and the later server reply can tell which side was picked.
    /// </summary>
    long mVoteRoleId = -1;
    /// <summary>
    /// Holds the server's vote count plus one; the free/paid switch compares it against 4.
    /// </summary>
    int mTotalVoteNum;
    bool isInstance = false;

    /// <summary>
    /// Used for the left contestant while judging and for the player's own entrant in the show
    /// view, so each loader resets its transform before use.
    /// </summary>
    CharacterCustomizeOne2 gCharacterOne;
    CharacterCustomizeOne2 gCharacterTwo;

    List<int> girlCloths = new List<int>();
    GirlData wsData;
    GS2C_Beauty_Finals_Ready_Res JudgeGirlInfo;
    /// <summary>
    /// Deduplicated cloth ids of the entrant shown in the show view; getCloths serializes it for
    /// saving.
    /// </summary>
    List<int> lastGirlCloths = new List<int>();

    List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> JudgeList = new List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();

    public void OnOpen()
    {
        // Guards so the wealth group is created under this window only on the first open.
        if (isInstance == false)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
    }

    void Awake()
    {
        ButtonJudge.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautyThirdEnterJudge();
        });

        ButtonVoteLeft.onClick.AddListener(() =>
        {
            // The id is stored before CheckVoteSpend because its paid-vote confirm callback reads
            // mVoteRoleId later.
            mVoteRoleId = JudgeList[mPageNum].contestants[0].roleId;
            // A false result means the vote is still free, so it is sent at once with the paid
            // flag false; on true CheckVoteSpend has already shown an error or a confirm dialog.
            if (!CheckVoteSpend())
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, false);
            }
        });

        ButtonVoteRight.onClick.AddListener(() =>
        {
            mVoteRoleId = JudgeList[mPageNum].contestants[1].roleId;
            if (!CheckVoteSpend())
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, false);
            }
        });

        ButtonNext.onClick.AddListener(() =>
        {
            // With zero or one pair there is nothing to page to.
            if (JudgeList.Count < 2) return;
            mPageNum += 1;
            // Wraps around: with 3 pairs, page 2 advances to 3 and is reset to 0.
            if (mPageNum >= JudgeList.Count)
                mPageNum = 0;

            LoadJudgeGirlInfo();
        });

        MyVoteBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 5);
        });

        ButtonRankList.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 3);
        });

        TotalRankBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 4);
        });

        ButtonReturn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });

        ButtonExit.onClick.AddListener(() =>
        {
            OnClose();
        });

        ButtonShowGirl.onClick.AddListener(OnClickShowGirlBtn);

        ChangeClothsBtn.onClick.AddListener(OnClickChangeClothBtn);

        ButtonHistory.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautyHistoryRecord();
        });

        BackBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });

        SaveBtn.onClick.AddListener(() =>
        {
            // Saves only after an entrant is known from RefreshJudgeGirlInfo; wsData comes from
            // the toggle the player selected in the list.
            if (JudgeGirlInfo != null && JudgeGirlInfo.girlId > 0)
            {
                // When freeNum is above zero a Yes/No prompt gates the save, otherwise it saves
                // straight away.
                if (JudgeGirlInfo.freeNum > 0)
                {
                    string content = string.Format(Localization.findLocText("19131"), 20);
                    UIWindowMgr.showMessageBoxYN((bool obj) =>
                    {
                        if (obj)
                        {
                            NetSender.Instance.RequestSetCloth(wsData.WarShipID, getCloths());
                        }
                    }, content, string.Empty, string.Empty);
                }
                else
                {
                    NetSender.Instance.RequestSetCloth(wsData.WarShipID, getCloths());
                }
            }
        });
        // Hides the loading screen once every listener is wired.
        UIWindowMgr.HideLoading();
    }

    //选美-决赛请求
    public void BeautyReviewEnter(GS2C_Beauty_Third_Stage_Res res)
    {
        // Turns off the task camera and canvas, and deactivates both models without destroying
        // them so later loads can reuse them.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        JudgeInfo.SetActive(true);
        SetJudgeGirl.SetActive(false);
        if (gCharacterOne != null)
        {
            gCharacterOne.gameObject.SetActive(false);
        }
        if (gCharacterTwo != null)
        {
            gCharacterTwo.gameObject.SetActive(false);
        }
        ShowGameObject.SetActive(true);
        JudgeGameObject.SetActive(false);
        TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNumber.ToString());
        // remainTime is passed to the countdown as milliseconds.
        MTimeRefresh.setRefreshTimeLengthMilliseconds(res.remainTime);
        TextJackpot.text = res.JackpotNum.ToString();

        ShowWords.SetActive(true);
        // Only players flagged as entering the third stage get the button that leads to the
        // entrant view.
        if (res.isEnterThirdStage)
        {
            TextWords.text = Localization.findLocText("19111");
            ButtonShowGirl.gameObject.SetActive(true);
        }
        else
        {
            TextWords.text = Localization.findLocText("19112");
            ButtonShowGirl.gameObject.SetActive(false);
        }
    }

    //参加评审
    public void StartToReview(GS2C_Beauty_Third_Enter_Judge_Res res)
    {
        ShowGameObject.SetActive(false);
        JudgeGameObject.SetActive(true);
        // Replaces the whole pair list and restarts at the first pair, so an old mPageNum can
        // never point past the new list.
        JudgeList = res.contestantInfo;
        mPageNum = 0;
        LoadJudgeGirlInfo();
        // Example: with myVoteNum 0 the counter becomes 1, and UpdataVoteSpend then shows 3 free
        // votes.
        mTotalVoteNum = res.myVoteNum + 1;
        UpdataVoteSpend();
    }

    //参加评审界面
    void LoadJudgeGirlInfo()
    {
        List<Beauty_Contestant> Info = JudgeList[mPageNum].contestants;
        // Fills the panel only when the pair has exactly two contestants; any other count leaves
        // the previous labels and models in place.
        if (Info.Count == 2)
        {
            TextGirlLeft.text = Info[0].girlName;
            TextBoyLeft.text = Info[0].roleName;
            // An empty company name falls back to a localized label.
            if (Info[0].companyName != string.Empty)
                CompanyLeft.text = Info[0].companyName;
            else
                CompanyLeft.text = Localization.findLocText("26004");

            LoadGirlCharacterOne(Info[0].girlId, Info[0].itemList);

            TextGirlRight.text = Info[1].girlName;
            TextBoyRight.text = Info[1].roleName;
            if (Info[1].companyName != string.Empty)
                CompanyRight.text = Info[1].companyName;
            else
                CompanyRight.text = Localization.findLocText("26004");

            LoadGirlCharacterTwo(Info[1].girlId, Info[1].itemList);

            // Reopens the task canvas that BeautyReviewEnter turned off, so the models become
            // visible.
            Globals.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
        }
    }
    //加载参赛选手
    void LoadGirlCharacterOne(int girlId, List<int> cloths)
    {
        // Takes a model from the pool only the first time; later calls reuse it, as long as
        // OnClose has not returned it.
        if (gCharacterOne == null)
        {
            gCharacterOne = PoolManager.inst.getCharacterCustomOne();
            gCharacterOne.name = "CharacterOne";
        }
        gCharacterOne.gameObject.SetActive(true);
        // Left of centre at x -0.4, mirroring the second model at +0.4, and turned 180 degrees
        // about Y.
        gCharacterOne.transform.localPosition = new Vector3(-0.4f, 0.2f, 2.0f);
        gCharacterOne.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
        gCharacterOne.transform.localScale = Vector3.one;

        gCharacterOne.generateCharacterFromConfig(girlId, string.Empty, cloths, () =>
        {

        });
    }
    void LoadGirlCharacterTwo(int girlId, List<int> cloths)
    {
        if (gCharacterTwo == null)
        {
            gCharacterTwo = PoolManager.inst.getCharacterCustomOne();
            gCharacterTwo.name = "CharacterTwo";
        }
        gCharacterTwo.gameObject.SetActive(true);
        gCharacterTwo.transform.localPosition = new Vector3(0.4f, 0.2f, 2.0f);
        gCharacterTwo.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
        gCharacterTwo.transform.localScale = Vector3.one;

        gCharacterTwo.generateCharacterFromConfig(girlId, string.Empty, cloths, () =>
        {
            
        });
    }

    /// <summary>
    /// Strips every square bracket and parses what remains as integers, e.g. "[3,5]" becomes "3,5"
    /// and then the list 3, 5; it reverses the format getCloths builds.
    /// </summary>
    List<int> ClothList(string girlCloth)
    {
        while (girlCloth.Contains("["))
        {
            int first = girlCloth.IndexOf("[");
            girlCloth = girlCloth.Remove(first, 1);
        }
        while (girlCloth.Contains("]"))
        {
            int first = girlCloth.IndexOf("]");
            girlCloth = girlCloth.Remove(first, 1);
        }
        return StrParser.ParseDecIntList(girlCloth);
    }
    #region ===========投票相关===========
    //更新选手投票
    public void UpdateRoleVoteInfo(int num)
    {
        // Finds which side of the current pair received the vote by matching mVoteRoleId, bumps
        // that contestant's local score and plays the +vote effect over that side; if neither side
        // matches, only the counters are refreshed.
        if (JudgeList[mPageNum].contestants[0].roleId == mVoteRoleId)
        {
            JudgeList[mPageNum].contestants[0].score++;
            TextVotCostLeft.text = JudgeList[mPageNum].contestants[0].score.ToString();

            AddVote.SetActive(true);
            AddVote.transform.localPosition = new Vector3(-170.0f, -200.0f, 0.0f);
            // The marker rises from y -200 to 100 in 0.8 seconds while its alpha tweens from 1 to
            // 0.7, and is hidden when the move ends; x is -170 for the left side and 170 for the
            // right.
            AddVote.transform.DOLocalMove(new Vector3(-170.0f, 100.0f, 0.0f), 0.8f)
                .OnStart(() => UITween.begin(AddVote, new UITweenAlpha()
                {
                    duration = 0.8f,
                    from = 1.0f,
                    to = 0.7f,
                })).OnComplete(() =>
                {
                    AddVote.SetActive(false);
                });
        }
        else if (JudgeList[mPageNum].contestants[1].roleId == mVoteRoleId)
        {
            JudgeList[mPageNum].contestants[1].score++;
            TextVotCostRight.text = JudgeList[mPageNum].contestants[1].score.ToString();

            AddVote.SetActive(true);
            AddVote.transform.localPosition = new Vector3(170.0f, -200.0f, 0.0f);
            AddVote.transform.DOLocalMove(new Vector3(170.0f, 100.0f, 0.0f), 0.8f)
                .OnStart(() => UITween.begin(AddVote, new UITweenAlpha()
                {
                    duration = 0.8f,
                    from = 1.0f,
                    to = 0.7f,
                })).OnComplete(() =>
                {
                   AddVote.SetActive(false);
                });
        }

        // num is the server's vote count, stored plus one to match StartToReview.
        mTotalVoteNum = num + 1;
        UpdataVoteSpend();
    }

    //服务拒绝后刷新票数
    public void ReFreshVoteNumWhenFail(int num)
    {
        mTotalVoteNum = num + 1;
        UpdataVoteSpend();
        // Re-runs the spend check with the corrected count, which can show the error tip or the
        // paid confirm again for the same mVoteRoleId.
        CheckVoteSpend();
    }

    void UpdataVoteSpend()
    {
        // Example: a count of 3 (two votes cast) shows 1 free vote left; at 4 or more both sides
        // switch to the paid display with a fixed cost of 300.
        if (mTotalVoteNum < 4)
        {
            FreeLeft.gameObject.SetActive(true);
            CostLeft.SetActive(false);

            FreeRight.gameObject.SetActive(true);
            CostRight.SetActive(false);

            FreeLeft.text = Localization.findLocText("15004") + (4 - mTotalVoteNum).ToString() + Localization.findLocText("12048");
            FreeRight.text = Localization.findLocText("15004") + (4 - mTotalVoteNum).ToString() + Localization.findLocText("12048");
        }
        else
        {
            FreeLeft.gameObject.SetActive(false);
            CostLeft.SetActive(true);

            FreeRight.gameObject.SetActive(false);
            CostRight.SetActive(true);

            TextVotCostLeft.text = "300";
            TextVotCostRight.text = "300";
        }
    }

    /// <summary>
    /// Returns true when the caller must not send a free vote: either the player has too little
    /// Money (error shown, selection cleared) or a confirm dialog was opened whose Yes sends the
    /// vote with the paid flag true.
    /// </summary>
    bool CheckVoteSpend()
    {
        if (mTotalVoteNum < 4)
        {
            return false;
        }
        else
        {
            int money = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money;
            int spend = 300;
            if (money < spend)
            {
                // Clears the selection so a later server reply cannot credit this refused vote to
                // either side.
                mVoteRoleId = -1;
                Globals.Instance.MGUIManager.ShowErrorTips(20006);
                return true;                
            }
            else
            {
                string content = string.Format(Localization.findLocText("19129"), spend);
                UIWindowMgr.showMessageBoxYN((bool obj) =>
                {
                    if (obj)
                    {
                        UIWindowMgr.showWaiting();
                        NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, true);
                    }
                }, content, string.Empty, string.Empty);

                return true;
            }
        }
    }
    #endregion
    #region 选手展示
    //选手展示按钮点击
    public void OnClickShowGirlBtn()
    {
        // Sends a set-cloth request with id -1 and no clothes, unlike the save, which sends the
        // selected entrant's id and outfit.
        NetSender.Instance.RequestSetCloth(-1, string.Empty);
    }
    //刷新当前自己设置的展示选手
    public void RefreshJudgeGirlInfo(GS2C_Beauty_Finals_Ready_Res res)
    {
        // A response with no valid entrant id is ignored, leaving JudgeGirlInfo and the current
        // view as they were.
        if (res.girlId < 1)
            return;

        JudgeGirlInfo = res;
        JudgeInfo.SetActive(false);
        SetJudgeGirl.SetActive(true);
        // Rebuilds the entrant list; selecting the matching toggle there loads the model and sets
        // wsData.
        LoadGirlList();
        Globals.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
    }
    public void OnClickChangeClothBtn()
    {
        // Runs behind the loading screen: it hides this window, opens the clothes editor with the
        // selected entrant's id and current outfit, and passes true as the third argument when
        // that entrant is not the server's judge entrant.
        UIWindowMgr.showLoading(string.Empty, false, () =>
        {
            Hide();
            UIWindowMgr.open<UI_ChangeCloth>((UI_ChangeCloth obj) =>
            {
                obj.UpdateGirlOutSide(wsData.BasicData.LogicID, lastGirlCloths, wsData.BasicData.LogicID != JudgeGirlInfo.girlId);
                // When the editor reports back, this window is reactivated and the edited clothes,
                // with duplicates dropped, replace lastGirlCloths before the model is redrawn.
                obj.callBack += (long girlId) =>
                {
                    UIWindowMgr.showLoading(string.Empty, false, () =>
                    {
                        this.gameObject.SetActive(true);
                        List<int> cloths = obj.getmSpecifiedClothes();
                        lastGirlCloths.Clear();
                        foreach (int id in cloths)
                        {
                            if (!lastGirlCloths.Contains(id))
                            {
                                lastGirlCloths.Add(id);
                            }
                        }
                        RefreshGirlCloths();
                        UIWindowMgr.HideLoading();
                    });
                };
                UIWindowMgr.HideLoading();
            }, ChangeType.Pageant);

        });
    }
    void RefreshGirlCloths()
    {
        if (gCharacterOne == null)
        {
            gCharacterOne = PoolManager.inst.getCharacterCustomOne();
            gCharacterOne.name = "CharacterOne";
        }
        gCharacterOne.gameObject.SetActive(true);
        // Same centred placement as the list toggle handler, so the model stays put when clothes
        // change.
        gCharacterOne.transform.localPosition = new Vector3(0.1f, 0.24f, 2.0f);
        gCharacterOne.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
        gCharacterOne.transform.localScale = Vector3.one;

        gCharacterOne.generateCharacterFromConfig(wsData.BasicData.LogicID, string.Empty, lastGirlCloths, null);
        Globals.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
    }
    void LoadGirlList()
    {
        // Clears old list items before creating one per girl the player owns.
        HelpUtil.DelListInfo(GirlsTransfrom.transform);
        Dictionary<long, GirlData> mWarshipList = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        using (Dictionary<long, GirlData>.Enumerator gdt = mWarshipList.GetEnumerator())
        {
            while (gdt.MoveNext())
            {
                var gd = gdt.Current;
                var item = LoadMyJudgeGirl(gd.Value);
                // Turning on the entrant that matches the server's girlId raises the toggle's
                // onValueChanged, which loads her model and outfit.
                if (JudgeGirlInfo.girlId == gd.Value.BasicData.LogicID)
                {
                    item.toggle.isOn = true;
                }
            }
        }
    }

    GirlItem LoadMyJudgeGirl(GirlData data)
    {
        GirlItem item = (GirlItem)GameObject.Instantiate(GirlItemPrefab);
        item.InitialItem(data.WarShipID);
        item.transform.SetParent(GirlsTransfrom.transform, false);
        item.gameObject.name = "GirlItem" + item.girldata.BasicData.LogicID;
        item.toggle.group = GirlsTransfrom;
        // Only the toggle being switched on does work; with the ToggleGroup the one switched off
        // is skipped.
        item.toggle.onValueChanged.AddListener((bool arg0) =>
        {
            if (arg0)
            {
                if (gCharacterOne == null)
                {
                    gCharacterOne = PoolManager.inst.getCharacterCustomOne();
                    gCharacterOne.name = "CharacterOne";
                }
                gCharacterOne.gameObject.SetActive(true);
                gCharacterOne.transform.localPosition = new Vector3(0.1f, 0.24f, 2.0f);
                gCharacterOne.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
                gCharacterOne.transform.localScale = Vector3.one;
                // For the entrant already registered with the server, the saved outfit string is
                // used; for any other girl, the ids of the clothes she is wearing are used;
                // duplicates are dropped in both cases.
                if (JudgeGirlInfo.girlId == data.BasicData.LogicID)
                {
                    lastGirlCloths.Clear();
                    List<int> girlCloth = ClothList(JudgeGirlInfo.girlClothes);
                    foreach (int id in girlCloth)
                    {
                        if (!lastGirlCloths.Contains(id))
                        {
                            lastGirlCloths.Add(id);
                        }
                    }
                }
                else
                {
                    lastGirlCloths.Clear();
                    foreach (ItemSlotData slotData in data.ClothDatas.Values)
                    {
                        if (!lastGirlCloths.Contains(slotData.MItemData.BasicData.LogicID))
                        {
                            lastGirlCloths.Add(slotData.MItemData.BasicData.LogicID);
                        }
                    }
                }
                gCharacterOne.generateCharacterFromConfig(data.BasicData.LogicID, string.Empty, lastGirlCloths, null);                
                // Records the selection that SaveBtn and the change-clothes flow read.
                wsData = data;
            }
        });
        return item;
    }

    /// <summary>
    /// Builds the bracketed list ClothList parses: 3, 5, 7 gives "[3,5,7]", a single 3 gives "[3]",
    /// and an empty list gives an empty string.
    /// </summary>
    string getCloths()
    {
        if (lastGirlCloths == null || lastGirlCloths.Count < 1)
            return string.Empty;
        string clothStr = string.Empty;
        for (int i = 0; i < lastGirlCloths.Count; i++)
        {
            if (lastGirlCloths.Count == 1)
            {
                clothStr += "[" + lastGirlCloths[i] + "]";
            }
            else if (i == lastGirlCloths.Count - 1)
            {
                clothStr += lastGirlCloths[i] + "]";
            }
            else if (i == 0)
                clothStr += "[" + lastGirlCloths[i] + ",";
            else
                clothStr += lastGirlCloths[i] + ",";
        }
        return clothStr;
    }
    #endregion
    #region 显示或隐藏打开标志
    /// <summary>
    /// Deactivates the models and this window but keeps them, so the change-clothes callback can
    /// show them again.
    /// </summary>
    private void Hide()
    {
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);

        if (gCharacterOne != null)
        {
            gCharacterOne.gameObject.SetActive(false);
        }

        if (gCharacterTwo != null)
        {
            gCharacterTwo.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(false);
    }
    //关闭
    public void OnClose(bool IsCheckMain = true)
    {
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);

        if (gCharacterOne != null)
        {
            PoolManager.inst.DestoryCharacterCustomOne(gCharacterOne);
            gCharacterOne = null;
        }

        if (gCharacterTwo != null)
        {
            PoolManager.inst.DestoryCharacterCustomOne(gCharacterTwo);
            gCharacterTwo = null;
        }
        UIWindowMgr.close(this, true, IsCheckMain);
    }
    #endregion
    void OnDestroy()
    {        
        // Frees assets left unreferenced once this window and its models are gone.
        Resources.UnloadUnusedAssets();
    }

    public void OpenHelp()
    {
        UIWindowMgr.open<UI_Help>(null, 101);
    }
}
