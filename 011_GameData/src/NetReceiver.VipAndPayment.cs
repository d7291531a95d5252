/*
 * Turns server responses and pushes about ingot exchange, VIP status, the item mall, real-money
 * recharge, inventory, player role and girl data into client state and UI updates. Every handler
 * is bound by PacketHandlerAttribute to an opcode and a response type, and reads pak.m_object as
 * that type. Most act only when errorCode equals PacketErrorCode.SUCCESS. A recharge runs across
 * several handlers: the order response records the server order id on
 * ShopDataManager.PayCommodityData and starts the build's payment SDK, and the result handlers
 * later match that id before showing rewards and dropping the pending commodity. Shared state
 * lives in MGUIDataManager.mIngotExData, ShopDataManager, ItemDataManager and MGameDataManager,
 * and _mPublisher passes changes on to listeners.
 */
using System;
using UnityEngine;
using ProtoBuf;
using rennotia;
using LitJson;




public partial class NetReceiver : Singleton<NetReceiver>
{
    /*-------------------------------------------------------------------------NetJar SystemBegin---------------------------------------------------------------------*/


    [PacketHandlerAttribute((int)PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, typeof(GS2C_Ingot_Exchange_Get_Exchange_Info_Res))]
    public void ReceiveIngotExchangeGetExchangeInfo(Packet pak)
    {
        // On success the four exchange figures are copied straight from the response. On failure
        // only curExchangeTimes is reset to 0, and the other fields keep their previous values.
        GS2C_Ingot_Exchange_Get_Exchange_Info_Res res = (GS2C_Ingot_Exchange_Get_Exchange_Info_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.consumeIngot = res.consumeIngot;
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = res.exchangeMaxNumber;
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney = res.getMoney;
        }
        else
        {
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, typeof(GS2C_Ingot_Exchange_Is_Exchange_Res))]
    public void ReceiveIngotExchangeIsExchange(Packet pak)
    {
        // A success here updates the two counts and the isExchange flag but leaves consumeIngot
        // and getMoney as they were. The failure rule is the same as in the exchange info handler
        // above.
        GS2C_Ingot_Exchange_Is_Exchange_Res res = (GS2C_Ingot_Exchange_Is_Exchange_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = res.exchangeMaxNumber;
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.isExchange = res.isExchange;
        }
        else
        {
            Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }
    [PacketHandlerAttribute((int)PacketOpcode.VIP_GET_INFO_LIST_REQ, typeof(GS2C_Vip_Get_List_Res))]
    public void ReceiveVipInfoList(Packet pak)
    {
        GS2C_Vip_Get_List_Res res = (GS2C_Vip_Get_List_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {

        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.VIP_GET_INFO_REQ, typeof(GS2C_Vip_Get_Info_Res))]
    public void ReceiveVipInfo(Packet pak)
    {
        GS2C_Vip_Get_Info_Res res = (GS2C_Vip_Get_Info_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {

        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(GS2C_Vip_Get_Player_Res))]
    public void ReceivePlayerVipInfo(Packet pak)
    {
        // The whole response object is kept as ShopDataManager.VipInfo, so later readers see the
        // latest server copy. If the month VIP window is open it is redrawn from this response;
        // otherwise the dormitory's phone tip effect is rechecked instead, so exactly one of the
        // two refreshes runs per success.
        GS2C_Vip_Get_Player_Res res = (GS2C_Vip_Get_Player_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            ShopDataManager.VipInfo = res;
            UI_MonthVip monthVip = UIWindowMgr.GetUIWindow<UI_MonthVip>();
            if (monthVip != null)
            {
                monthVip.ShowMonthVip(res);
            }
            else
            {
                Singleton<Globals>.Instance.UISTown.MUIDormitory.CheckPhoneTipsEffect();
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.ITEMMALL_GET_GOODS_REQ, typeof(GS2C_ItemMall_Get_Goods_Res))]
    public void ReceiveVipStoreGameItems(Packet pak)
    {
        // The goods list itself is not stored here; listeners are only told through
        // NotifyReqIAPInfo that the mall response arrived.
        GS2C_ItemMall_Get_Goods_Res res = (GS2C_ItemMall_Get_Goods_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
			_mPublisher.NotifyReqIAPInfo();
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.ITEMMALL_BUY_REQ, typeof(GS2C_ItemMall_Buy_Res))]
    public void ReceiveVipStoreBuyGameItem(Packet pak)
    {
        GS2C_ItemMall_Buy_Res res = (GS2C_ItemMall_Buy_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            string msg = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20900003);
            // The forwarded code is always SUCCESS on this path, and no item payload is passed, so
            // listeners refresh from their own item data.
            _mPublisher.NotifyUpdatePackageItem(res.errorCode, null);
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_GET_GOODS_REQ, typeof(GS2C_Pay_Get_Goods_Res))]
    public void ReceiveVipStoreRechargeInfo(Packet pak)
    {
        // The commodity table is cleared before refilling, so goods the server no longer sends
        // disappear instead of lingering. Each entry is built from its server record and stored
        // under its payPoint cast to CommodityType.
        GS2C_Pay_Get_Goods_Res res = (GS2C_Pay_Get_Goods_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            ShopDataManager.ClearCommodityDatas();
            foreach (GS2C_Pay_Get_Goods_Res.PayGoodInfo info in res.goods)
            {
                CommodityData data = new CommodityData();
                data.UpdateFromServerData(info);
                ShopDataManager.UpdateCommodityData((CommodityType)info.payPoint, data);
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_ADD_ORDER_REQ, typeof(GS2C_Pay_Add_Order_Res))]
    public void ReceivePayAddOrder(Packet pak)
    {
        // First step of a recharge: the server has created an order for the commodity the player
        // picked. PayCommodityData is dereferenced without a null check, so it must be set before
        // the order request is sent. The order id stored on it is what the result handlers compare
        // against their res.orderId before showing rewards.
        GS2C_Pay_Add_Order_Res res = (GS2C_Pay_Add_Order_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Debug.Log("[GUIVipStore]: ReceivePayAddOrder orderId " + res.orderId);
            ShopDataManager.PayCommodityData.orderId = res.orderId;
            // Exactly one SDK call runs, chosen by the build's OutputVerDefs. A build type not
            // listed here starts no payment but still reaches the analytics call below. The iOS
            // store branch shows the waiting indicator and does not hide it at the end of this
            // method, so it stays open until the receipt result handler closes it.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
            {
                UIWindowMgr.showWaiting();
                U3dIOSSendToSdk.BuyProductClick(res.paymentCode, res.orderId);

            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
            {
                // Argument order differs from one SDK wrapper to the next: the order id comes
                // first here, but the commodity name comes first in some calls below. Each call
                // has to keep its own wrapper's order.
                U3dSendToSdk.GooglePayReq(res.orderId, res.paymentCode);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Alipay)
            {
                U3dSendToSdk.AlipayPayReq(res.paymentCode);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                U3dSendToSdk.OppoSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.ItemID.ToString(), ShopDataManager.PayCommodityData.currencyNum, ShopDataManager.PayCommodityData.BasicData.Description, ShopDataManager.PayCommodityData.BasicData.Name);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
            {
                U3dSendToSdk.HuaweiSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.BasicData.Name, ShopDataManager.PayCommodityData.BasicData.Description, ShopDataManager.PayCommodityData.currencyNum, ShopDataManager.PayCommodityData.ItemID.ToString(), res.paymentCode);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)//360
            {
				// In this branch paymentCode is a JSON object rather than a plain code. token_id
				// and order_token are read from it, and a value whose text is "0" counts as
				// absent, so the SDK gets an empty string instead. Example:
				// {"token_id":"abc","order_token":0} gives tokenId "abc" and orderToken "".
				string tokenId = string.Empty;
				string orderToken = string.Empty;
				// JsonMapper.ToObject throws on text that is not valid JSON, which ends the
				// handler before the SDK call.
				JsonData jd = JsonMapper.ToObject(res.paymentCode);
				JsonData tokenIdJD = jd["token_id"];
				if(tokenIdJD != null && !tokenIdJD.ToString().Equals("0"))
				{
					tokenId = tokenIdJD.ToString();
				}
				JsonData orderTokenJD = jd["order_token"];
				if(orderTokenJD != null && !orderTokenJD.ToString().Equals("0"))
				{
					orderToken = orderTokenJD.ToString();
				}
				
                // Besides the order and commodity, this call passes the player's id, name and
                // level, the current server id and name, and the diamond balance as they stand at
                // this moment.
                U3dSendToSdk.QihooSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.currencyNum, ShopDataManager.PayCommodityData.BasicData.Name, ShopDataManager.PayCommodityData.ItemID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.QihooId, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond, tokenId, orderToken);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
            {
                // Like the call above, this reads the diamond balance, level and server name at
                // the moment the order comes back, not when the purchase began.
                U3dSendToSdk.XiaoMiSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.ItemID.ToString(), ShopDataManager.PayCommodityData.currencyNum, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                U3dSendToSdk.UcSdkDoPay(ShopDataManager.PayCommodityData.BasicData.Name, res.orderId, ShopDataManager.PayCommodityData.currencyNum);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
            {
                U3dSendToSdk.JinLiSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.BasicData.Name, ShopDataManager.PayCommodityData.currencyNum);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                U3dSendToSdk.DLSdkDoPay(res.orderId, ShopDataManager.PayCommodityData.currencyNum, ShopDataManager.PayCommodityData.BasicData.Name, 
                    ShopDataManager.PayCommodityData.BasicData.Description, Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), 
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name);
            }

            // presentDiamond is the summed count of the virtualCurrency entries whose first field
            // parses to 2. virtualCurrency holds '|'-separated "type,id,count" entries, so
            // "2,0,60|5,1001,1" gives 60. The third field is read only for type-2 entries, so a
            // short entry of another type is not indexed past its end here.
            int presentDiamond = 0;
            if (!string.IsNullOrEmpty(ShopDataManager.PayCommodityData.virtualCurrency))
            {
                string[] array = ShopDataManager.PayCommodityData.virtualCurrency.Split('|');
                for (int i = 0; i < array.Length; ++i)
                {
                    string[] array2 = array[i].Split(',');
                    int itemType = StrParser.ParseDecInt(array2[0], 2);
                    if (itemType == 2)
                    {
                        presentDiamond += StrParser.ParseDecInt(array2[2]);
                    }
                }
            }
            // Records the order with analytics, using the commodity name, the price parsed from
            // currencyNum to a double, and the diamond total worked out above.
            Singleton<Globals>.Instance.MGameDataManager.TDGAPayRequest(res.orderId, ShopDataManager.PayCommodityData.BasicData.Name, StrParser.ParseDouble(ShopDataManager.PayCommodityData.currencyNum), presentDiamond, "Alipay", "CNY");
            if (GameDefines.OutputVerDefs != OutputVersionDefs.AppStore)
            {
                UIWindowMgr.hideWaiting();
            }
        }
        else
        {
            // A failed order request closes the indicator at once, since no SDK payment is
            // started.
            UIWindowMgr.hideWaiting();
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_CONFIRM_NOTIFY_REQ, typeof(GS2C_Pay_Confirm_Notify_Res))]
    public void ReceiveConfirmOrderNotify(Packet pak)
    {
        // On success this only logs the order id; no client state changes.
        GS2C_Pay_Confirm_Notify_Res res = (GS2C_Pay_Confirm_Notify_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Debug.Log("[GUIVipStore]: ReceiveConfirmOrderNotify orderId " + res.orderId);
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_GET_ORDER_REQ, typeof(GS2C_Pay_Get_Order_Res))]
    public void ReceiveGetOrderInfo(Packet pak)
    {
        GS2C_Pay_Get_Order_Res res = (GS2C_Pay_Get_Order_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_GET_STATUS_REQ, typeof(GS2C_Pay_Get_Status_Res))]
    public void ReceiveSearchOrderState(Packet pak)
    {
        // Statuses -1 and 2 both call NotifyBuyCommodity with res.errorCode, which is always
        // SUCCESS on this path, so the argument does not say which of the two statuses arrived.
        // Status 1 and any other value trigger nothing.
        GS2C_Pay_Get_Status_Res res = (GS2C_Pay_Get_Status_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Debug.Log("[GUIVipStore]: ReceiveSearchOrderState orderId " + res.orderId);
            if (res.payStatus == -1 || res.payStatus == 2) //支付失败 已发货
            {
                _mPublisher.NotifyBuyCommodity(res.errorCode);
            }
            else if (res.payStatus == 1)
            {
            }
            if (res.payStatus == 2)
            {
                
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_GET_DORDANO_STATUS_REQ, typeof(GS2C_Pay_Get_Dordano_Status_Res))]
    public void ReceiveDordanoSearchOrderState(Packet pak)
    {
        // Mirrors the status handler above for the separate Dordano status opcode.
        GS2C_Pay_Get_Dordano_Status_Res res = (GS2C_Pay_Get_Dordano_Status_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Debug.Log("[GUIVipStore]: ReceiveDordanoSearchOrderState orderId " + res.orderId);
            if (res.payStatus == -1 || res.payStatus == 2) //支付失败 已发货
            {
                _mPublisher.NotifyBuyCommodity(res.errorCode);
            }
            else if (res.payStatus == 1)
            {
            }
            if (res.payStatus == 2)
            {
                
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_ND_SEND_STATUS_RES, typeof(GS2C_Pay_Send_Status_Notify_Res))]
    public void ReceivePaySendStatusNotify(Packet pak)
    {
        // Recharge completion push. Rewards are shown only when a pending commodity exists and its
        // orderId equals the pushed one. The analytics success call and tip 90024 follow any
        // successful push, matched or not, and the waiting indicator is hidden even when errorCode
        // is not SUCCESS.
        GS2C_Pay_Send_Status_Notify_Res res = (GS2C_Pay_Send_Status_Notify_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Debug.Log("[GUIVipStore]: ReceivePaySendStatusNotify orderId " + res.orderId);
            if (ShopDataManager.PayCommodityData != null && ShopDataManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = ShopDataManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    // Each '|'-separated "type,id,count" entry becomes one reward popup with
                    // sourceType 0. For example, "2,0,60|5,1001,1" shows two rewards: 60 of type
                    // 2, and 1 of item 1001 with type 5. Every entry needs three comma-separated
                    // fields, or the array indexing throws.
                    string[] array = commodityData.virtualCurrency.Split('|');
                    for (int i = 0; i < array.Length; ++i)
                    {
                        string[] array2 = array[i].Split(',');
                        PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                        param.itemType = StrParser.ParseDecInt(array2[0], 2);
                        param.sourceType = 0;
                        param.itemId = StrParser.ParseDecInt(array2[1]);
                        param.itemCount = StrParser.ParseDecInt(array2[2]);
                        UIWindowMgr.ShowReward(param);
                    }
                }
                // For a first-double commodity, the order id is blanked and the flag cleared. The
                // commodity is then written back to the shop table, and the recharge dialog row is
                // redrawn if that dialog is open, so later displays show it without the double
                // flag. virtualCurrencyReward is then shown as extra popups in the same
                // "type,id,count" format.
                if (commodityData.isFirstDouble)//判断是否双倍
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    ShopDataManager.UpdateCommodityData(commodityData.comType, commodityData);
                    UI_IngotBuyMoneyOrEnergy rechargeDialog = UIWindowMgr.GetUIWindow<UI_IngotBuyMoneyOrEnergy>();
                    if (rechargeDialog != null)
                    {
                        rechargeDialog.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] array = commodityData.virtualCurrencyReward.Split('|');
                        for (int i = 0; i < array.Length; ++i)
                        {
                            string[] array2 = array[i].Split(',');
                            PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                            param.itemType = StrParser.ParseDecInt(array2[0], 2);
                            param.sourceType = 0;
                            param.itemId = StrParser.ParseDecInt(array2[1]);
                            param.itemCount = StrParser.ParseDecInt(array2[2]);
                            UIWindowMgr.ShowReward(param);
                        }
                    }
                }
                // Clearing the pending commodity means a repeated push for the same order id finds
                // no match and shows no rewards a second time. The same reward block appears in
                // the two store result handlers below, so any change to it must be made in all
                // three places.
                ShopDataManager.PayCommodityData = null;
            }
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }
        UIWindowMgr.hideWaiting();
        
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_IDENTY_LIST_REQ, typeof(GS2C_Pay_Identy_List_Res))]
    public void ReceivePayIdentityResponse(Packet pak)
    {
        // The identity map is rebuilt on each success: it is cleared, then filled with identyId to
        // regGoodId pairs in the order the server sent them.
        GS2C_Pay_Identy_List_Res res = (GS2C_Pay_Identy_List_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.Clear();
            Debug.Log("res.Pay_Identys.Count is :" + res.Pay_Identys.Count);
            for (int i = 0; i < res.Pay_Identys.Count; i++)
            {
                Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.Add(res.Pay_Identys[i].identyId, res.Pay_Identys[i].regGoodId);
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.PAY_ORDER_LOG_REQ, typeof(GS2C_Pay_Order_Log_Res))]
    public void ReceivePayLogResponse(Packet pak)
    {
        GS2C_Pay_Order_Log_Res res = (GS2C_Pay_Order_Log_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            
        }
    }

    public void ReceivePayNotifyState(Packet pak)
    {
        GS2C_Pay_Notify_Status_Res res = (GS2C_Pay_Notify_Status_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
        }
    }
    /*-------------------------------------------------------------------------NetJar SystemEnd---------------------------------------------------------------------*/

    [PacketHandlerAttribute((int)PacketOpcode.G2CS_SEND_ITEM_PACK, typeof(Send_Item_Pack))]
    public void ReceiveSendItemPack(Packet pak)
    {
        // The waiting indicator is hidden before any other work, so it closes even if processing
        // below throws.
        UIWindowMgr.hideWaiting();
        Send_Item_Pack res = (Send_Item_Pack)pak.m_object;
        switch (res.reasonCode)
        {
            default:
                break;
        }

        // Each pack is converted to ItemSlotData and stored under its own slot type. For reason
        // code 4870, only packs of type 13 that carry an item get a popup, showing the real
        // amount. For 18690, every pack carrying an item gets a popup whose count is fixed at 1.
        // Both cases use item type 901.
        foreach (Item_Pack itemPack in res.itemPackList)
        {
            ItemSlotData data = new ItemSlotData();
            data.UpdateFromServerData(itemPack);
            ItemDataManager.Instance.UpdateItemData(data.SlotType, data);

            if (res.reasonCode == 4870)
            {
                if (itemPack.packType == 13 && itemPack.playerItem != null)
                {
                    PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                    param.itemType = 901;
                    param.itemId = itemPack.playerItem.playerItemBase.itemId;
                    param.itemCount = itemPack.playerItem.playerItemBase.amount;
                    UIWindowMgr.ShowReward(param);
                }
            }

            if (res.reasonCode == 18690 && itemPack.playerItem != null)
            {
                PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                param.itemType = 901;
                param.itemId = itemPack.playerItem.playerItemBase.itemId;
                param.itemCount = 1;
                UIWindowMgr.ShowReward(param);
            }
        }

        // Listeners are notified once, with the reason code, after all packs are stored, and a
        // worth update on the player data follows. Both happen even when itemPackList is empty.
        _mPublisher.NotifyUpdatePackageItem(res.reasonCode, null);
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();

        Debug.Log("[NetReceiver]: ReceiveSendItemPack and the reasonCode is " + res.reasonCode);




    }

    [PacketHandlerAttribute((int)PacketOpcode.G2CS_SEND_PLAYER_ROLE, typeof(Send_Player_Role))]
    public void ReceiveSendPlayerRole(Packet pak)
    {
        Send_Player_Role res = (Send_Player_Role)pak.m_object;
        switch (res.reasonCode)
        {
            default:
                break;
        }

        // Only a role whose roleId equals the local player's id updates MPlayerData and its wealth
        // data; roles for other ids are ignored.
        PlayerData data = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        if (data.PlayerID == res.playerRole.roleId)
        {
            data.UpdateFromServerData(res.playerRole);
            data.playerWealthData.UpdateWorthlyDataFromServer(res.playerRole.playerRoleWealth);
        }
        else
        {

        }

        Debug.Log("[NetReceiver]: ReceiveSendPlayerRole and the reasonCode is " + res.reasonCode);
    }

    [PacketHandlerAttribute((int)PacketOpcode.G2CS_SEND_ROLE_GIRL, typeof(Send_Role_Girl))]
    public void ReceiveSendRoleGirl(Packet pak)
    {
        Send_Role_Girl res = (Send_Role_Girl)pak.m_object;
        // Existing girls are found by roleGirlId and updated in place; an unknown id gets a new
        // GirlData, which is then passed to UpdateWarshipData. NotifyGirlDataUpdate fires for each
        // girl, and NotifyGirlListUpdate fires once after the loop, even for an empty list.
        PlayerData data = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        foreach (Role_Girl girl in res.roleGirlList)
        {
            GirlData girlData = data.GetGirlData(girl.roleGirlId);
            if (girlData == null)
            {
                girlData = new GirlData();
            }
            girlData.UpdateFromServerData(girl);
            data.UpdateWarshipData(girlData);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlDataUpdate(girlData);
        }
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();
        Debug.Log("[NetReceiver]: ReceiveSendRoleShip and the reasonCode is " + res.reasonCode);
    }

    [PacketHandlerAttribute((int)PacketOpcode.G2CS_SEND_ROLE_LEVEL_UP_RES, typeof(GS2C_Role_Level_Up_Res))]
    public void ReceiveLevelUpInfo(Packet pak)
    {
        // On success the level-up sound plays, the wealth data takes the new level values, and the
        // girl list listeners are refreshed. In the build this branch checks, role info is then
        // reported through the SDK with first argument 3, reading level and diamonds after the
        // update call.
        GS2C_Role_Level_Up_Res res = (GS2C_Role_Level_Up_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateLevelUpFromServer(res);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();

            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                U3dSendToSdk.QihooSendRoleInfo(3, Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(), Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            }
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.GS2C_SEND_GIRL_INTIMACY_LEVEL_UP_RES, typeof(GS2C_Girl_Intimacy_Level_Up_Res))]
    public void ReceiveGirlIntimacyLevelUpInfo(Packet pak)
    {
        // The level-up popup appears only if the girl window is open; otherwise only the sound
        // plays.
        GS2C_Girl_Intimacy_Level_Up_Res res = (GS2C_Girl_Intimacy_Level_Up_Res)pak.m_object;
        
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
            UI_Girl ui_girl = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (ui_girl != null)
            {
                ui_girl.UIGirlLevelUp.ShowGirlLevelUp(res);
            }
        }
    }


    #region app 开发
    [PacketHandlerAttribute((int)PacketOpcode.UPDATE_ROLE_AVATAR_REQ, typeof(GS2C_Update_Role_Avatar_Res))]
    public void ReceiveUpdateRoleAvatar(Packet pak)
    {
        GS2C_Update_Role_Avatar_Res res = (GS2C_Update_Role_Avatar_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
        }
    }

    [PacketHandlerAttribute((int)PacketOpcode.Player_Short_Info_Res, typeof(Player_Short_Info_Res))]
    public void ReceivePlayerShortInfo(Packet pak)
    {
        // On success the whole response is handed to the friend data update.
        Player_Short_Info_Res res = (Player_Short_Info_Res)pak.m_object;

        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendDataFromServer(res);
        }
    }

    //AppStore 充值返回
    [PacketHandlerAttribute((int)PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, typeof(GS2C_Pay_Get_Appstore_Receipt_Status_Res))]
    public void ReceiveAppStoreChargeRes(Packet pak)
    {
        // iOS receipt result. Rewards follow the same order-id match and first-double rules as the
        // send-status handler. Unlike that handler, the pending order id is removed and
        // PayCommodityData cleared whether or not the order matched or succeeded. The waiting
        // indicator left open when the order was placed is closed here.
        GS2C_Pay_Get_Appstore_Receipt_Status_Res res = (GS2C_Pay_Get_Appstore_Receipt_Status_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            if (ShopDataManager.PayCommodityData != null && ShopDataManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = ShopDataManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    string[] array = commodityData.virtualCurrency.Split('|');
                    for (int i = 0; i < array.Length; ++i)
                    {
                        string[] array2 = array[i].Split(',');
                        PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                        param.itemType = StrParser.ParseDecInt(array2[0], 2);
                        param.sourceType = 0;
                        param.itemId = StrParser.ParseDecInt(array2[1]);
                        param.itemCount = StrParser.ParseDecInt(array2[2]);
                        UIWindowMgr.ShowReward(param);
                    }
                }
                if (commodityData.isFirstDouble)//判断是否双倍
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    ShopDataManager.UpdateCommodityData(commodityData.comType, commodityData);
                    UI_IngotBuyMoneyOrEnergy rechargeDialog = UIWindowMgr.GetUIWindow<UI_IngotBuyMoneyOrEnergy>();
                    if (rechargeDialog != null)
                    {
                        rechargeDialog.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] array = commodityData.virtualCurrencyReward.Split('|');
                        for (int i = 0; i < array.Length; ++i)
                        {
                            string[] array2 = array[i].Split(',');
                            PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                            param.itemType = StrParser.ParseDecInt(array2[0], 2);
                            param.sourceType = 0;
                            param.itemId = StrParser.ParseDecInt(array2[1]);
                            param.itemCount = StrParser.ParseDecInt(array2[2]);
                            UIWindowMgr.ShowReward(param);
                        }
                    }
                }
            }
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }
        else if (res.errorCode == 66007)
        {
            // Error code 66007 gets its own error tip; any other failure goes straight to the
            // cleanup below with no message.
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(66007);
        }
        // This cleanup runs for every result, so the order id leaves the pending list and the
        // pending commodity is dropped even after a failure.
        ShopDataManager.RemovePendingOrderId(res.orderId);
        ShopDataManager.PayCommodityData = null;
        UIWindowMgr.hideWaiting();
    }

    //GooglePlay 充值返回
    [PacketHandlerAttribute((int)PacketOpcode.PAY_GOOGLE_PLAY_REQ, typeof(GS2C_Pay_GooglePlay_Res))]
    public void ReceiveAppGooglePalyPayTestRes(Packet pak)
    {
        // Google Play result. GoogleConsumeReq is sent before the error code is checked, so it
        // also runs for failed results. The rest matches the send-status handler: PayCommodityData
        // is cleared only on a matched order, and the indicator is hidden on every path.
        GS2C_Pay_GooglePlay_Res res = (GS2C_Pay_GooglePlay_Res)pak.m_object;
        U3dSendToSdk.GoogleConsumeReq(res.orderId);
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
            if (ShopDataManager.PayCommodityData != null && ShopDataManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = ShopDataManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    string[] array = commodityData.virtualCurrency.Split('|');
                    for (int i = 0; i < array.Length; ++i)
                    {
                        string[] array2 = array[i].Split(',');
                        PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                        param.itemType = StrParser.ParseDecInt(array2[0], 2);
                        param.sourceType = 0;
                        param.itemId = StrParser.ParseDecInt(array2[1]);
                        param.itemCount = StrParser.ParseDecInt(array2[2]);
                        UIWindowMgr.ShowReward(param);
                    }
                }
                if (commodityData.isFirstDouble)//判断是否双倍
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    ShopDataManager.UpdateCommodityData(commodityData.comType, commodityData);
                    UI_IngotBuyMoneyOrEnergy rechargeDialog = UIWindowMgr.GetUIWindow<UI_IngotBuyMoneyOrEnergy>();
                    if (rechargeDialog != null)
                    {
                        rechargeDialog.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] array = commodityData.virtualCurrencyReward.Split('|');
                        for (int i = 0; i < array.Length; ++i)
                        {
                            string[] array2 = array[i].Split(',');
                            PlayerRewardData.PlayerRewardDataParam param = new PlayerRewardData.PlayerRewardDataParam();
                            param.itemType = StrParser.ParseDecInt(array2[0], 2);
                            param.sourceType = 0;
                            param.itemId = StrParser.ParseDecInt(array2[1]);
                            param.itemCount = StrParser.ParseDecInt(array2[2]);
                            UIWindowMgr.ShowReward(param);
                        }
                    }
                }
                ShopDataManager.PayCommodityData = null;
            }
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }
        UIWindowMgr.hideWaiting();
    }
    #endregion

    //地下服用于推送充值信息接口
    [PacketHandlerAttribute((int)PacketOpcode.PLAYER_PUSH_INFO_REQ, typeof(GS2C_Push_Info_Res))]
    public void ReceivePushRes(Packet pak)
    {
        GS2C_Push_Info_Res res = (GS2C_Push_Info_Res)pak.m_object;
        if (res.errorCode == (int)rennotia.PacketErrorCode.SUCCESS)
        {
	   	}
    }
	
	[PacketHandlerAttribute((int)PacketOpcode.GIFT_FIRST_PAY_RES, typeof(GS2C_Gift_First_Pay_Res))]
    public void ReceiveFirstPayRes(Packet pak)
    {
        Debug.Log("ReceiveFirstPayRes(Packet pak)!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
		
		// Only logs arrival and casts the response; nothing is read from it.
		GS2C_Gift_First_Pay_Res res = (GS2C_Gift_First_Pay_Res)pak.m_object;
    }
}
