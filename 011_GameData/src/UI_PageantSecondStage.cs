/*
 * Entry screen for the pageant's second stage. PageantSecondEnter fills the session number and
 * countdown, and, when the player has entered, the girl's name, rank and score. Each button sends
 * its own request through NetSender; the three ranking buttons call RequestBeautySecondRank with
 * different view and data types. When the countdown expires, the pageant state is requested again.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_PageantSecondStage : MonoBehaviour
{
	public UIText TextSession;
	public TimeRefresh MTimeRefresh;
	public Button ButtonVote;
	public UIText TextGirlName;
	public UIText TextRank;
	public UIText TextVotte;
	public Button ButtonBillboard;
	public Button ButtonHistory;
	public Button ButtonRankList;
	public Button TotalRankBtn;
	public Button ButtonShowGirl;
	public Button ButtonExit;
	/// <summary>
	/// Ensures the wealth group is created only on the first OnOpen.
	/// </summary>
	private bool isInstance;
	
	public void OnOpen()
    {
		 if (!isInstance)
		{
			isInstance = true;
        	Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(this.transform);
		}
    }
	
	private void Awake()
    {
		ButtonVote.onClick.AddListener(() =>
       	{
            UIWindowMgr.showWaiting();
			// Page 1 of chart 1 with view type 2 and data type 1. In UI_PageantRankList that
			// combination makes rows clickable for voting.
			NetSender.Instance.RequestBeautySecondRank(1, 1, 2, 1);
        });
		ButtonBillboard.onClick.AddListener(OnClickBillboardBtn);
		ButtonRankList.onClick.AddListener(() =>
        {
			UIWindowMgr.showWaiting();
            // View type 1, so rows in UI_PageantRankList are display-only.
            NetSender.Instance.RequestBeautySecondRank(1, 1,1,1);
		});
		ButtonHistory.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautyHistoryRecord();
        });
		TotalRankBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            // Data type 2, so rows in UI_PageantRankList are display-only.
            NetSender.Instance.RequestBeautySecondRank(1, 1, 1, 2);
        });
		ButtonShowGirl.onClick.AddListener(() =>
        {
            NetSender.Instance.RequestBeautyBillBoardShow();
        });
		ButtonExit.onClick.AddListener(() =>
       	{
       		UIWindowMgr.close(this, false, true);
        });
	}
	
	public void PageantSecondEnter(rennotia.GS2C_Beauty_Second_Stage_Res res)
	{
		TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNumber.ToString());
		MTimeRefresh.setRefreshTimeLengthMilliseconds(res.remainTime);
		// The handler is removed before it is added, so repeated entries keep a single handler
		// that re-requests the pageant state when the timer expires.
		MTimeRefresh.ReMainingTimer -= OnRemainingTimerExpired;
		MTimeRefresh.ReMainingTimer += OnRemainingTimerExpired;
		// When the player has not entered, the name, rank and score labels are left unchanged.
		if (res.isEnter)
		{
			TextGirlName.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId).BasicData.Name;
			TextRank.text = res.rank.ToString();
			TextVotte.text = res.score.ToString();
		}
	}

	private void OnRemainingTimerExpired()
	{
		NetSender.Instance.RequestPageant();
	}

	public void OnClickBillboardBtn()
	{
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestBeautyEnterBillBoardInfo();
	}

	public void OpenHelp()
	{
		UIWindowMgr.open<UI_Help>(null, 101);
	}
}
