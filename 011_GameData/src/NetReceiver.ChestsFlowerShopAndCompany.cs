/*
 * Handles server responses for chests, the bumper-car invite list, girl dreams, room purchases,
 * month cards, invite and redeem codes, gift packages, arena, dating, the flower shop, CG tips,
 * power love rewards, resting and the company feature. Each handler carries a
 * PacketHandlerAttribute that pairs a PacketOpcode with the response type it expects. A handler
 * casts pak.m_object to that type and usually acts only when errorCode equals ERROR_CODE.Success.
 * It then either passes the response to a window fetched through UIWindowMgr, or writes it into
 * shared state such as player reward data, PreferentialData, the dormitory TipsCgDic or the push
 * message manager. Most company handlers clear the waiting indicator, and some send a follow-up
 * request through NetSender after a change. Room purchases, company creation and company renames
 * are also reported through TDGAOnPurchase.
 */
using UnityEngine;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// 渠道验证响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.CHANNEL_91_VERIFY_REQ, typeof(rennotia.LS2C_Channel_Verify_91_Res))]
    public void ReceiveChannelVerify(Packet pak)
    {
        // The response object is cast directly to the type named in the attribute, so an m_object
        // of another type throws InvalidCastException rather than yielding null; the handlers
        // below open with the same cast.
        rennotia.LS2C_Channel_Verify_91_Res ret = (rennotia.LS2C_Channel_Verify_91_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
        }
    }

    #region 碰碰车

    //好友列表
    [PacketHandlerAttribute(PacketOpcode.MODELROUND_INVITE_LIST_REQ, typeof(rennotia.GS2C_Model_Round_Invite_List_Res))]
    public void ReceiveModelRoundInviteListRes(Packet pak)
    {
        rennotia.GS2C_Model_Round_Invite_List_Res ret = (rennotia.GS2C_Model_Round_Invite_List_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UIWindowMgr.GetUIWindow<UI_Stage>().PartnerListPanel.Init(ret);
        }
    }

    //分享
    [PacketHandlerAttribute(PacketOpcode.MODELROUND_SHARE_REQ, typeof(rennotia.GS2C_Model_Round_Share_Res))]
    public void ReceiveModelRoundShareRes(Packet pak)
    {
        rennotia.GS2C_Model_Round_Share_Res ret = (rennotia.GS2C_Model_Round_Share_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
        }
    }

    #endregion

    #region 宝箱

    /// <summary>
    /// 战后的奖励（宝箱有），协议重新设计
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.CHEST_OPEN_REQ, typeof(rennotia.GS2C_Chest_Open_Res))]
    public void ReceiveChestInfo(Packet pak)
    {
        rennotia.GS2C_Chest_Open_Res ret = (rennotia.GS2C_Chest_Open_Res)pak.m_object;

        // Chest results from several sources share this opcode, and fromType tells them apart.
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // fromType 2 and 3 go to EventGetBox, and 0 and 5 update the player reward data. Type
            // 5 also notifies the explore and sweep windows. Any other value, such as 1 or 4,
            // passes the success check but is not acted on.
            if (ret.fromType == 3 || ret.fromType == 2)/*BOSS通缉令3 斗技场2 */
            {
                EventGetBox(ret);
            }
            else if (ret.fromType == 0)/*冒险0*/
            {
                // 小镇物品数据更新
                Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(ret);
            }
            else if (ret.fromType == 5)/*通天塔扫荡5*/
            {
                // 小镇物品数据更新
                Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(ret);

                // The two windows are looked up independently, so if both are open each receives
                // the same response. If neither is open, only the reward data update above takes
                // effect.
                UI_BuildExplore ui = UIWindowMgr.GetUIWindow<UI_BuildExplore>();

                if (ui != null)
                {
                    ui.ExploreLastChestRes(ret);
                }

                UI_Sweep uiw = UIWindowMgr.GetUIWindow<UI_Sweep>();

                if (uiw != null)
                {
                    uiw.ExploreLastChestRes(ret);
                }
            }
        }
    }

    /// <summary>
    /// 通过玩家获得的宝箱，协议重新风格
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.CHEST_GET_LIST_REQ, typeof(rennotia.GS2C_Chest_Get_list_Res))]
    public void ReveiveGetChestList(Packet pak)
    {
        rennotia.GS2C_Chest_Get_list_Res ret = (rennotia.GS2C_Chest_Get_list_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The whole chest list response is handed to EventBoxList; nothing is stored by this
            // handler itself.
            EventBoxList(ret);
        }
    }

    #endregion

    #region 少女梦想

    public void ReveiveGirlGetDreamRes(Packet pak)
    {
    }

    /// <summary>
    /// 响应刷新女孩梦想
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.REFRESH_GRIL_DREAM_REQ, typeof(rennotia.GS2C_Refresh_Girl_Dream_Res))]
    public void ReveiveRefreshGirlDreamRes(Packet pak)
    {
        rennotia.GS2C_Refresh_Girl_Dream_Res ret = (rennotia.GS2C_Refresh_Girl_Dream_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The promote effect plays only while the girl window is open; a response arriving
            // after it closes has no further effect here.
            UI_Girl ui = UIWindowMgr.GetUIWindow<UI_Girl>();

            if (ui != null)
            {
                ui.ShowPromoteUpEffect(ret);
            }
        }
    }

    #endregion

    #region 购买房间

    /// <summary>
    /// 接受到购买房间响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ROOM_BUY_REQ, typeof(rennotia.GS2C_Room_Buy_Res))]
    public void ReveiveBuyHouseRes(Packet pak)
    {
        rennotia.GS2C_Room_Buy_Res ret = (rennotia.GS2C_Room_Buy_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            // Only apartment 101 refreshes the welfare window's button state; the dormitory
            // refresh and cost reporting below run for every apartment.
            if (ret.apartmentId == 101)/*起始房间，新人提示*/
            {
                UI_Welfare ui = UIWindowMgr.GetUIWindow<UI_Welfare>();

                if (ui != null)
                {
                    ui.SetBtnState();
                }

            }

            // The dormitory chooser, when open, receives the bought apartment and room ids so that
            // house item is reset.
            UI_DormitoryChoose ui1 = UIWindowMgr.GetUIWindow<UI_DormitoryChoose>();

            if (ui1 != null)
            {
                ui1.ResetHouseItemData(ret.apartmentId, ret.roomId);
            }

            // Both dictionary levels are checked before indexing, so a room missing from g_room_k
            // skips cost reporting instead of throwing KeyNotFoundException.
            if (GameMgr.inst.g_room_k.ContainsKey(ret.apartmentId) && GameMgr.inst.g_room_k[ret.apartmentId].ContainsKey(ret.roomId))
            {
                int buyCost = GameMgr.inst.g_room_k[ret.apartmentId][ret.roomId].Cost_Ingot;
                // Only positive ingot costs are reported. A room with Cost_Ingot 0 sends nothing,
                // while one with Cost_Ingot 300 calls TDGAOnPurchase with the enum name
                // "BuyHouse", quantity 1 and amount 300.
                if (buyCost > 0)
                {
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.BuyHouse.ToString(), 1, buyCost);
                }
            }
        }
    }
    #endregion

    #region 月卡

    /// <summary>
    /// 月卡请求响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.PAY_CARD_MONTH_REQ, typeof(rennotia.GS2C_Pay_Card_Month_Res))]
    public void ReceiveMotheCardResponse(Packet pak)
    {
        rennotia.GS2C_Pay_Card_Month_Res ret = (rennotia.GS2C_Pay_Card_Month_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The month card result is shown only when the month VIP window is open; otherwise the
            // response is dropped.
            UI_MonthVip ui = UIWindowMgr.GetUIWindow<UI_MonthVip>();

            if (ui != null)
            {
                ui.ShowReceiveInfo(ret);
            }
        }
    }
    #endregion

    #region 邀请码
    /// <summary>
    /// 填写邀请码
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_CODE_ACTIVE_REQ, typeof(rennotia.Code_Active_Res))]
    public void ReceiveInviteCodeResponse(Packet pak)
    {
        rennotia.Code_Active_Res ret = (rennotia.Code_Active_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // After a successful invite code, tip 22023 is shown and the game state switches to
            // role creation; a failed response leaves the state unchanged.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(22023);
            GameStatusManager.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE);
        }
    }
    #endregion
    #region 礼包
    /// <summary>
    /// 接收礼包购买状态
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.PREFERENTIAL_PACKAGE_REQ, typeof(rennotia.Preferential_Package_Res))]
    public void ReceivePreferentialPackageRes(Packet pak)
    {
        rennotia.Preferential_Package_Res ret = (rennotia.Preferential_Package_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // PreferentialData is replaced with the new package info whether or not the welfare
            // window is open. The gift panel is told to update its buy status only when the window
            // exists.
            Globals.Instance.MGameDataManager.PreferentialData = ret.packageInfo;
            UI_Welfare ui = UIWindowMgr.GetUIWindow<UI_Welfare>();
            if (ui != null)
            {
                ui.uiWelfareGift.UpdateBuyStatus();
            }
        }
    }

    #endregion
    #region 兑换码

    /// <summary>
    /// 兑换码
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.C2GS_CODE_REDEEM_REQ, typeof(rennotia.Code_Redeem_Res))]
    public void ReceiveDuiHuanCodeResponse(Packet pak)
    {
        rennotia.Code_Redeem_Res ret = (rennotia.Code_Redeem_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // A successful redeem shows tip 4058, passed as a raw id with the true flag; a failed
            // response shows nothing from this handler.
            UIWindowMgr.showTips("4058", true);
        }
    }
    /// <summary>
    /// 显示兑换码列表
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.CODE_REDEEM_LIST_REQ, typeof(rennotia.GS2C_Get_RedeemLst_Res))]
    public void ReceiveDuiHuanCodeListResponse(Packet pak)
    {
        rennotia.GS2C_Get_RedeemLst_Res ret = (rennotia.GS2C_Get_RedeemLst_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The redeem code list goes to the welfare window only while it is open.
            UI_Welfare ui = UIWindowMgr.GetUIWindow<UI_Welfare>();
            if (ui != null)
            {
                ui.DuiHuanCodeListRes(ret);
            }
        }
    }
    #endregion
    #region NoSort
    [PacketHandlerAttribute(PacketOpcode.DAILY_FIRST_SHARE_ADDMONEY_REQ, typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res))]
    public void ReceiveDailyFirstShareAddMoney(Packet pak)
    {
        rennotia.GS2C_Daily_First_Share_AddMoney_Res ret = (rennotia.GS2C_Daily_First_Share_AddMoney_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            string nString = Globals.Instance.MDataTableManager.GetWordText(2002);
        }
    }
    /// <summary>
    /// The ranking, battle and playback handlers below all target the arena window. Ranking info
    /// goes to its DekaronPanel, battle results to OnBattlePvp, and playback data to its
    /// VideoPanel.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ, typeof(rennotia.GS2C_Arena_Magic_Info_Res))]
    public void GetArenaList(Packet pak)
    {
        rennotia.GS2C_Arena_Magic_Info_Res ret = (rennotia.GS2C_Arena_Magic_Info_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UIWindowMgr.GetUIWindow<UI_Arena>().DekaronPanel.Init(ret);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.ARENA_MAGIC_BATTLE_REQ, typeof(rennotia.GS2C_Arena_Magic_Battle_Res))]
    public void PvpBattle(Packet pak)
    {
        rennotia.GS2C_Arena_Magic_Battle_Res ret = (rennotia.GS2C_Arena_Magic_Battle_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UIWindowMgr.GetUIWindow<UI_Arena>().OnBattlePvp(ret);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ, typeof(rennotia.GS2C_Arena_Battle_Playback_Res))]
    public void LookBattleVideo(Packet pak)
    {
        rennotia.GS2C_Arena_Battle_Playback_Res ret = (rennotia.GS2C_Arena_Battle_Playback_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UIWindowMgr.GetUIWindow<UI_Arena>().VideoPanel.LookBattle(ret);
        }
    }

    /// <summary>
    /// 查询女神约会剩余时间
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GET_GIRLDATING_SPEND_REQ, typeof(rennotia.GS2C_Get_GirlDating_Spend_Res))]
    public void GetGirlDatingSpendRes(Packet pak)
    {
        rennotia.GS2C_Get_GirlDating_Spend_Res ret = (rennotia.GS2C_Get_GirlDating_Spend_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // Only the spendNum field is passed on, and only to an open girl window.
            UI_Girl ui = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (ui != null)
            {
                ui.ClearUpDatingTime(ret.spendNum);
            }
        }

    }

    /// <summary>
    /// 接收女神约会响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GIRLDATING_SPEND_REQ, typeof(rennotia.GS2C_GirlDating_Spend_Res))]
    public void GirlDatingSpendRes(Packet pak)
    {
        rennotia.GS2C_GirlDating_Spend_Res ret = (rennotia.GS2C_GirlDating_Spend_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // A successful dating spend only shows tip 12101; no window or stored data is touched
            // by this handler.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(12101);
        }
    }
    #endregion



    #region 花店

    //花店信息
    [PacketHandlerAttribute(PacketOpcode.FLOWER_SHOP_INFO_REQ, typeof(rennotia.GS2C_Flower_Shop_Info_Res))]
    public void GS2CFlowerShopInfoRes(Packet pak)
    {
        rennotia.GS2C_Flower_Shop_Info_Res res = (rennotia.GS2C_Flower_Shop_Info_Res)pak.m_object;

        if (res.errorCode == ERROR_CODE.Success)
        {
            // Unlike the other flower shop handlers, this one opens the flower shop window itself.
            // The lambda captures res and passes it to InitFlowerShopInfo once open supplies the
            // window instance.
            UIWindowMgr.open<UI_FlowerShop>((obj) =>
            {
                obj.InitFlowerShopInfo(res);
            });
        }
    }

    //提交订单
    [PacketHandlerAttribute(PacketOpcode.FLOWER_SHOP_COMPLETE_ORDER_REQ, typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res))]
    public void GS2CFlowerShopCompleteOrderRes(Packet pak)
    {
        rennotia.GS2C_Flower_Shop_CompleteOrder_Res ret = (rennotia.GS2C_Flower_Shop_CompleteOrder_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The order, reward, refresh and invitation handlers below update the flower shop
            // window only if it is already open; a response arriving while it is closed is
            // dropped.
            UI_FlowerShop ui = UIWindowMgr.GetUIWindow<UI_FlowerShop>();
            if (ui != null)
            {
                ui.CompleteOrderInfo(ret);
            }
        }
    }

    //领取体力
    [PacketHandlerAttribute(PacketOpcode.FLOWER_SHOP_GETREWARD_REQ, typeof(rennotia.GS2C_Flower_Shop_GetReward_Res))]
    public void GS2CFlowerShopGetRewardRes(Packet pak)
    {
        rennotia.GS2C_Flower_Shop_GetReward_Res ret = (rennotia.GS2C_Flower_Shop_GetReward_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_FlowerShop ui = UIWindowMgr.GetUIWindow<UI_FlowerShop>();
            if (ui != null)
            {
                // Only rewardNum is passed to the window, not the whole response.
                ui.GetDailyRewardRes(ret.rewardNum);
            }
        }
    }

    //刷新订单
    [PacketHandlerAttribute(PacketOpcode.FLOWER_SHOP_REFRESH_ORDER_REQ, typeof(rennotia.GS2C_Flower_Refresh_Order_Res))]
    public void GS2CFlowerRefreshOrderRes(Packet pak)
    {
        rennotia.GS2C_Flower_Refresh_Order_Res ret = (rennotia.GS2C_Flower_Refresh_Order_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_FlowerShop ui = UIWindowMgr.GetUIWindow<UI_FlowerShop>();
            if (ui != null)
            {
                ui.RefreshOrderInfo(ret);
            }
        }
    }

    //送花女友
    [PacketHandlerAttribute(PacketOpcode.FLOWER_SHOP_INVITATION_GIRL_REQ, typeof(rennotia.GS2C_Flower_Invitation_Girl_Res))]
    public void GS2CFlowerInvitationGirlRes(Packet pak)
    {
        rennotia.GS2C_Flower_Invitation_Girl_Res ret = (rennotia.GS2C_Flower_Invitation_Girl_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_FlowerShop ui = UIWindowMgr.GetUIWindow<UI_FlowerShop>();
            if (ui != null)
            {
                // Only the invitationGirl field reaches the window.
                ui.UpdateInvitationInfo(ret.invitationGirl);
            }
        }
    }

    #endregion

    //提示小红点，cg
    [PacketHandlerAttribute(PacketOpcode.PLAYER_TIPS_CG_RES, typeof(rennotia.Player_Tips_Cg_Res))]
    public void PlayerTipsCgRes(Packet pak)
    {
        // TipsCgDic maps each TipsType to an inner map from TipsId to its entry. ret.type 0
        // rebuilds it from scratch, 1 removes the listed entries and 2 merges the listed entries
        // in. Any other type value leaves it untouched.
        rennotia.Player_Tips_Cg_Res ret = (rennotia.Player_Tips_Cg_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            //全量数据
            if (ret.type == 0)
            {
                // Clearing first makes type 0 a full replacement, so entries absent from the
                // payload disappear. For example, a map holding {3:{7}} given (5,1),(5,2),(5,1)
                // ends as {5:{1,2}}, with the first (5,1) entry kept and the repeat ignored.
                Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Clear();
                foreach (var tips in ret.tipsCg)
                {
                    //当类型存在
                    if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey(tips.TipsType))
                    {
                        //ID不存在则添加
                        if (!Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].ContainsKey(tips.TipsId))
                        {
                            // Existing ids are never overwritten, so when a TipsType and TipsId
                            // pair repeats, the entry seen first stays in the map.
                            Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].Add(tips.TipsId, tips);
                        }
                    }
                    //类型不存在
                    else
                    {
                        // An unseen TipsType gets a fresh inner map seeded with this entry before
                        // it is added to the outer map.
                        System.Collections.Generic.Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg> dic = new System.Collections.Generic.Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg>();
                        dic.Add(tips.TipsId, tips);
                        Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Add(tips.TipsType, dic);
                    }
                }
            }
            //删除数据
            else if (ret.type == 1)
            {
                // Removal needs both the type and the id to be present; unknown types or ids are
                // skipped. An inner map emptied this way stays under its TipsType key.
                foreach (var tips in ret.tipsCg)
                {
                    if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey(tips.TipsType))
                    {
                        if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].ContainsKey(tips.TipsId))
                        {
                            Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].Remove(tips.TipsId);
                        }
                    }
                }
            }
            //增量数据
            else if (ret.type == 2)
            {
                // Uses the same add rules as the full-data branch but without clearing, so
                // existing entries survive and new ones merge in. An id already present keeps its
                // stored entry.
                foreach (var tips in ret.tipsCg)
                {
                    //当类型存在
                    if (Globals.Instance.UISTown.MUIDormitory.TipsCgDic.ContainsKey(tips.TipsType))
                    {
                        //ID不存在则添加
                        if (!Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].ContainsKey(tips.TipsId))
                        {
                            Globals.Instance.UISTown.MUIDormitory.TipsCgDic[tips.TipsType].Add(tips.TipsId, tips);
                        }
                    }
                    //类型不存在
                    else
                    {
                        System.Collections.Generic.Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg> dic = new System.Collections.Generic.Dictionary<int, rennotia.Player_Tips_Cg_Res.TipsCg>();
                        dic.Add(tips.TipsId, tips);
                        Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Add(tips.TipsType, dic);
                    }
                }
            }
        }
    }



    #region 月份领取爱心信息推送
    [PacketHandlerAttribute(PacketOpcode.SEND_ALLRECEIVE_POWER_LOVE, typeof(rennotia.AllReceive_Power_Love_Res))]
    public void AllReceivePowerLoveRes(Packet pak)
    {
        rennotia.AllReceive_Power_Love_Res ret = (rennotia.AllReceive_Power_Love_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The whole push is handed to the push message manager regardless of which windows are
            // open.
            Globals.Instance.mPushMessageManager.UpdatePowerLoveCompleteDic(ret);
        }
    }
    #endregion

    #region 领取爱心奖励
    /// <summary>
    /// 领取爱心奖励
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.RECEIVE_POWER_LOVE_REQ, typeof(rennotia.GS2C_Power_Love_Receive_Res))]
    public void GS2CPowerLoveReceiveRes(Packet pak)
    {
        rennotia.GS2C_Power_Love_Receive_Res ret = (rennotia.GS2C_Power_Love_Receive_Res)pak.m_object;
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The reward goes to exactly one place: the power love window if open, otherwise the
            // girl window's girl_Data. If neither window is open, nothing is shown.
            UI_PowerLove powerUi = UIWindowMgr.GetUIWindow<UI_PowerLove>();
            if (powerUi != null)
            {
                powerUi.ShowReceivePowerLove(ret);
            }
            else
            {
                UI_Girl girlUi = UIWindowMgr.GetUIWindow<UI_Girl>();
                if (girlUi != null)
                {
                    girlUi.girl_Data.ShowReceivePowerLove(ret);
                }
            }
        }
    }
    #endregion

    #region 公司相关

    /// <summary>
    /// 接收公司资料响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.PLAYER_COMPANY_INFO_REQ, typeof(rennotia.GS2C_Player_Company_Info_Res))]
    public void ReceiveCompanyInfoRes(Packet pak)
    {
        rennotia.GS2C_Player_Company_Info_Res ret = (rennotia.GS2C_Player_Company_Info_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {

            UIWindowMgr.hideWaiting();

            // The company window receives the base info only when open, but the contribution
            // update below runs either way.
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.InitCompanyBaseInfo(ret);
            }

            // playerInfo is null-checked before its contribution is read. When present, the
            // contribution is written to wealth data even with no company window open.
            if (ret.playerInfo != null)
            {
                Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromCompany(ret.playerInfo.contribution);
            }
        }
    }

    /// <summary>
    /// 接收建立公司响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.CREATE_COMPANY_REQ, typeof(rennotia.GS2C_Create_Company_Res))]
    public void ReceiveCreateCompanyRes(Packet pak)
    {
        rennotia.GS2C_Create_Company_Res ret = (rennotia.GS2C_Create_Company_Res)pak.m_object;

        if (ret.errorCode == ERROR_CODE.Success)
        {
            // show tip
            UIWindowMgr.showTips("26707", true);

            // Company creation is reported with the enum name CreateCompany, quantity 1, and the
            // Conf_Value stored under key 62 of g_system_property_k as the amount.
            Globals.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.CreateCompany.ToString(), 1, GameMgr.inst.g_system_property_k[62].Conf_Value);
        }
    }

    /// <summary>
    /// 公司列表响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GET_COMPANY_LIST_REQ, typeof(rennotia.GS2C_Get_Company_List_Res))]
    public void ReceiveCompanyListRes(Packet pak)
    {
        rennotia.GS2C_Get_Company_List_Res ret = (rennotia.GS2C_Get_Company_List_Res)pak.m_object;
        // hideWaiting runs before errorCode is checked, so the waiting indicator is dismissed for
        // failed responses as well; most company handlers below use the same order.
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                // The company list goes to the Join view of the company window.
                ui.Join.GetCompanyListRes(ret);
            }
        }
    }
    /// <summary>
    /// Delivers the companies the player has already applied to, feeding the same Join view as the
    /// list and search handlers.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GET_APPLY_COMPANY_LIST_REQ, typeof(rennotia.GS2C_Get_Apply_Company_List_Res))]
    public void ReceiveGetHasApplyCompanyListRes(Packet pak)
    {
        rennotia.GS2C_Get_Apply_Company_List_Res ret = (rennotia.GS2C_Get_Apply_Company_List_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.Join.GetApplyCompanyListRes(ret);
            }
        }
    }
    /// <summary>
    /// 搜索公司列表响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GET_SERACH_COMPANY_REQ, typeof(rennotia.GS2C_Search_Company_Res))]
    public void ReceiveSearchCompanyListRes(Packet pak)
    {
        rennotia.GS2C_Search_Company_Res ret = (rennotia.GS2C_Search_Company_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.Join.GetSearchCompanyListRes(ret);
            }
        }
    }

    /// <summary>
    /// 发起加入请求响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.JOIN_COMPANY_REQ, typeof(rennotia.GS2C_Join_Company_Res))]
    public void ReceiveJoinCompanyRes(Packet pak)
    {
        rennotia.GS2C_Join_Company_Res ret = (rennotia.GS2C_Join_Company_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                // After a successful join request, the Join view refreshes its apply info; the
                // response object itself is not passed on.
                ui.Join.ApplyInfoReresh();
            }
        }
    }

    /// <summary>
    /// 接收申请列表响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GET_COMPANY_APPLY_REQ, typeof(rennotia.GS2C_Get_Company_Apply_Res))]
    public void ReceiveGetCompanyApplyListRes(Packet pak)
    {
        rennotia.GS2C_Get_Company_Apply_Res ret = (rennotia.GS2C_Get_Company_Apply_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.CompanyApplyRes(ret);
            }
        }
    }

    /// <summary>
    /// 接收同意or拒绝响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.ACCEPT_APPLY_REQ, typeof(rennotia.GS2C_Accept_Apply_Res))]
    public void ReceiveRefuseOrArgeeJoinCompanyRes(Packet pak)
    {
        rennotia.GS2C_Accept_Apply_Res ret = (rennotia.GS2C_Accept_Apply_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        // A new apply list request is sent without looking at errorCode, so it follows an accept,
        // a refuse or a failed response alike.
        NetSender.Instance.RequestGetCompanyApplyList();
    }

    /// <summary>
    /// 接收修改公司信息响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.MODIFY_COMPANY_INFO_REQ, typeof(rennotia.GS2C_Modify_Company_Info_Res))]
    public void ReceiveModifyCompanyInfoRes(Packet pak)
    {
        rennotia.GS2C_Modify_Company_Info_Res ret = (rennotia.GS2C_Modify_Company_Info_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            // All modifyType handling, including rename analytics, runs only while the company
            // window is open.
            if (ui != null)
            {
                // modifyType 1 notifies the window and reports an UpdateCompanyName purchase with
                // quantity 1 and the Conf_Value under key 63.
                if (ret.modifyType == 1)
                {
                    ui.CompanyMain.RecieveModifyName();

                    Globals.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.UpdateCompanyName.ToString(), 1, GameMgr.inst.g_system_property_k[63].Conf_Value);
                }
                // modifyType 2 shows one tip made of two localized texts and closes the company
                // window. Type 3 closes it without a tip, and type 4 refreshes the notice. Values
                // outside 1 to 4 do nothing.
                if (ret.modifyType == 2)
                {
                    // This tip is localized before the call and passed with false, whereas tips
                    // given as raw ids in this file are passed with true.
                    string tipText = Localization.findLocText("26638") + Localization.findLocText("90005");
                    UIWindowMgr.showTips(tipText, false);
                    UIWindowMgr.close(ui, false, true);
                }
                if (ret.modifyType == 3)
                {
                    UIWindowMgr.close(ui, false, true);
                }
                if (ret.modifyType == 4)
                {
                    ui.CompanyMain.RecieveModifyNotic();
                }
            }
        }
    }

    /// <summary>
    /// 修改员工身份响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ, typeof(rennotia.GS2C_Modify_Staff_Identity_Res))]
    public void ReceiveModifyIdentityRes(Packet pak)
    {
        rennotia.GS2C_Modify_Staff_Identity_Res ret = (rennotia.GS2C_Modify_Staff_Identity_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            //任命职员
            if (ret.identityType == 1)
            {
                // show tip
                UIWindowMgr.showTips("26705", true);
            }
            //任命经理
            if (ret.identityType == 2)
            {
                // show tip
                UIWindowMgr.showTips("26706", true);
            }
            // identityType 1 to 4 each select one tip. Types 1 and 2 pass raw ids with true, and
            // types 3 and 4 pass already localized text with false.
            if (ret.identityType == 3)
            {
                // show tip
                UIWindowMgr.showTips(Localization.findLocText("26680"), false);
            }
            //踢出员工
            if (ret.identityType == 4)
            {
                // show tip
                UIWindowMgr.showTips(Localization.findLocText("26678"), false);
            }

            // After any successful identity change, including an identityType outside 1 to 4, the
            // employee list is requested again with argument 1.
            NetSender.Instance.RequestGetCompanyEmployeeList(1);
        }
    }


    /// <summary>
    ///接收员工列表响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.GET_COMPANY_STAFF_REQ, typeof(rennotia.GS2C_Get_Company_Staff_Res))]
    public void ReceiveGetCompanyEmployeeListRes(Packet pak)
    {
        rennotia.GS2C_Get_Company_Staff_Res ret = (rennotia.GS2C_Get_Company_Staff_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.GetCompanyEmployeeListRes(ret);
            }
        }
    }

    /// <summary>
    /// 公司公告响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.COMPANY_NOTICE_INFO_RES, typeof(rennotia.GS2C_Company_Notice_Res))]
    public void ReceiveGetCompanyNoticeInfoRes(Packet pak)
    {
        rennotia.GS2C_Company_Notice_Res ret = (rennotia.GS2C_Company_Notice_Res)pak.m_object;

        // This handler neither checks errorCode nor clears the waiting indicator; the notice
        // response reaches the company window whenever that window is open.
        UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

        if (ui != null)
        {
            ui.OpenCompanyNotice(ret);
        }
    }

    /// <summary>
    /// 部门升级响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.DEPARTMENT_UPGRADE_REQ, typeof(rennotia.GS2C_Department_UpGrade_Res))]
    public void ReceiveDepartmentUpgradeRes(Packet pak)
    {
        rennotia.GS2C_Department_UpGrade_Res ret = (rennotia.GS2C_Department_UpGrade_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {

        }
    }


    /// <summary>
    /// 接收签到响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.COMPANY_SGIN_REQ, typeof(rennotia.GS2C_Company_Sign_Res))]
    public void ReceiveCompanySign(Packet pak)
    {
        rennotia.GS2C_Company_Sign_Res ret = (rennotia.GS2C_Company_Sign_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        // A successful sign-in only shows tip 26703.
        if (ret.errorCode == ERROR_CODE.Success)
        {
            // show tip
            UIWindowMgr.showTips("26703", true);
        }
    }

    /// <summary>
    /// Liveness reward results go to the company window's LiveNessScene, which shows the opened box
    /// rewards.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ, typeof(rennotia.GS2C_Receive_Liveness_Reward_Res))]
    public void ReceiveLiveness(Packet pak)
    {
        rennotia.GS2C_Receive_Liveness_Reward_Res ret = (rennotia.GS2C_Receive_Liveness_Reward_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.LiveNessScene.OpenBoxRewardShow(ret);
            }
        }
    }

    /// <summary>
    /// 升职响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.RANK_PROTOMOTION_REQ, typeof(rennotia.GS2C_Rank_Promotion_Res))]
    public void ReceiveUpgrade(Packet pak)
    {
        rennotia.GS2C_Rank_Promotion_Res ret = (rennotia.GS2C_Rank_Promotion_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            // The window's staff upgrade response runs only when the window is open, but tip 26704
            // is shown on success either way.
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.UpGradeStaffRespose();
            }

            // show tip
            UIWindowMgr.showTips("26704", true);
        }
    }

    /// <summary>
    /// 公司重要信息响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ, typeof(rennotia.GS2C_Company_Notice_Info_Res))]
    public void ReceiveCompanyImportantInfo(Packet pak)
    {
        rennotia.GS2C_Company_Notice_Info_Res ret = (rennotia.GS2C_Company_Notice_Info_Res)pak.m_object;
        UIWindowMgr.hideWaiting();

        if (ret.errorCode == ERROR_CODE.Success)
        {
            UI_Company ui = UIWindowMgr.GetUIWindow<UI_Company>();

            if (ui != null)
            {
                ui.CompanyImportantInfoRes(ret);
            }
        }
    }

    #endregion


    /// <summary>
    /// 接收休息响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandlerAttribute(PacketOpcode.APARTMENT_REST_REQ, typeof(rennotia.GS2C_Apartment_Rest_Res))]
    public void ReceiveApartmentRestRes(Packet pak)
    {
        rennotia.GS2C_Apartment_Rest_Res res = (rennotia.GS2C_Apartment_Rest_Res)pak.m_object;

        if (res.errorCode == ERROR_CODE.Success)
        {
            // restType 1 with isLoad false opens the rest window, and restType 1 with isLoad true
            // does nothing here. Any other restType is passed to the dormitory's ShowRestInfo.
            if (res.restType == 1)
            {
                if (!res.isLoad)
                {
                    UIWindowMgr.open<UI_Rest>((obj) =>
                    {
                        // Inside the open callback, the rest window is initialised first and the
                        // dormitory chooser, if open, is then closed. The chooser therefore closes
                        // only after the rest window exists.
                        obj.InitRest(res);
                        UI_DormitoryChoose ui = UIWindowMgr.GetUIWindow<UI_DormitoryChoose>();
                        if (ui != null)
                        {
                            UIWindowMgr.close(ui, false, true);
                        }
                    });
                }
            }
            else
            {
                // For rest types other than 1, the dormitory view in the town UI receives the
                // whole response.
                Globals.Instance.UISTown.MUIDormitory.ShowRestInfo(res);
            }
        }
    }
}
