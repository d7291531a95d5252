/*
 * Shows one page of the second-stage beauty ranking sent by the server and lets the player vote
 * for a listed entry. Page buttons, the friend and company toggles and the return button send
 * requests through NetSender and show a waiting indicator. The reply arrives in LoadRankingInfo,
 * which stores the page, chart type, view type and data type, so later page requests repeat the
 * same query. Clicking a votable row fills the vote panel, loads a pooled 3D character and swaps
 * the list for that panel. Vote replies come back through UpdateVoteInfo and BeautySecondNoVote,
 * and OnClose returns the character to the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_PageantRankList : MonoBehaviour
{
	private string ThemeName = string.Empty;
	/// <summary>
	/// Target of every vote request. OnClickRankBtn sets it from the clicked row; it is -1 until
	/// then.
	/// </summary>
	private long mCurrentVoteRoleId = -1L;
	/// <summary>
	/// Created lazily in LoadVoteGirlInfo and hidden whenever a new ranking arrives. OnClose hands
	/// it back to the pool.
	/// </summary>
	private CharacterCustomizeOne2 gCharacterOne;
	public GameObject RankList;
	public GameObject VoteGameObject;

	public UIText NoRankList;
	public RankListItem RankListItemPrefab;
	public Transform RankUIGrid;

	public Toggle ToggleFriend;

	public GameObject HasRank;
	public UIText NoRank;
	public Image MyImageRank;
	public UIText MyTextRank;
	public GameObject MyTextGirlNameObj;
	public UIText MyTextGirlName;
	public GameObject PlayerInfo;
	public UIText MyName;
	public UIText MyCompanyName;
	public UIText MyTextVotes;
	public Button ButtonReturn;
	public Button ButtonVoteReturn;
	public Button ButtonExit;

	public UIText TextVoteGirlName;
	public UIText TextVoteTheme;
	public UIText TextVoteVotes;
	public UIText TextVoteRank;
	public UIText TextVoteBoy;
	public UIText CompanyName;
	public Button ButtonVote;
	public UIText FreeNum;

	public Button PageUp;
	public Button PageNext;

	public Toggle FriendRankBtn;
	public Toggle CompanyRankBtn;

	private int mMyFreeNum = (int)0;
	/// <summary>
	/// mViewType, mCurrentPage, mBeautyDataType and mChartType hold the last query the server
	/// answered. LoadRankingInfo overwrites them, and the page and toggle requests resend them.
	/// </summary>
	private int mViewType = -1;
	private int mCurrentPage = 1;
	private int mBeautyDataType = 1;
	/// <summary>
	/// Chart values follow the constants below: the friend toggle requests 2, the company toggle
	/// requests 3 and the fallback in UpdateChartType requests 1.
	/// </summary>
	private int mChartType = (int)1;
	private const int SECOND_GLOBAL_CHART = 1;
	private const int SECOND_FRIEND_CHART = 2;
	private const int SECOND_COMPANY_CHART = 3;
	/// <summary>
	/// These mirror the last state of each toggle, so UpdateChartType can tell when both are off.
	/// </summary>
	private bool CompanyRank;
	private bool FriendRank;

	private void Awake()
	{
		// Sends false as the last argument. The paid confirmation in BeautySecondNoVote resends
		// the same vote with true.
		ButtonVote.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondVote(mCurrentVoteRoleId, 2, false);
        });
		// Return asks the server for the pageant state instead of closing. ButtonVoteReturn below
		// only swaps panels locally and sends no request.
		ButtonReturn.onClick.AddListener(() =>
        {
            UIWindowMgr.showWaiting();
			NetSender.Instance.RequestPageant();
        });
		ButtonVoteReturn.onClick.AddListener(() =>
        {
			VoteGameObject.SetActive(false);
			RankList.SetActive(true);
        });
		ButtonExit.onClick.AddListener(() =>
        {
            OnClose(true);
        });
		Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(this.transform);

	}

	int SortByName(rennotia.GS2C_Beauty_Second_Rank_Res.rank a, rennotia.GS2C_Beauty_Second_Rank_Res.rank b)
	{
		// Ranks are compared as numbers, so 7 sorts before 12 and 9999 sorts before 10000.
		return a.roleRank.CompareTo(b.roleRank);
	}

	/// <summary>
	/// Does nothing on page 1. mCurrentPage changes only when the reply reaches LoadRankingInfo, so
	/// repeated clicks before that request the same page.
	/// </summary>
	public void OnclickPageUp()
	{
		int upPage = mCurrentPage - 1;
		if(upPage < 1)
		{
			return;
		}
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestBeautySecondRank(upPage, mChartType, mViewType, mBeautyDataType);
	}
	
	/// <summary>
	/// Requests mCurrentPage + 1 with the stored query. LoadRankingInfo greys PageNext on the last
	/// page.
	/// </summary>
	public void OnclickPageNext()
	{
		int nextPage = mCurrentPage + 1;
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestBeautySecondRank(nextPage, mChartType, mViewType, mBeautyDataType);
	}

	public void LoadRankingInfo(rennotia.GS2C_Beauty_Second_Rank_Res res)
	{

		mCurrentPage = res.nowPage;

		mBeautyDataType = res.dataType;

		mChartType = res.chartType;

			// Example with totalPage 5: page 1 greys only PageUp, page 3 greys neither button and
			// page 5 greys only PageNext. A totalPage of 0 or 1 hits the first branch and greys
			// both.
			if (res.totalPage <= 1)
			{
				UITools.SetButtonGreyYN(this.PageUp, true);
				UITools.SetButtonGreyYN(this.PageNext, true);
			}
			else if (res.nowPage == 1)
			{
				UITools.SetButtonGreyYN(this.PageUp, true);
				UITools.SetButtonGreyYN(this.PageNext, false);
			}
			else if (res.nowPage > 1 && res.nowPage < res.totalPage)
			{
				UITools.SetButtonGreyYN(this.PageUp, false);
				UITools.SetButtonGreyYN(this.PageNext, false);
			}
			else if (res.nowPage >= res.totalPage)
			{
				UITools.SetButtonGreyYN(this.PageUp, false);
				UITools.SetButtonGreyYN(this.PageNext, true);
			}
		
		// The backdrop and character belong to the vote panel, so both are hidden when the list is
		// shown again.
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		if (gCharacterOne != null)
		{
			gCharacterOne.gameObject.SetActive(false);
		}
		VoteGameObject.SetActive(false);
		RankList.SetActive(true);
		mViewType = res.viewType;
		// Kept for the FreeNum label that OnClickRankBtn fills.
		mMyFreeNum = res.remainVotingNum;
		ThemeName = res.themeName;
		
		// Old rows are removed before new ones are created, so a new page replaces the previous
		// one instead of adding to it.
		HelpUtil.DelListInfo(RankUIGrid);
		
		if (res.rankRecord.Count < 1)
		{
			NoRankList.gameObject.SetActive(true);
			NoRankList.text = "19180";
		}
		else
		{
			// Sorts the response list in place by ascending rank, so rows appear in rank order
			// whatever order the server used.
			res.rankRecord.Sort(SortByName);
			foreach(rennotia.GS2C_Beauty_Second_Rank_Res.rank c in res.rankRecord)
			{
				LoadRankItem(c,res.dataType, res.viewType);
			}
			NoRankList.gameObject.SetActive(false);
		}

		UpDateMyInfo(res.myRank,res.dataType);
	}
	
	/// <summary>
	/// dataType 5 hides both chart toggles. Otherwise the company toggle is usable only when the
	/// player's CompanyId is above 0. For data types other than 3, 4 and 5, NoRank's text is left
	/// as it was.
	/// </summary>
	private void UpDateMyInfo(rennotia.GS2C_Beauty_Second_Rank_Res.rank myRank,int dataType)
	{
		if (dataType == 5)
		{
			FriendRankBtn.gameObject.SetActive(false);
			CompanyRankBtn.gameObject.SetActive(false);
		}
		else
		{
			FriendRankBtn.gameObject.SetActive(true);
			CompanyRankBtn.gameObject.SetActive(true);
			FriendRankBtn.interactable = true;
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId > 0L)
			{
				CompanyRankBtn.interactable = true;
			}
			else
			{
				CompanyRankBtn.interactable = false;
			}
		}
		if (dataType == 5)
		{
			MyTextGirlNameObj.SetActive(false);
			NoRank.text = "19179";
		}
		else if (dataType == 3)
		{
			MyTextGirlNameObj.SetActive(false);
			PlayerInfo.transform.localPosition = Vector3.zero;
			NoRank.text = "19180";
		}
		else if (dataType == 4)
		{
			MyTextGirlNameObj.SetActive(true);
			PlayerInfo.transform.localPosition = new Vector3(0f, -24f, 0f);
			NoRank.text = "19112";
		}
		else
		{
			MyTextGirlNameObj.SetActive(true);
			PlayerInfo.transform.localPosition = new Vector3(0f, -24f, 0f);
		}
		// A null rank means the player has no entry in this chart. NoRank keeps the text set just
		// above and the other fields are not touched.
		if (myRank == null)
		{
			HasRank.SetActive(false);
			NoRank.gameObject.SetActive(true);
			return;
		}
		else
		{
			HasRank.SetActive(true);
			NoRank.gameObject.SetActive(false);
		}
		MyTextGirlName.text = myRank.girlName;
		MyName.text = myRank.roleName;
		if (myRank.companyName != string.Empty)
		{
			MyCompanyName.text = myRank.companyName;
		}
		else
		{
			MyCompanyName.text = Localization.findLocText("26004");
		}
		// Data type 3 adds a localized prefix to the score; both forms end with the same localized
		// suffix.
		if (dataType == 3)
		{
			MyTextVotes.text = Localization.findLocText("19182") + myRank.roleScore.ToString() + Localization.findLocText("19037");
		}
		else
		{
			MyTextVotes.text = myRank.roleScore.ToString() + Localization.findLocText("19037");
		}
		
		// Ranks 1 to 3 show an icon looked up by the rank. Any other value, including 0, is
		// formatted into a localized template as text.
		if (myRank.roleRank == 1)
		{
			MyImageRank.gameObject.SetActive(true);
			MyTextRank.gameObject.SetActive(false);
			MyImageRank.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRankIcon("1");
		}
		else if (myRank.roleRank == 2)
		{
			MyImageRank.gameObject.SetActive(true);
			MyTextRank.gameObject.SetActive(false);
			MyImageRank.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRankIcon("2");
		}
		else if (myRank.roleRank == 3)
		{
			MyImageRank.gameObject.SetActive(true);
			MyTextRank.gameObject.SetActive(false);
			MyImageRank.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRankIcon("3");
		}
		else
		{
			MyImageRank.gameObject.SetActive(false);
			MyTextRank.gameObject.SetActive(true);
			MyTextRank.text = string.Format(Localization.findLocText("16007"),myRank.roleRank.ToString());
		}
	}
	
	/// <summary>
	/// Switching on requests page 1 of chart 3 with the current view and data type. Switching off
	/// defers to UpdateChartType.
	/// </summary>
	public void OnClickCompanyRank(bool isTog)
	{
		CompanyRank = isTog;
		if (isTog)
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondRank(1, 3, mViewType, mBeautyDataType);
		}
		else
		{
			StartCoroutine(UpdateChartType());
		}
	}
	
	public void OnClickFriendRank(bool isTog)
	{
		FriendRank = isTog;
		if (isTog)
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondRank(1, 2, mViewType, mBeautyDataType);
		}
		else
		{
			StartCoroutine(UpdateChartType());
		}
	}
	
	/// <summary>
	/// Waiting one fixed update lets another toggle that switched on in the same step set its flag
	/// before the check. Example: friend off then company on sends only the company request; friend
	/// off alone falls back to page 1 of chart 1.
	/// </summary>
	private IEnumerator UpdateChartType()
	{
		yield return new WaitForFixedUpdate();
		if(!CompanyRank && !FriendRank)
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestBeautySecondRank(1, 1, mViewType, mBeautyDataType);
		}
	}

	
	/// <summary>
	/// Null entries are skipped. A row can be clicked for voting only with data type 1 and a view
	/// type other than 1; the lambda captures v, so each row opens its own entry.
	/// </summary>
	private void LoadRankItem(rennotia.GS2C_Beauty_Second_Rank_Res.rank v,int dateType, int viewType)
	{
		if (v == null){
			return;
		}
		
		RankListItem item = (RankListItem)Instantiate(RankListItemPrefab);
		item.transform.SetParent(RankUIGrid, false);
		item.LoadItem(v,dateType, viewType);
		if (dateType == 1&& viewType != 1)
		{
			item.Btn.onClick.AddListener(() => {
				OnClickRankBtn(v);
			});
		}
	}

	/// <summary>
	/// Stores the row's roleId as the vote target and fills the vote panel. A null or empty company
	/// name shows a localized fallback. It then opens the backdrop, loads the girl in the listed
	/// clothes and swaps the list for the vote panel.
	/// </summary>
	private void OnClickRankBtn(rennotia.GS2C_Beauty_Second_Rank_Res.rank info)
	{
		 Debug.Log("!!!!!!!!!!!!!!!!!!!!" + info.roleName);
		mCurrentVoteRoleId = info.roleId;
		TextVoteGirlName.text = info.girlName;
		TextVoteTheme.text = ThemeName;
		TextVoteVotes.text = info.roleScore.ToString();
		TextVoteRank.text = info.roleRank.ToString();
		TextVoteBoy.text = info.roleName;
		FreeNum.text = mMyFreeNum.ToString();
		if (string.IsNullOrEmpty(info.companyName))
		{
			CompanyName.text = Localization.findLocText("26004");
		}
		else
		{
			CompanyName.text = info.companyName;
		}
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-2");
		LoadVoteGirlInfo(info.girlId, info.itemList);
		VoteGameObject.SetActive(true);
		RankList.SetActive(false);

	}

	/// <summary>
	/// Updates only the vote panel and the stored vote count, then shows the reward as item type 1.
	/// List rows change only on the next ranking reply.
	/// </summary>
	public void UpdateVoteInfo(GS2C_Beauty_Second_Vote_Res res)
	{
		mMyFreeNum = res.remainVotingNum;
		FreeNum.text = mMyFreeNum.ToString();
		TextVoteRank.text = res.targetNewRank.ToString();
		TextVoteVotes.text = res.targetNewTickets.ToString();
		UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam(){itemType = 1, itemCount = res.reward});
	}

	/// <summary>
	/// Declining does nothing. On yes, a Diamond balance below payMoney shows an error tip and
	/// sends nothing. Otherwise it resends the vote with true and records the purchase through
	/// TDGAOnPurchase.
	/// </summary>
	public void BeautySecondNoVote(int payMoney)
	{
		UIWindowMgr.showMessageBoxYN((bool obj)=>{
			if(obj)
			{
				if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < payMoney ) {
					UIWindowMgr.showErrorTips("50004", true);
					return;
				}
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestBeautySecondVote(mCurrentVoteRoleId, 2, true);
				Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BeautySecondVote.ToString(), 1, payMoney);
			}},string.Format( Localization.findLocText("19047"), payMoney),string.Empty, string.Empty);
	}
	/// <summary>
	/// One pooled character is reused across clicks. Each call resets its position and scale, turns
	/// it 180 degrees about Y and regenerates it from girlId with the given clothes.
	/// </summary>
	private void LoadVoteGirlInfo(int girlId, List<int> cloths)
	{
		if (gCharacterOne == null)
		{
			gCharacterOne = PoolManager.inst.getCharacterCustomOneProcessor();
			gCharacterOne.name = "CharacterOne";
		}
		gCharacterOne.gameObject.SetActive(true);
		gCharacterOne.transform.localPosition = new Vector3(-0.1f, 0.3f, 1.5f);
		gCharacterOne.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		gCharacterOne.transform.localScale = Vector3.one;
		gCharacterOne.generateCharacterFromConfig(girlId, string.Empty, cloths,  null);
	}

	/// <summary>
	/// Nulling the field after returning the character makes a later LoadVoteGirlInfo take a fresh
	/// one from the pool. The task camera and canvas are switched off before the window closes.
	/// </summary>
	public void OnClose(bool isCheckMainScene = false)
	{
		if (gCharacterOne != null)
		{
			PoolManager.inst.DestoryCharacterCustomOneProcessor(gCharacterOne);
			gCharacterOne = null;
		}
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		
		UIWindowMgr.close(this, false, isCheckMainScene);
	}

	void OnDestroy()
	{
		// Asks Unity to unload assets that nothing references any longer once this window is gone.
		Resources.UnloadUnusedAssets();
	}
}
