/*
 * Drives a window for two subscription kinds, VIP (type 1) and month card (type 2). Awake
 * instantiates the currency group and wires the buy, claim and close buttons. ShowMonthVip applies
 * the server's status for each type, stores each entry, and fills both benefit lists from config.
 * ShowReceiveInfo displays a claim result and keeps it, so that OnClickRecive can pass each reward
 * to the reward window. The buy and claim handlers read the stored entries, so they depend on
 * ShowMonthVip having run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class UI_MonthVip : MonoBehaviour
{
    public GameObject WealthGroup;
    public Transform WealthGroupTrans;
    public UnityEngine.UI.Button BackBtn;
    public GameObject MonthVipItem;
    public GameObject MonthCardBuyTips;
    public Transform MonthCardGrid;
    public UnityEngine.UI.Button MonthCardBuyBtn;
    public UnityEngine.UI.Button MonthCardReceiveBtn;
    public GameObject NoReceiveObj;
    public UIText MonthCardEndTime;
    public GameObject MonthCardGetObj;

    public GameObject VipBuyTips;
    public Transform VipGrid;
    public UnityEngine.UI.Button VipBuyBtn;
    public UnityEngine.UI.Button VipReceiveBtn;
    public GameObject NoVipReceiveObj;
    public UIText VipEndTime;
    public GameObject VipGetObj;

    public GameObject ReceiveInfo;
    public UnityEngine.UI.Button ReceiveBackBtn;
    public Transform ReceiveUIGrid;
    public GameObject ReceiveItem;

    /// <summary>
    /// These type codes are compared with MonthCard.type, Pay_Card_Month_Res.type and config
    /// Welfare_Type. Any other value matches no branch below.
    /// </summary>
    private static int VIP_TYPE = 1;
    private static int MONTH_CARD_TYPE = 2;

    /// <summary>
    /// These hold the latest server entry for each type, set in ShowMonthVip. The buy and claim
    /// handlers check their status and isReceive. ShowReceiveInfo clears isReceive after a claim.
    /// </summary>
    private rennotia.GS2C_Vip_Get_Player_Res.MonthCard vipInfoRes;
    private rennotia.GS2C_Vip_Get_Player_Res.MonthCard MonthCardInfoRes;

    /// <summary>
    /// Holds the last claim result, so OnClickRecive can replay its rewards after the panel closes.
    /// </summary>
    private rennotia.GS2C_Pay_Card_Month_Res res_;

	// Use this for initialization
	void Awake() 
    {
        // SetParent with false keeps the copy's local layout instead of its world position.
        GameObject o = GameObject.Instantiate<GameObject>(WealthGroup);
        o.transform.SetParent(WealthGroupTrans, false);


        // When status is true the card is already held, so a tip is shown and no order is made.
        // Otherwise the first month-card commodity is ordered, which needs the list to contain at
        // least one item.
        MonthCardBuyBtn.onClick.AddListener(delegate()
        {
            if (MonthCardInfoRes.status)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(22009);
                return;
            }

            List<CommodityData> m = ShopDataManager.GetCommodityList(CommodityType.MonthCard);
            NetSender.Instance.RequestPayAddOrder(m[0], GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString());
        });

        // isReceive false shows a tip. True sends a claim for the stored type. ShowReceiveInfo
        // sets the flag back to false when a result arrives.
        MonthCardReceiveBtn.onClick.AddListener(delegate()
        {
            if(!MonthCardInfoRes.isReceive)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(22008);
                return;
            }

            NetSender.Instance.C2GSRequestCardMonth(MonthCardInfoRes.type);
        });


        // Follows the same buy flow as the month card, using the VIP commodity list.
        VipBuyBtn.onClick.AddListener(delegate()
        {
            if (vipInfoRes.status)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(22009);
                return;
            }

             List<CommodityData> m = ShopDataManager.GetCommodityList(CommodityType.MonthVip);
             NetSender.Instance.RequestPayAddOrder(m[0], GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString());
        });

        // Follows the same claim flow as the month card, using the VIP entry.
        VipReceiveBtn.onClick.AddListener(delegate()
        {
            if(!vipInfoRes.isReceive)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(22008);
                return;
            }

            NetSender.Instance.C2GSRequestCardMonth(vipInfoRes.type);
        });

        ReceiveBackBtn.onClick.AddListener(delegate()
        {
            ReceiveInfo.SetActive(false);
        });

        BackBtn.onClick.AddListener(delegate()
        {
            UIWindowMgr.close(this, false, true);
        });

	}

    public void ShowMonthVip(rennotia.GS2C_Vip_Get_Player_Res res)
    {
        // Each entry updates only its own type's widgets. The buy tip and buy button show when
        // status is false. The receive button and get object show when it is true.
        foreach(rennotia.GS2C_Vip_Get_Player_Res.MonthCard m in res.monthCards)
        {
            if(m.type == VIP_TYPE)
            {
                VipBuyTips.SetActive(!m.status);
                ((Component)VipBuyBtn).gameObject.SetActive(!m.status);
                ((Component)VipReceiveBtn).gameObject.SetActive(m.status);
                VipGetObj.SetActive(m.status);
                if(m.status)
                {
                    // Active exactly when isReceive is true, and cleared again by ShowReceiveInfo.
                    NoVipReceiveObj.SetActive(m.isReceive);

                    // The Now value is replaced through the out parameter. The date is shown as
                    // zero-padded year-month-day.
                    DateTime dt = System.DateTime.Now;
                    HelpUtil.JsTime2CSharpDateTime(m.endTime, out dt);
                    VipEndTime.text = Localization.findLocText("22014") + dt.ToString("yyyy-MM-dd");
                }
                // The entry is stored even when status is false, so the buy handler can read it.
                vipInfoRes = m;
            }
            else if(m.type == MONTH_CARD_TYPE)
            {
                MonthCardBuyTips.SetActive(!m.status);
                ((Component)MonthCardBuyBtn).gameObject.SetActive(!m.status);
                ((Component)MonthCardReceiveBtn).gameObject.SetActive(m.status);
                MonthCardGetObj.SetActive(m.status);

                if(m.status)
                {
                    NoReceiveObj.SetActive(m.isReceive);

                    DateTime dt = System.DateTime.Now;
                    HelpUtil.JsTime2CSharpDateTime(m.endTime, out dt);
                    MonthCardEndTime.text = Localization.findLocText("22013") + dt.ToString("yyyy-MM-dd");
                }
                MonthCardInfoRes = m;
            }
        }

        HelpUtil.DelListInfo(MonthCardGrid);
        HelpUtil.DelListInfo(VipGrid);
        foreach(g_vip_info c in GameMgr.inst.g_vip_info_k.Values)
        {
            if(c.Is_Effective == 0) continue;

            GameObject o = GameObject.Instantiate<GameObject>(MonthVipItem);
            // The MonthVipItem prefab's root must carry a UIText, because the text is set on it
            // directly.
            UIText t = ((Component)o.transform).GetComponent<UIText>();
            t.text = c.Welfare_Info;
            
            if(c.Welfare_Type == VIP_TYPE)
            {
                o.transform.SetParent(VipGrid, false);
            }
            else if(c.Welfare_Type == MONTH_CARD_TYPE)
            {
                o.transform.SetParent(MonthCardGrid, false);
            }
        }
    }

    /// <summary>
    /// Handles a claim result. It clears the pending flag and indicator for the claimed type, opens
    /// ReceiveInfo, and builds one row per reward.
    /// </summary>
    public void ShowReceiveInfo(rennotia.GS2C_Pay_Card_Month_Res res)
    {
        res_ = res;
        if(res.type == VIP_TYPE)
        {
            vipInfoRes.isReceive = false;
            NoVipReceiveObj.SetActive(false);
        }
        else if(res.type == MONTH_CARD_TYPE)
        {
            MonthCardInfoRes.isReceive = false;
            NoReceiveObj.SetActive(false);
        }

        ReceiveInfo.SetActive(true);

        HelpUtil.DelListInfo(ReceiveUIGrid);
        foreach(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info info in res.rewardInfo)
        {
            GameObject o = GameObject.Instantiate<GameObject>(ReceiveItem);

            o.transform.SetParent(ReceiveUIGrid, false);
            // ReceiveItem must have children named Name, Icon and Num, each carrying the component
            // requested here.
            UIText name = ((Component)o.transform.Find("Name")).GetComponent<UIText>();
            Image icon = ((Component)o.transform.Find("Icon")).GetComponent<Image>();
            UIText num = ((Component)o.transform.Find("Num")).GetComponent<UIText>();

            // Types 1 and 2 put the amount in the name text with a fixed currency icon and hide
            // Num. Type 901 looks up the item config by itemId and shows its localized name, icon
            // and count. Other types leave the row as instantiated.
            switch (info.itemType)
            {
                case 1:
                    {
                        ((Component)name).gameObject.SetActive(true);
                        ((Component)icon).gameObject.SetActive(true);
                        ((Component)num).gameObject.SetActive(false);
                        name.text = "<color=#F9ABAB>x " + info.itemNum.ToString() + "</color>";
                        icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
                    }
                    break;
                case 2:
                    {
                        ((Component)name).gameObject.SetActive(true);
                        ((Component)icon).gameObject.SetActive(true);
                        ((Component)num).gameObject.SetActive(false);
                        name.text = "<color=#F9ABAB>x " + info.itemNum.ToString() + "</color>";
                        icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
                        // Positive amounts of type 2 are also reported through TDGAOnReward under
                        // the MonthVip reward type.
                        if (info.itemNum > 0)
                        {
                            Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(info.itemNum, GameEnumManager.TDGARewardType.MonthVip.ToString());
                        }
                    }
                    break;
                case 901:
                    {
                        ((Component)num).gameObject.SetActive(true);

                        g_item item = GameMgr.inst.g_item_k[info.itemId];
                        name.text = "<color=#F9ABAB>" + Localization.findLocText(item.Item_Name) + "</color>";
                        icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(item.Icon);
                        num.text = "<color=#F9ABAB>" + info.itemNum.ToString() + "</color>";

                        ((Component)name).gameObject.SetActive(true);
                        ((Component)icon).gameObject.SetActive(true);
                    }
                    break;

                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Closes the panel and calls ShowReward once per reward in the result stored by
    /// ShowReceiveInfo, so it must follow that call. Types 1 and 2 use the type code as the item
    /// id, type 901 uses the real itemId, and other types are skipped.
    /// </summary>
    public void OnClickRecive()
    {
        ReceiveInfo.SetActive(false);

        foreach(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info info in res_.rewardInfo)
        {
            // A new param is made for each reward, so the ShowReward calls never share one object.
            PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
            switch (info.itemType)
            {
                case 1:
                    param.itemType = 1;
                    param.itemId = 1;
                    param.itemCount = info.itemNum;

                    UIWindowMgr.ShowReward(param);
                    break;
                case 2:
                    param.itemType = 2;
                    param.itemId = 2;
                    param.itemCount = info.itemNum;

                    UIWindowMgr.ShowReward(param);
                    break;
                case 901:
                    param.itemType = 901;
                    param.itemId = info.itemId;
                    param.itemCount = info.itemNum;

                    UIWindowMgr.ShowReward(param);
                    break;
            }
        }
    }

}
