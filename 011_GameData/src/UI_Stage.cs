/*
 * Drives the photo-shoot stage screen: a theme list, the chosen model round, per-shot scoring, a
 * settlement with score, reward or failure panels, and side panels for rankings, the magazine shop
 * and issue rewards. Server replies arrive through the public Show and event methods, which switch
 * child panels on and off, while button handlers mostly send network requests. PhotograhEvent
 * records each shot's result and end state in shared fields, which ShootContinue and
 * ShowRewardInfo later read to choose the next panel. ResetGame clears that state before each new
 * attempt.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Stage : MonoBehaviour
{
    public UI_Stage_Start Startpanel;
    public UI_Stage_ModelInfo ModelInfo;
	public GameObject SettlementInfo;
    public UI_Stage_ScorePanel ScoreInfo;
    public UI_Stage_RewardPanel RewardInfo;
	public GameObject FailPanel;
    public UI_Stage_PartnerListPanel PartnerListPanel;
    public UI_Stage_WinningPanel WinningPanel;
    public UI_Stage_WeekMagazine WeekMagazine;
	public GameObject MagazineIssuseReward;
    public UIText IssuseTips;
    public UIText CirculationNum;
    public UIText GirlName;
    public UIText RewardNum;
    public Button ReceiveBtn;
    public Transform PrefabPosion;

	/// <summary>
	/// Kept so that a failed attempt or a costume change can re-enter the same round.
	/// </summary>
	private GS2C_Model_Round_Enter_Res modelRoundEnterRes;
    private GS2C_Model_Round_Challenge_Res mRoundRes;

    public GS2C_Model_Round_Challenge_Res RoundEnterRes { get { return mRoundRes; } }

    //得分总数
    int totalScore = 0;
    /// <summary>
    /// End state of the last shot. 0 continues shooting and 3 shows the settlement at once. At the
    /// settlement, 1 leads to the reward panel, while 2 or any other value leads to the failure
    /// panel.
    /// </summary>
    int isEnd;
    //奖励回馈
    List<GS2C_Task_Take_Picture_Res.RewardInfo> Rewards = new List<GS2C_Task_Take_Picture_Res.RewardInfo>();
	//照片评分集合
	List<int> ScoreList = new List<int>();

    static UnityEngine.Events.UnityAction adv;
	static Action<UI_Shop> adw;

    private void Awake()
    {
        // Builds the currency bar under PrefabPosion and sends the issue reward request with
        // false. The receive button later sends it with true.
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(PrefabPosion);
        NetSender.Instance.C2GSMagazineIssueRewardReq(false);
    }

	/// <summary>
	/// Returns the score of the shot at that index, or 0 when fewer shots are recorded. For
	/// example, with two scores, index 2 returns 0.
	/// </summary>
	public int getPhotoScore(int index)
	{
		if (ScoreList.Count <= index)
		{
			return 0;
		}

		return ScoreList[index];
	}

	/// <summary>
	/// 加载主题信息
	/// </summary>
	/// <param name="res"></param>
	public void LoadThemeInfo(GS2C_Model_Round_List_Res res)
	{
		SettlementInfo.SetActive(false);
		ModelInfo.gameObject.SetActive(false);

		Startpanel.Init(res);

        WinningPanel.CountDownTime.setRefreshTimeLengthseconds(res.endTime);
    }

    /// <summary>
    /// 展示所选具体主题信息
    /// </summary>
    /// <param name="res"></param>
    public void ShowModelInfo(GS2C_Model_Round_Enter_Res res)
    {
        modelRoundEnterRes = res;

		// Panel switching and the reset run inside the loading callback, and the loading screen is
		// hidden only when ModelRoundEnter reports that it is done.
		UIWindowMgr.showLoading(string.Empty, false, () =>
        {
            Startpanel.gameObject.SetActive(false);
            ModelInfo.gameObject.SetActive(true);
            // Runs before ModelRoundEnter so that scores and rewards from an earlier attempt do
            // not carry over.
            ResetGame();
            ModelInfo.ModelRoundEnter(res, () =>
            {
                UIWindowMgr.HideLoading();
            });
        });
    }

    /// <summary>
    /// 场景加载完再开始展示环节流程
    /// </summary>
    /// <param name="res"></param>
    public void ShowGameInfo(GS2C_Model_Round_Challenge_Res res)
    {
        Startpanel.gameObject.SetActive(false);
        ModelInfo.gameObject.SetActive(true);
        // Stored for RoundEnterRes, which exposes this challenge response rather than the enter
        // response.
        mRoundRes = res;
        ModelInfo.GameBegins();
    }

    public void PhotograhEvent(GS2C_Task_Take_Picture_Res res)
    {
        isEnd = res.isEnd;
        // The server sends the running total, so it replaces totalScore rather than adding to it.
        totalScore = res.getTotal;

		// A negative picture score is not recorded, so getPhotoScore indexes only shots that
		// carried a score.
		if(res.picScore >= 0)
		{
			ScoreList.Add(res.picScore);
		}

        //显示成功界面
        if (res.isEnd == 3)
        {
            ModelInfo.OnClose();
			SettlementInfo.SetActive(true);
            ScoreInfo.Init(ModelInfo.NeedScore, totalScore);
        }
        else if (res.isEnd == 0)
        {
            ModelInfo.ShootEvent(res.nextProgress);
        }
        //成功而未结算
        else
        {
            // For end states other than 0 and 3, the rewards are kept until ShootContinue passes
            // them to RewardInfo.
            Rewards = res.rewardInfo;
        }
    }

    /// <summary>
    /// 展示照片
    /// </summary>
    public void ShootContinue()
    {
        // After the screenshot is dismissed, state 0 resumes shooting. Any other state opens the
        // settlement with the score panel, and the reward panel is filled but kept hidden until
        // ShowRewardInfo.
        if (isEnd == 0)
        {
            ModelInfo.SetGameStatus(false);
        }
        else
        {
            ModelInfo.OnClose();
			SettlementInfo.SetActive(true);
            ScoreInfo.Init(ModelInfo.NeedScore, totalScore);
            RewardInfo.gameObject.SetActive(false);
            RewardInfo.Init(ModelInfo.NeedScore, totalScore, Rewards);
        }
    }

    /// <summary>
    /// 展示奖励信息
    /// </summary>
    public void ShowRewardInfo()
    {
        ScoreInfo.gameObject.SetActive(false);

        // Only state 1 shows rewards with the award sound, and every other state shows the failure
        // panel.
        if (isEnd == 1)
        {
            FailPanel.gameObject.SetActive(false);
            RewardInfo.gameObject.SetActive(true);

			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
        }
        else if (isEnd == 2)
        {
            RewardInfo.gameObject.SetActive(false);
            FailPanel.gameObject.SetActive(true);

			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
        }
        else
        {
            RewardInfo.gameObject.SetActive(false);
            FailPanel.gameObject.SetActive(true);

			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
        }
    }

    /// <summary>
    /// 失败按钮点击事件
    /// </summary>
    public void OnFailBtnClick()
    {
        // Retries the same round from the stored enter response, then hides all settlement panels
        // and the last screenshot.
        ResetGame();
        ShowModelInfo(modelRoundEnterRes);
        FailPanel.gameObject.SetActive(false);
        ScoreInfo.gameObject.SetActive(false);
        RewardInfo.gameObject.SetActive(false);
        ModelInfo.ScreenShot.gameObject.SetActive(false);
        SettlementInfo.SetActive(false);
    }

    /// <summary>
    /// 游戏重置
    /// </summary>
    void ResetGame()
    {
        totalScore = 0;
        ScoreList.Clear();
        Rewards.Clear();
        ModelInfo.Reset();
        RewardInfo.gameObject.SetActive(false);
    }
	
    /// <summary>
    /// 成功按钮点击事件
    /// </summary>
    public void OnSuccessBtnClick()
    {
        UIWindowMgr.showWaiting();
        // After a win, the round list is requested again behind a waiting screen.
        NetSender.Instance.RequestModelRoundList();
    }

	public void OpenWeekMagazine()
	{
		NetSender.Instance.LastWeekMagazine();
    }

	public void OpenMagazineShop()
	{
		NetSender.Instance.C2GSMagazineShopReq(false);
	}

    /// <summary>
    /// 每日主题排行
    /// </summary>
    public void ModelThemeRanking()
    {
        UIWindowMgr.showWaiting();
        NetSender.Instance.ModelThemeRanking();
    }

    public void ShowModelThemeRanking(GS2C_Model_Daily_Ranking_Res res)
    {
        ModelInfo.OnClose();
        WinningPanel.gameObject.SetActive(true);
        WinningPanel.InitModelDayRankInfo(res);
    }

    public void ShowWeekModelRanking(GS2C_Week_Magazine_Ranking_Res res)
    {
        ModelInfo.OnClose();
        WeekMagazine.gameObject.SetActive(true);
        WeekMagazine.ShowWeekMagazineInfo(res);
    }

    public void OnClickChangeCloth()
    {
        UIWindowMgr.showLoading(string.Empty, false, () =>
        {
            // The stage stays hidden while the costume window is open. The window's callback shows
            // it again, stores the chosen girl id and re-enters the stored round with that girl.
            gameObject.SetActive(false);
            ModelInfo.OnClose();
            UIWindowMgr.open<UI_ChangeCloth>((UI_ChangeCloth obj) =>
            {
                obj.UpdateGirlOutSide(ModelInfo.CurrentGirlWarshipId);
                obj.callBack += (long id) =>
                {
                    gameObject.SetActive(true);
                    ModelInfo.ChoiceGirlId = id;
                    ShowModelInfo(modelRoundEnterRes);
                };
                UIWindowMgr.HideLoading();
            },ChangeType.Arena);
        });
    }

    /// <summary>
    /// 杂志期刊奖励
    /// </summary>
    /// <param name="res"></param>
    public void ShowMagazineIssuseReward(GS2C_Magazine_Issue_Reward_Res res)
    {
        MagazineIssuseReward.SetActive(true);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");

        // The girl id from the server is looked up as a logic id among the player's girls.
        GirlData _mGirl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(res.girlId);
        IssuseTips.text = string.Format(Localization.findLocText("19225"), _mGirl.BasicData.Name);
        CirculationNum.text = res.circulation.ToString() + Localization.findLocText("19226");
        GirlName.text = _mGirl.BasicData.Name;
        RewardNum.text = "+" + res.rewardNum.ToString();
        // The receive button sends the same issue reward request with true.
        ReceiveBtn.onClick.AddListener(() =>
        {
            NetSender.Instance.C2GSMagazineIssueRewardReq(true);
        });
    }

    public void OnClickShop()
    {
        UIWindowMgr.open<UI_Shop>((uiShop) =>
        {
            UIWindowMgr.showWaiting();

            NetSender.Instance.C2GSRequestShopItems(5107, -1);
            // Back is shown and Home is hidden, so leaving the shop returns to this screen.
            uiShop.BackBtn.SetActive(true);
            uiShop.HomeBtn.SetActive(false);
        });
    }

    public void OnClose(bool isCheckMainScene = true)
    {
        ModelInfo.OnClose();
        // Disables the task camera and hides its canvas before closing this window, and passes
        // isCheckMainScene on to the close call.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        UIWindowMgr.close(this, false, isCheckMainScene);
    }

    /// <summary>
    /// 释放没在场景中使用的资源
    /// </summary>
    void OnDestroy()
    {
        Resources.UnloadUnusedAssets();
    }

    public void OpenHelp()
    {
        UIWindowMgr.open<UI_Help>(null, 103);
    }
}
