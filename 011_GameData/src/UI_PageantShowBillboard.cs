using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Second pageant round: shows the contestants now on the billboards one page at a time and lets
/// the player vote for the one shown, free votes first, then paid ones as the rank list does.
/// </summary>
public class UI_PageantShowBillboard : MonoBehaviour
{
    /// <summary>The vote source sent with a vote cast from this screen (the rank list sends 2).</summary>
    private const int VOTE_SOURCE_BILLBOARD = 1;

    public UIText TextRoleName;
    public UIText TextGirlName;
    public UIText TextCompanyName;
    public UIText TextScore;
    public UIText TextRank;
    public UIText TextPage;
    public UIText FreeNum;
    public Button ButtonVote;
    public Button ButtonArrowL;
    public Button ButtonArrowR;
    public Button ButtonReturn;
    public Button ButtonExit;

    private List<Beauty_Contestant> mWinners = new List<Beauty_Contestant>();
    private int mPageNum = 0;
    private int mMyFreeNum = 0;

    void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        ButtonVote.onClick.AddListener(() =>
        {
            if (mWinners.Count == 0)
                return;
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondVote(mWinners[mPageNum].roleId, VOTE_SOURCE_BILLBOARD, false);
        });
        // The arrows wrap around, as in the pageant history.
        ButtonArrowL.onClick.AddListener(() =>
        {
            if (mWinners.Count <= 1)
                return;
            mPageNum = mPageNum - 1 < 0 ? mWinners.Count - 1 : mPageNum - 1;
            ShowContestant();
        });
        ButtonArrowR.onClick.AddListener(() =>
        {
            if (mWinners.Count <= 1)
                return;
            mPageNum = mPageNum + 1 >= mWinners.Count ? 0 : mPageNum + 1;
            ShowContestant();
        });
        ButtonReturn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });
        ButtonExit.onClick.AddListener(() => OnClose(true));
    }

    /// <summary>
    /// Opened by the billboard-show reply, which always holds at least one winner.
    /// </summary>
    public void ShowSecondBillboard(GS2C_Beauty_BillBoard_Show_Res res)
    {
        mWinners = new List<Beauty_Contestant>(res.showInfo.winners);
        mPageNum = 0;
        mMyFreeNum = res.remainVotingNum;
        FreeNum.text = mMyFreeNum.ToString();
        ShowContestant();
    }

    void ShowContestant()
    {
        Beauty_Contestant info = mWinners[mPageNum];
        TextRoleName.text = info.roleName;
        TextGirlName.text = info.girlName;
        TextCompanyName.text = info.companyName;
        TextScore.text = info.score.ToString();
        TextRank.text = info.rank.ToString();
        TextPage.text = (mPageNum + 1) + "/" + mWinners.Count;
    }

    /// <summary>
    /// The vote reply holds the remaining free votes and the new rank and score of the contestant
    /// voted for.
    /// </summary>
    public void UpdateVoteInfo(GS2C_Beauty_Second_Vote_Res res)
    {
        UIWindowMgr.hideWaiting();
        mMyFreeNum = res.remainVotingNum;
        FreeNum.text = mMyFreeNum.ToString();
        if (mWinners.Count > 0)
        {
            mWinners[mPageNum].rank = res.targetNewRank;
            mWinners[mPageNum].score = res.targetNewTickets;
            ShowContestant();
        }
        UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam() { itemType = 1, itemCount = res.reward });
    }

    /// <summary>
    /// No free vote is left: the player may buy one for payMoney diamonds.
    /// </summary>
    public void BeautySecondNoVote(int payMoney)
    {
        UIWindowMgr.hideWaiting();
        UIWindowMgr.showMessageBoxYN((bool obj) =>
        {
            if (obj && mWinners.Count > 0)
            {
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < payMoney)
                {
                    UIWindowMgr.showErrorTips("50004", true);
                    return;
                }
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestBeautySecondVote(mWinners[mPageNum].roleId, VOTE_SOURCE_BILLBOARD, true);
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautySecondVote.ToString(), 1, payMoney);
            }
        }, string.Format(Localization.findLocText("19047"), payMoney), string.Empty, string.Empty);
    }

    public void OnClose(bool isCheckMainScene = false)
    {
        UIWindowMgr.close(this, false, isCheckMainScene);
    }
}
