/*
 * Welfare window that hosts several tab panels in one toggle group. Awake opens the daily draw
 * tab, builds one gift tab per preferential package still on sale, asks the server for redeem
 * codes, and shows the house tab when needed. Redeem tabs are added later, in DuiHuanCodeListRes,
 * when that reply arrives. Each tab's toggle activates its panel, and daily draw data flows from
 * the server through DailyLoginInResPonse into UI_DailyDraw.
 */
using System;
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_Welfare : MonoBehaviour
{
	public UI_DailyDraw uiDailyDraw;

	public UI_FirstChargeGift uiFirstChargeGift;

	public UI_WelfareGift uiWelfareGift;

	public UI_RedeemGift uiRedeemGift;

	public UI_BuyHouse uiBuyHouse;

	public ToggleGroup toggleGroup;

	public ToggleRedeem TogglePrefab;

	public GameObject ToggleFirstCharge;

	public GameObject ToggleBuyHouse;
	
	public Toggle ToggleWelfareGift;
	
	public void Awake()
	{
		Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
		// Sends the first login package request; its reply comes back through
		// DailyLoginInResPonse.
		OnToggleDailyLoginIn(true);
		ToggleFirstCharge.SetActive(false);
		
		LoadPackageInfo();
		
		NetSender.Instance.RequestDuiHuanCodeList();
		
		LoadHousePacket();
	}

	public void LoadHousePacket()
	{
		// The buy-house toggle is switched on only when PlayerRoomsInfoDic has no entry for key
		// 101; otherwise it is left as it is.
		if (Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(101))
		{
			return;
		}
		ToggleBuyHouse.SetActive(true);
	}

	public void OnToggleBuyHouse(bool isOn)
	{
		uiBuyHouse.gameObject.SetActive(isOn);
	}

	public void SetBtnState()
	{
		UIWindowMgr.showTips("90024", true);
		uiBuyHouse.SetBtnGrey();
	}

	public void OnOpen()
	{
		Globals.Instance.mPushMessageManager.RefreshPushUI("UI_Welfare");
	}
	
	private void LoadPackageInfo()
	{
		if (Globals.Instance.MGameDataManager.PreferentialData != null
		    && Globals.Instance.MGameDataManager.PreferentialData.Count > 0)
		{
			foreach (Preferential_Package_Res.Package_Info temp in Globals.Instance.MGameDataManager.PreferentialData)
			{
				LoadWelfareGiftItem(temp);
			}
		}
	}

	/// <summary>
	/// A package whose commodity list is empty gets no tab. For a time-limited package the sale
	/// ends TimeLimit hours after countTime: a 24-hour limit starting at 10:00 ends at 10:00 the
	/// next day, and after that no tab is made.
	/// </summary>
	private void LoadWelfareGiftItem(Preferential_Package_Res.Package_Info v)
	{
		List<CommodityData> commodityDatas = ShopDataManager.GetCommodityList((CommodityType)v.packagePayPoint);
		
		if (commodityDatas != null && commodityDatas.Count > 0)
		{
			CommodityData cData = commodityDatas[0];

			if (cData.isTimeLimit)
			{
				DateTime startTime = DateTime.Now;
				HelpUtil.JsTime2CSharpDateTime(v.countTime, out startTime);
				DateTime endTime = startTime.AddHours((double) cData.TimeLimit);
				DateTime now = DateTime.Now;
				if (now.CompareTo(endTime) > 0)
				{
					return;
				}
			}

			// ToggleWelfareGift serves as a template; the clone must have children named
			// Background and Label.
			GameObject giftObj = (GameObject.Instantiate(ToggleWelfareGift.gameObject) as GameObject);
			giftObj.transform.SetParent(this.toggleGroup.transform, false);
			giftObj.SetActive(true);
			
			Image bgImg = giftObj.transform.Find("Background").GetComponent<Image>();
			bgImg.sprite = Globals.Instance.mSpriteDatabaseManager.getWelfareIcon(cData.BasicData.Icon);
			
			UIText labelText = giftObj.transform.Find("Label").GetComponent<UIText>();
			labelText.text = cData.BasicData.Name;

			Toggle giftToggle = giftObj.GetComponent<Toggle>();
			giftToggle.group = this.toggleGroup;
			// The closure keeps this package, so turning the tab on fills UI_WelfareGift with it
			// and turning it off hides that panel.
			giftToggle.onValueChanged.AddListener(delegate(bool arg0)
			{
				if (arg0)
				{
					uiWelfareGift.Init(v);
				}
				else
				{
					uiWelfareGift.gameObject.SetActive(false);
				}
			});
		}
	}
	
	public void DuiHuanCodeListRes(GS2C_Get_RedeemLst_Res res)
	{
		// One redeem tab per entry in the reply; each ToggleRedeem is given this window to call
		// back into.
		foreach (GS2C_Get_RedeemLst_Res.RedeemInfo info in res.redeemInfoLst)
		{
			ToggleRedeem toggleRedeem = Instantiate(TogglePrefab);
			toggleRedeem.transform.SetParent(toggleGroup.transform, false);
			toggleRedeem.gameObject.SetActive(true);
			
			toggleRedeem.Init(this, info);
		}
	}
	
	public void OnToggleDailyLoginIn(bool isOn)
	{
		uiDailyDraw.gameObject.SetActive(isOn);
		// Each time the tab is switched on, a fresh request is sent behind a waiting indicator.
		if (isOn)
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestLoginPackageList();// 每日登录领奖信息
		}
	}
	
	public void DailyLoginInResPonse(GS2C_Login_Package_List_Res res)
	{
		uiDailyDraw.InitDailyReward(res);
	}

	
	public void OnToggleFirstChargeGift(bool isOn)
	{
		uiFirstChargeGift.gameObject.SetActive(isOn);
	}
	
	public void OnToggleRedeemGift(bool isOn)
	{
		uiRedeemGift.gameObject.SetActive(isOn);
	}

	public void OnClickGoHome()
	{
		UIWindowMgr.close(this);
	}
	
}
