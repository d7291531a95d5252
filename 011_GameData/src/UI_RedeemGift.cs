/*
 * Redeem-code tab: Init shows the pack name and rebuilds the reward grid, while the input field
 * and the button check the typed code against the pack's batchId before it is sent to the server.
 */
using DG.Tweening;
using System;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_RedeemGift : MonoBehaviour
{
	public UIText packName;
	public GridLayoutGroup group;
	public ItemCommon itemPrefab;
	public InputField redeemCode;
	public UIText errorTip;
	
	private GS2C_Get_RedeemLst_Res.RedeemInfo info_;
	
	
	
	
	
	private void Start()
	{
	}

	private void Update()
	{
	}
	
	public void Init(GS2C_Get_RedeemLst_Res.RedeemInfo info)
	{
		info_ = info;
		packName.text = info.packName;
		HelpUtil.DelListInfo(group.transform);
		
		foreach (GS2C_Get_RedeemLst_Res.PackInfo pack in info.packInfo)
		{
			if (pack != null)
			{
				ItemCommon item = Instantiate(itemPrefab);
				item.transform.SetParent(group.transform, false);
				item.gameObject.SetActive(true);
				// Type 901 is shown as an item by id; every other type goes to InitResouce, with
				// the type as the resource kind.
				if (pack.type == 901)
				{
					item.Init(pack.itemId, pack.num);
				}
				else
				{
					item.InitResouce(pack.type, pack.num);
				}
			}
		}
	}
	
	public void OnClickRedeem()
	{
		// The code must contain batchId somewhere in it; a code without it gets a tip and no
		// request is sent.
		if (!redeemCode.text.Contains(info_.batchId))
		{
			UIWindowMgr.showTips("1075", true);
			return;
		}
		
		if (redeemCode.text.Length <= 0)
		{
			UIWindowMgr.showTips("1074", true);
			return;
		}
		
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestDuiHuanCode(redeemCode.text);
	}
	
	public void InputCheck()
	{
		// The error tip appears only once the input is at least as long as batchId, so a partly
		// typed prefix shows no error.
		if (redeemCode.text.Length >= info_.batchId.Length)
		{
			errorTip.gameObject.SetActive(!redeemCode.text.Contains(info_.batchId));
		}
		else
		{
			errorTip.gameObject.SetActive(false);
		}
	}
}
