using System;

using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;
using UnityEngine.Events;
using Object = UnityEngine.Object;

/// <summary>
/// 充值界面
/// </summary>
public class UI_Recharge : MonoBehaviour {
    public Transform UIGrid;
    public RechargeItem MRechargeItem;

    //显示充值钻石界面
    public void ShowRechargeInfo()
    {
        // The grid is cleared and rebuilt each time. VIP items come first, then month cards, then
        // recharge packs.
        HelpUtil.DelListInfo(UIGrid);

        List<CommodityData> monthVip = ShopDataManager.GetCommodityList(CommodityType.MonthVip);
        if (monthVip != null && monthVip.Count > 0)
        {
            foreach (var v in monthVip)
            {
                LoadRechargeItem(v);
            }
        }

        List<CommodityData> monCard = ShopDataManager.GetCommodityList(CommodityType.MonthCard);
        if (monCard != null && monCard.Count > 0)
        {
            foreach (var v in monCard)
            {
                LoadRechargeItem(v);
            }
        }

        List<CommodityData> recharge = ShopDataManager.GetCommodityList(CommodityType.Recharge);
        if (recharge != null && recharge.Count > 0)
        {
            foreach (var v in recharge)
            {
                LoadRechargeItem(v);
            }
        }     
    }

    private void LoadRechargeItem(CommodityData v)
    {
        var rechargeItem = Instantiate(MRechargeItem);
        rechargeItem.transform.SetParent(UIGrid, false);
        rechargeItem.Init(v);
        // Month VIP and month card tiles open the VIP window through CheckBtn. Only recharge tiles
        // place an order through BuyBtn.
        if (v.comType == CommodityType.MonthVip || v.comType == CommodityType.MonthCard)
        {
            rechargeItem.CheckBtn.onClick.AddListener(() =>
            {
                UIWindowMgr.open<UI_MonthVip>((UI_MonthVip obj) =>
                {
                    obj.ShowMonthVip(ShopDataManager.VipInfo);

                    // The top-up window is closed after the VIP window opens.
                    UI_IngotBuyMoneyOrEnergy unit = UIWindowMgr.GetUIWindow<UI_IngotBuyMoneyOrEnergy>();
                    if (unit != null)
                    {
                        UIWindowMgr.close(unit);
                    }
                });
            });
        }
        else
        {
            rechargeItem.BuyBtn.onClick.AddListener(() =>
            {
                NetSender.Instance.RequestPayAddOrder(v
                    , GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString()
                );
            });
        }
    }

    //购买成功刷新充值界面
    public void UpdateRechargeItem(CommodityData v)
    {
        // Only the first tile with a matching ItemID is refreshed. Tiles that are not in the grid
        // are ignored.
        RechargeItem[] items = UIGrid.GetComponentsInChildren<RechargeItem>();
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].MCommodityData.ItemID == v.ItemID)
            {
                items[i].Init(v);
                break;
            }
        }
    }
}
