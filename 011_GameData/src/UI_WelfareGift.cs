/*
 * Detail panel for one preferential package, filled by Init when its tab in UI_Welfare is turned
 * on. Init reads the first shop commodity for the package's pay point and shows its name, end time
 * or description, reward entries and prices. It then calls UpdateBuyStatus to decide whether the
 * buy button shows. OnClickBuyBtn uses the stored package to place a payment order for that same
 * commodity.
 */
using System;
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_WelfareGift : MonoBehaviour
{

	public UIText GiftName;
	public UIText GiftCountDownTime;
	public Button BuyBtn;
	public Transform GiftUIGrid;
	public WelfareGiftItem GiftItem;
	public UIText OldCost;
	public UIText NewCost;
	
	
	private Preferential_Package_Res.Package_Info pInfo;
	
	
	
	public void Init(Preferential_Package_Res.Package_Info v)
	{
		pInfo = v;
		List<CommodityData> commodityDatas = ShopDataManager.GetCommodityList((CommodityType)v.packagePayPoint);
		
		if (commodityDatas != null && commodityDatas.Count > 0)
		{
			CommodityData cData = commodityDatas[0];
			GiftName.text = cData.BasicData.Name;
			
			if (cData.isTimeLimit)
			{
				DateTime startTime = DateTime.Now;
				HelpUtil.JsTime2CSharpDateTime(v.countTime, out startTime);
				DateTime endTime = startTime.AddHours((double) cData.TimeLimit);
				// The description serves as a format string, and the end time (countTime plus
				// TimeLimit hours) fills its {0} slot.
				GiftCountDownTime.text = string.Format(commodityDatas[0].BasicData.Description, endTime.ToString("yyyy/MM/dd HH:mm:ss"));
			}
			else
			{
				GiftCountDownTime.text = commodityDatas[0].BasicData.Description;
			}
			
			string virtualCurrency = commodityDatas[0].virtualCurrency;
			// Entries are separated by '|'; each is a comma-separated reward that
			// WelfareGiftItem.Init parses.
			string[] parrs = virtualCurrency.Split('|');
			
			HelpUtil.DelListInfo(GiftUIGrid);
			
			foreach (string par in parrs)
			{
				WelfareGiftItem wgi = Instantiate(GiftItem);
				wgi.transform.SetParent(GiftUIGrid, false);
				wgi.gameObject.SetActive(true);
				wgi.Init(par);
			}

			// The old price is shown as five times the current one: a currencyNum of "1.99" gives
			// "9.95".
			OldCost.text = commodityDatas[0].currencyType + " " + (StrParser.ParseFloat(commodityDatas[0].currencyNum) * 5f).ToString("N2");
			NewCost.text = commodityDatas[0].currencyType + " " + commodityDatas[0].currencyNum;
		}
		
		// The button is shown only while the pack is unbought, as the stored package list says;
		// v is the tab's copy, older than a purchase made since the tab was built.
		UpdateBuyStatus();

		this.gameObject.SetActive(true);
	}
	
	public void OnClickBuyBtn()
	{
		// A package already marked as bought sends no order.
		if (pInfo != null && pInfo.packageStatus)
		{
			return;
		}
		
		List<CommodityData> commodityDatas = ShopDataManager.GetCommodityList((CommodityType) pInfo.packagePayPoint);
		NetSender.Instance.RequestPayAddOrder(commodityDatas[0], GameDefines.OutPutChannelsIdentity,
			GameDefines.OutputVerDefs.ToString());
	}

	/// <summary>
	/// Only the first package in PreferentialData with the same pay point counts; with no match,
	/// the button stays hidden.
	/// </summary>
	public void UpdateBuyStatus()
	{
		bool visible = false;
		if (Globals.Instance.MGameDataManager.PreferentialData != null
		    && Globals.Instance.MGameDataManager.PreferentialData.Count > 0)
		{
			foreach (Preferential_Package_Res.Package_Info info in Globals.Instance.MGameDataManager.PreferentialData)
			{
				if (info.packagePayPoint == pInfo.packagePayPoint)
				{
					if (!info.packageStatus)
					{
						visible = true;
					}
					break;
				}
			}
		}
		
		BuyBtn.gameObject.SetActive(visible);
	}
}
