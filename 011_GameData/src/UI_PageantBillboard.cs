/*
 * Runs the billboard auction panel. A server enter response builds one toggle item per billboard.
 * Selecting an item fills the date, top-bidder and next-bid fields, and bid refresh pushes patch
 * the stored item data. The selected item and the computed next bid (minPrice) are shared by
 * selection, refresh and the auction button, so a bid can be sent only after an item has been
 * selected. The return button asks the server for the pageant screen, and exit closes this window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class UI_PageantBillboard : MonoBehaviour
{
	public ToggleGroup BillboardGroup;
	public BillboardItem BillboardItemPrefab;

	public UIText TextDate;
	public GameObject BillboardPriceInfo;
	public GameObject MyHightestPrice;
	public UIText HightestPrice;
	public UIText TextHightestName;
	public UIText CompanyName;

	public UIText TextDateTwo;
	public TimeRefresh TextTimeLeft;
	public UIText TextMyPrice;
	public Button ButtonAuction;
	public Button ButtonReturn;
	public Button ButtonExit;

	/// <summary>
	/// Item whose data is on screen. It stays null until the first selection, and while it is null
	/// the auction button and the refresh redraw do nothing.
	/// </summary>
	private BillboardItem mCurrentBillboard;
	private int mCurrentBuyPrice;
	/// <summary>
	/// Next allowed bid for the selected billboard, which the auction button checks the player's
	/// money against. It starts at 100, the same value a board with no bid yields.
	/// </summary>
	private int minPrice = 100;
	private List<BillboardItem> mBillboardData = new List<BillboardItem>();

	void Awake()
	{
		TextMyPrice.text = "0";
		ButtonAuction.onClick.AddListener (OnClickAuctionBtn);
		ButtonReturn.onClick.AddListener (OnClickReturnBtn);
		ButtonExit.onClick.AddListener (OnClickExitBtn);
		Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup (transform);
	}

	public void BillboardEnter(GS2C_Beauty_Enter_BillBoard_Info_Res res)
	{
		bool first = true;
		mBillboardData.Clear ();
		HelpUtil.DelListInfo (BillboardGroup.transform);
		foreach (GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard data in res.billboardInfo) {
			
			var obj = UnityEngine.Object.Instantiate (BillboardItemPrefab);
			obj.transform.SetParent (BillboardGroup.transform,false);
			obj.MToggle.group = BillboardGroup;
			obj.LoadItemInfo (this, data);
			// Only the first created item is switched on, so the shared toggle group starts with
			// one billboard selected.
			if (first) {
				obj.MToggle.isOn = true;
				first = false;
			}
			mBillboardData.Add (obj);
		}

	}

	public void OnClickBillBoardBtn(bool isChange,BillboardItem item)
	{
		// Only the toggle turning on refreshes the panel, so the off event of the previously
		// selected item changes nothing.
		if (isChange) {
			var data = item.data;
			DateTime timeS;
			HelpUtil.JsTime2CSharpDateTime (data.startTime, out timeS);
			DateTime timeE;
			HelpUtil.JsTime2CSharpDateTime (data.endTime, out timeE);

			// Only hours are shown, so a start of 14:30 displays as 14:00. The second text uses a
			// dash where the first uses a tilde.
			TextDate.text = string.Format (Localization.findLocText("26002"),timeS.Month,timeS.Day)
				+ " " + timeS.Hour + ":00 ~ " + timeE.Hour + ":00";
			TextDateTwo.text = string.Format (Localization.findLocText("26002"),timeS.Month,timeS.Day)
				+ " " + timeS.Hour + ":00 - " + timeE.Hour + ":00";
			TextTimeLeft.setRefreshTime (data.startTime);
			TextHightestName.text = data.bidRoleName;

			// When the player holds the top bid, the price row is swapped for the
			// own-highest-price marker.
			if (data.bidRoleId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID) {
				HightestPrice.transform.parent.gameObject.SetActive (false);
				MyHightestPrice.SetActive (true);
			} else {
				MyHightestPrice.SetActive (false);
				HightestPrice.transform.parent.gameObject.SetActive (true);
				HightestPrice.text = data.bidMoney.ToString ();
			}

			// The next bid adds a step to the current bid. For bidMoney 10000, 10000^0.6 is about
			// 251.2, which divided by 10 and truncated gives 25; times 100 is 2500, and adding 100
			// and 10000 gives 12600. A bid of 0 gives 100.
			int price = (int)(Mathf.Pow (data.bidMoney, 0.6f) / 10f) * 100 + 100 + data.bidMoney;
			TextMyPrice.text = price.ToString ();
			if (item.data.companyName != null && item.data.companyName != string.Empty) {
				CompanyName.text = item.data.companyName;
			} else {
				CompanyName.text = Localization.findLocText ("26004");
			}
			// Bid details appear only when a bidder id above zero is set.
			BillboardPriceInfo.SetActive (data.bidRoleId > 0);
			minPrice = price;
			mCurrentBillboard = item;
		}
	}

	public void UpdateBillboardPrice(GS2C_Beauty_BillBoard_Bid_Refresh_Res res)
	{
		// Null refreshes, or refreshes arriving before any selection, are dropped.
		if (res != null && mCurrentBillboard != null) {
			bool samePage = mCurrentBillboard.data.boardId == res.boardId;
			// A refresh for the shown board rewrites its data and reruns the selection handler to
			// redraw. Refreshes for other boards only patch the first item with that board id, and
			// the new values appear when that item is next selected.
			if (samePage) {
				mCurrentBillboard.data.bidRoleId = res.bidRoleId;
				mCurrentBillboard.data.bidRoleName = res.bidRoleName;
				mCurrentBillboard.data.bidMoney = res.bidMoney;
				mCurrentBillboard.data.companyName = res.companyName;
				OnClickBillBoardBtn (samePage, mCurrentBillboard);
			} else {
				foreach (BillboardItem item in mBillboardData) {
					if (item.data.boardId == res.boardId) {
						item.data.bidMoney = res.bidMoney;
						item.data.bidRoleId = res.bidRoleId;
						item.data.bidRoleName = res.bidRoleName;
						item.data.companyName = res.companyName;
						break;
					}
				}
			}
		}
	}

	public void OnClickAuctionBtn()
	{
		string text = TextMyPrice.text;
		if (mCurrentBillboard == null || text == null || text == string.Empty) {
			return;
		}
		// The bid sent is the displayed next-bid text, while the money check uses minPrice; both
		// were set by the same selection.
		int price = int.Parse (text);

		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < minPrice) {
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips (90001);
			return;
		}
		mCurrentBuyPrice = price;
		NetSender.Instance.RequestBeautyBuyBillBoardInfo (mCurrentBillboard.data.boardId, price);
	}

	public void OnClickReturnBtn()
	{
		UIWindowMgr.showWaiting ();
		NetSender.Instance.RequestPageant ();
	}

	public void OnClickExitBtn()
	{
		UIWindowMgr.close (this, false, true);
	}
}
