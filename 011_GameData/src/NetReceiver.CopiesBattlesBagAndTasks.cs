/*
 * Handles server responses for equipment and appearance changes, role details, stage copies,
 * battles, arena and tower, rank, shop, bag and tasks. A PacketHandler attribute binds each method
 * to an opcode and a response type. Each handler casts pak.m_object to that type and acts mostly
 * on ErrorCode.SUCCESS, writing results into shared singletons (Globals.Instance managers,
 * ItemDataManager.Instance) and then refreshing whichever UI windows UIWindowMgr reports as open.
 * Item-bearing responses share one pattern: each Item_Pack becomes an ItemSlotData that is
 * upserted under its own slot type. Task handlers coordinate through MTaskManager flags:
 * requestTasking is cleared by the accept, complete and girl-task responses, and isTaskFail is set
 * by the battle response and consumed by the task delete response.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{

    #region 外观和装备的消息处理
    /// <summary>
    /// 返回更换装备的响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, typeof(rennotia.Pack_Warship_Change_Equipment_Res))]
    public void ReceiveChangeWarshipEquipment(Packet pak)
    {
        // The explicit cast depends on the dispatcher having deserialized the payload into the
        // type named in the attribute; any other type would throw InvalidCastException here.
        rennotia.Pack_Warship_Change_Equipment_Res info = (rennotia.Pack_Warship_Change_Equipment_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Every returned pack is turned into slot data and upserted under the slot type it
            // reports, so one response can update several slots, for example the worn slot and the
            // bag slot.
            foreach (Item_Pack item in info.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
            }
            // The change-cloth window may be closed, so SaveClothRes is only called when the
            // window lookup returns an instance.
            UI_ChangeCloth cloth = UIWindowMgr.GetUIWindow<UI_ChangeCloth>();
            if (cloth != null)
            {
                cloth.SaveClothRes();
            }
            // This runs after the item loop, so by the time the dormitory girl identified by
            // roleWarshipId is reset, the item data has already been updated.
            Globals.Instance.UISTown.MUIDormitory.ResetGirl(info.roleWarshipId);
            UIWindowMgr.showTips("90034", true);
        }
    }
    #endregion

    #region 角色基础信息
    [PacketHandler(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, typeof(GS2C_Update_Role_Fleet_Name_Res))]
    public void ReceiveUpdateFleetName(Packet pak)
    {
        GS2C_Update_Role_Fleet_Name_Res info = (GS2C_Update_Role_Fleet_Name_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // On success the role-creation window is closed and the player data window, if open,
            // redraws the name. A failed response changes nothing and shows no tip.
            UIWindowMgr.close(UIWindowMgr.GetUIWindow<UI_CreatRole>(), false, true);
            UI_PlayerData ui = UIWindowMgr.GetUIWindow<UI_PlayerData>();
            if(ui!=null)
            {
                ui.UpdatePlayerName();
            }
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(90005);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_SCHOOL_NAME_REQ, typeof(GS2C_Update_Role_School_Name_Res))]
    public void ReceiveUpdateSchoolName(Packet pak)
    {
        GS2C_Update_Role_School_Name_Res info = (GS2C_Update_Role_School_Name_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS) 
        {
            // The local school name is written before EventSchollName is raised, so subscribers
            // that read RoleGirl.SchoolName see the new value.
            Globals.Instance.MGameDataManager.MPlayerData.RoleGirl.SchoolName = info.schoolName;
            EventSchollName();
        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_BIRTHDAY_REQ, typeof(GS2C_Update_Role_Birthday_Res))]
    public void ReceiveUpdateRoleBirthday(Packet pak)
    {
        GS2C_Update_Role_Birthday_Res info = (GS2C_Update_Role_Birthday_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS) 
        {
		
        }
    }

    [PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_FAMILY_REQ, typeof(GS2C_Update_Role_Family_Res))]
    public void ReceiveUpdateRoleFamily(Packet pak)
    {
        GS2C_Update_Role_Family_Res info = (GS2C_Update_Role_Family_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // No response fields are read here: success only triggers a worth update on the player
            // data and raises EventPlayerIcon so listeners can redraw.
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
            EventPlayerIcon();
        }
        else
        {

        }
    }
    #endregion

    #region 副本关卡相关
    [PacketHandler(PacketOpcode.C2GS_GET_COPY_LIST_REQ, typeof(GS2C_Copy_List_Res))]
    public void ReceiveGetCopyList(Packet pak)
    {
        GS2C_Copy_List_Res info = (GS2C_Copy_List_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The current sea area object is mutated in place rather than replaced, and both its
            // SeaAreaID and its port's PortID take the response's seaID.
            SeaAreaData seaData = Globals.Instance.MGameDataManager.MCurrentSeaAreaData;
            seaData.SeaAreaID = info.seaID;
            seaData.MPortData.PortID = info.seaID;
            // This flag is never changed inside the loop, so every copy built from this response
            // is marked as non-elite.
            bool isElitCopy = false;

            // The list is emptied first so it holds exactly the copies in this response; copies
            // from an earlier sea area or an earlier list do not remain.
            seaData.MCopyDataList.Clear();
            for (int i = 0; i < info.copyRes.Count; ++i)
            {
                CopyData copyData = new CopyData();
                copyData.MCopyBasicData.SeaAreaID = info.seaID;
                copyData.MCopyBasicData.CopyID = info.copyRes[i].copyID;
                copyData.MCopyBasicData.CopyScore = info.copyRes[i].copyScore;
                copyData.MCopyBasicData.CopyIsAllowEnter = info.copyRes[i].isEnter;
                copyData.MCopyBasicData.CopyIsAllowRaids = info.copyRes[i].isRaids;
                copyData.MCopyBasicData.CopyIngotRequire = info.copyRes[i].copyIngotConsume;
                copyData.MCopyBasicData.CopyMoneyRequire = info.copyRes[i].copyMoneyConsume;
                copyData.MCopyBasicData.CopyOilRequire = info.copyRes[i].copyOilConsume;
                copyData.MCopyBasicData.isElitCopy = isElitCopy;
                // Config data is filled only after SeaAreaID and CopyID are assigned, so any
                // lookup it makes uses this copy's IDs. The entry is then stored keyed by CopyID.
                copyData.MCopyBasicData.FillDataFromConfig();
                seaData.MCopyDataList.Add(copyData.MCopyBasicData.CopyID, copyData);
            }
        }
    }
    #endregion

    #region 精英关卡刷新
    [PacketHandler(PacketOpcode.ELITE_COPY_REFRESH, typeof(Elite_Copy_Refresh_Res))]
    public void ReceiveElitRefresh(Packet pak)
    {
        Elite_Copy_Refresh_Res info = (Elite_Copy_Refresh_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // A successful elite refresh does not patch local copy data; it asks the server for
            // the copy list again for the current player and the current sea area.
            NetSender.Instance.RequestCopyList(Globals.Instance.MGameDataManager.MPlayerData.PlayerID,
                Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
        }
    }
    #endregion

    #region 副本中相关
    [PacketHandler(PacketOpcode.C2GS_ENTER_COPY_REQ, typeof(GS2C_Enter_Copy_Res))]
    public void ReceiveEnterCopy(Packet pak)
    {
    }

    [PacketHandler(PacketOpcode.C2GS_FORCE_QUIT_COPY_REQ, typeof(GS2C_Quit_Copy_Res))]
    public void ReceiveQuitCopy(Packet pak)
    {
        GS2C_Quit_Copy_Res info = (GS2C_Quit_Copy_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
            // Current life is written back for each role in the response. Ids that GetGirlData
            // cannot resolve return null and are skipped, and NotifyWorthUpdate fires once after
            // the whole loop.
            for (int i = 0; i < info.roleCurrentLife.Count; ++i)
            {
                GirlData warshipData = playerData.GetGirlData(info.roleCurrentLife[i].roleWarShipId);
                if (warshipData != null)
                {
                    warshipData.PropertyData.Life = info.roleCurrentLife[i].roleCurrentLife;
                }
            }
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }
    }
    #endregion

    #region 掉落相关
    [PacketHandler(PacketOpcode.GS2C_COPY_DROP_RES, typeof(GS2C_Copy_Fall_Res))]
    public void ReceiveCopyDrops(Packet pak)
    {
        GS2C_Copy_Fall_Res info = (GS2C_Copy_Fall_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        { 
            // CopyDropData is one shared object that is overwritten field by field, so each drop
            // response replaces the previous values instead of adding to them.
            DropData dropData = ItemDataManager.Instance.CopyDropData;
            dropData.CopyScore = info.copyScore;
            dropData.BasicContribution = info.copyFall.contribution;
            dropData.BasicMoney = info.copyFall.money;
            dropData.Technolegy = info.copyFall.technology;
            dropData.BasicExp = info.copyFall.addFleetExp;
        }
    }
    #endregion

    #region 战斗相关新
    [PacketHandler(PacketOpcode.C2GS_BATTLE_REQ, typeof(GS2C_BattleNew_Res))]
    public void ReceiveEnterBattleNew(Packet pak)
    {
        GS2C_BattleNew_Res info = (GS2C_BattleNew_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Battle reward data is stored before any window is told about the battle, so the
            // handlers called below can read it.
            Globals.Instance.MGameDataManager.MPlayerData.playerBattleCellData.UpdatePlayerBattleRewardDataFromServerNew(info);
            UI_BattleNew ui = UIWindowMgr.GetUIWindow<UI_BattleNew>();
            UI_Task task = UIWindowMgr.GetUIWindow<UI_Task>();
            UI_BuildExplore explore = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
            UI_LadderBattle ladder = UIWindowMgr.GetUIWindow<UI_LadderBattle>();

            // Set on every successful battle response, true only for BATTLE_FAIL.
            // ReceiveTaskDelete reads it later to decide whether to show the failure box, then
            // resets it.
            Globals.Instance.MTaskManager.isTaskFail = info.result == BATTLE_RESULT.BATTLE_FAIL;

            // An open UI_BattleNew takes priority: the resurrection event is raised and the task,
            // explore and ladder windows do not start the battle themselves. Example: battle
            // window and explore window both open gives the event plus explore._resnew stored, but
            // no explore.BattleStartNew call.
            if (ui != null)
            {
                EventResurrectionNew(info);
            }

            // With no battle window, each open window starts independently, so if both the task
            // and explore windows are open, both BattleStartNew calls run.
            if (task != null && ui == null)
            {
                task.BattleStartNew(info);
            }

            if (explore != null)
            {
                // The response is stored on the explore window even when the battle window is
                // open, so it is available after that window finishes.
                explore._resnew = info;
                if (ui == null)
                {
                    explore.BattleStartNew(info);
                }
            }

            if (ladder != null)
            {
                // Like explore, the ladder window keeps the response in _res regardless, and only
                // starts the battle itself when UI_BattleNew is not open.
                ladder._res = info;
                if (ui == null)
                {
                    ladder.BattleStart(info);
                }
            }

            Debug.Log("lastself:" + info.finalSelfhp);
            Debug.Log("lastother:" + info.finalOtherhp);
        }
        // Placed outside the success check so the waiting indicator is cleared for failed
        // responses too.
        UIWindowMgr.hideWaiting();
    }

    [PacketHandler(PacketOpcode.C2GS_ENTER_BATTLE_REQ, typeof(GS2C_Battle_Res))]
    public void ReceiveEnterBattle(Packet pak)
    {
    }
    #endregion

    #region 战斗结束
    [PacketHandler(PacketOpcode.BATTLE_RESULT_REQ, typeof(GS2C_Battle_Result_Res))]
    public void ReceiveBattleRelult(Packet pak)
    {
        GS2C_Battle_Result_Res info = (GS2C_Battle_Result_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Rewards are applied before EventBattleRelult is raised so subscribers see the
            // updated reward data.
            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(info);
            EventBattleRelult(info);
        }
    }
    #endregion

    #region 竞技场和爬塔相关
    [PacketHandler(PacketOpcode.C2GS_ARENA_TOWER_BASEINFO_RES, typeof(GS2C_Arena_Tower_BaseInfo_Res))]
    public void ReceiveArenaTowerBaseInfo(Packet pak)
    {
        GS2C_Arena_Tower_BaseInfo_Res info = (GS2C_Arena_Tower_BaseInfo_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The ladder window is only activated when the lookup already returns an instance. If
            // it does not, the base info is dropped and nothing is created.
            UI_Ladder ui = UIWindowMgr.GetUIWindow<UI_Ladder>();
            if (ui != null)
            {
                UIWindowMgr.SetActive<UI_Ladder>(true);
                ui.ReceiveBaseInfo(info);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Tower_BaseInfo_Req, typeof(GS2C_Tower_BaseInfo_Res))]
    public void ReceiveTowerBaseInfo(Packet pak)
    {
        GS2C_Tower_BaseInfo_Res info = (GS2C_Tower_BaseInfo_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Tower base info is forwarded only to an open UI_Tower; nothing is stored elsewhere.
            UI_Tower ui = UIWindowMgr.GetUIWindow<UI_Tower>();
            if (ui != null)
            {
                ui.InitFromServer(info);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Tower_Exit_Req, typeof(GS2C_Tower_Exit_Res))]
    public void ReceiveTowerExit(Packet pak)
    {
        GS2C_Tower_Exit_Res info = (GS2C_Tower_Exit_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {

        }
    }

    [PacketHandler(PacketOpcode.C2GS_Tower_Buff_Req, typeof(GS2C_Tower_Buff_Res))]
    public void ReceiveTowerBuff(Packet pak)
    {
        GS2C_Tower_Buff_Res info = (GS2C_Tower_Buff_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Tower buff data goes to the explore window, not the tower window, and only when it
            // is open.
            UI_BuildExplore ui = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
            if (ui != null)
            {
                ui.InitBufferInfo(info);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_TOWER_RANKINGLIST_REQ, typeof(GS2C_Arena_Tower_RankingLst_Res))]
    public void ReceiveArenaTowerRankingList(Packet pak)
    {
        GS2C_Arena_Tower_RankingLst_Res info = (GS2C_Arena_Tower_RankingLst_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The ranking list goes to the ladder window's rank list component. If the ladder
            // window is closed, the data is discarded.
            UI_Ladder ui = UIWindowMgr.GetUIWindow<UI_Ladder>();
            if (ui != null)
            {
                ui.MLadderRankList.RecieveData(info);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_TOWER_EXIT_REQ, typeof(GS2C_Arena_Tower_Exit_Res))]
    public void ReceiveArenaTowerExit(Packet pak)
    {
        GS2C_Arena_Tower_Exit_Res info = (GS2C_Arena_Tower_Exit_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        { 
        
        }
    }
    #endregion

    #region 技能相关
    [PacketHandler(PacketOpcode.C2GS_RANK_INFO_REQ, typeof(GS2C_Rank_Info_Res))]
    public void ReceiveRankInfo(Packet pak)
    {
        GS2C_Rank_Info_Res info = (GS2C_Rank_Info_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // RankLevel is set before LoadRankData, and the feat and skill fields are written
            // after it, so the server's values are the last write and are not replaced by anything
            // LoadRankData assigns.
            Globals.Instance.MGameDataManager.MPlayerData.RankData.RankLevel = info.rank;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.LoadRankData();
            Globals.Instance.MGameDataManager.MPlayerData.RankData.CurrentRankFeat = info.currentFeat;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.MaxRankFeat = info.rankFeat;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.RankSkillLogicID = info.skillId;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.HoldRankSkill_bak_1st = info.skill_bak_1st;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.HoldRankSkill_bak_2nd = info.skill_bak_2nd;
        }
        else
        {
            // A failed rank response only logs the code; the existing rank data is left as it was.
            Debug.Log("Error!!! ErrorCode = " + info.errorCode + " in NetReceiver::ReceiveRankInfo.");
        }
    }

    [PacketHandler(PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, typeof(GS2C_Skill_Change_Res))]
    public void ReceiveSkillChange(Packet pak)
    {
        GS2C_Skill_Change_Res info = (GS2C_Skill_Change_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {

        }
    }
    #endregion

    #region 商店相关
    /// <summary>
    /// 接收到商店信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GET_SHOP_INFO, typeof(Item_Store_Get_All_Res))]
    public void ReceiveShopInfo(Packet pak)
    {
        Item_Store_Get_All_Res info = (Item_Store_Get_All_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Shop items are upserted like bag items, and NotifyReqShopInfo fires once after all
            // packs are applied.
            foreach (Item_Pack item in info.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
            }
            _mPublisher.NotifyReqShopInfo();
        }
    }
    #endregion

    #region 获取背包相关
    /// <summary>
    /// 接收到背包信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GET_BAG_INFO, typeof(Pack_Get_All_Pack_Res))]
    public void ReceivePackInfo(Packet pak)
    {
        Pack_Get_All_Pack_Res info = (Pack_Get_All_Pack_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The full bag is applied pack by pack as upserts. Listeners are notified once
            // afterwards with the error code and a null argument.
            foreach (Item_Pack item in info.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
            }

            _mPublisher.NotifyUpdatePackageItem(info.errorCode, null);
        }
    }
    #endregion

    #region 购买物品
    /// <summary>
    /// 接收到服务器返回的购买信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_BUY_ITEM, typeof(Item_Store_Buy_Item_Res))]
    public void ReceiveBuyItem(Packet pak)
    {
        // Hidden before the result check, so the waiting indicator clears whether or not the
        // purchase succeeded.
        UIWindowMgr.hideWaiting();
        Item_Store_Buy_Item_Res info = (Item_Store_Buy_Item_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The package-update notification sits inside the loop, so listeners are notified once
            // per returned pack, right after that pack is upserted; three packs mean three
            // notifications.
            foreach (Item_Pack item in info.ItemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
                string contentText = Globals.Instance.MDataTableManager.GetWordText(20900003);

                _mPublisher.NotifyUpdatePackageItem(info.errorCode, null);
            }
        }
    }
    #endregion

    #region 出售物品
    /// <summary>
    /// 接收到服务器返回的出售信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_SELL_ITEM, typeof(Pack_Sell_Item_Res))]
    public void ReceiveSellItem(Packet pak)
    {
        Pack_Sell_Item_Res info = (Pack_Sell_Item_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Bag updates happen only if the ship bag window is open: the sold item is checked
            // against the sold count, then that item's entry is refreshed.
            UI_ShipBag ui = UIWindowMgr.GetUIWindow<UI_ShipBag>();
            if (ui != null)
            {
                ui.ItemPanel.CheckSellItem(info.itemId, info.itemNum);
                ui.SellRefreshShipBag(info.itemId);
            }
            // The item reward popup gets a negative count to show removal, for example selling 3
            // shows -3 of that item.
            UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
            {
                itemType = (int)rennotia.ItemType.ITEM_TYPE_ITEM,
                sourceType = (int)ReceiveRewardSourceType.RECEIVEREWARDSOURCETYPE_COPY,
                itemId = info.itemId,
                itemCount = -info.itemNum
            });

            // Money earned is computed on the client from the item config, Sell_Price times
            // itemNum, for example 50 times 3 gives 150. If the item id is missing from g_item_k,
            // no money popup is shown.
            if (GameMgr.inst.g_item_k.ContainsKey(info.itemId))
            {
                g_item item = GameMgr.inst.g_item_k[info.itemId];
                UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                {
                    itemType = (int)rennotia.ItemType.ITEM_TYPE_MONEY,
                    sourceType = (int)ReceiveRewardSourceType.RECEIVEREWARDSOURCETYPE_COPY,
                    itemId = 0,
                    itemCount = item.Sell_Price * info.itemNum
                });
            }
        }
    }
    #endregion

    #region 接收使用物品返回信息
    [PacketHandler(PacketOpcode.OPEN_ITEMPACKAGE_REQ, typeof(Open_ItemPackage_Res))]
    public void ReceiveOpenItemPackageRes(Packet pak)
    {
        Open_ItemPackage_Res info = (Open_ItemPackage_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Opening a package only shows the gift box, and only when the ship bag window is
            // open; no item data is applied here.
            UI_ShipBag ui = UIWindowMgr.GetUIWindow<UI_ShipBag>();
            if (ui != null)
            {
                ui.ShowGiftBox(info);
            }
        }
    }
    [PacketHandler(PacketOpcode.C2GS_USE_ITEM, typeof(Pack_Use_Item_Res))]
    public void ReceiveUseItem(Packet pak)
    {
        Pack_Use_Item_Res info = (Pack_Use_Item_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Listeners are notified first, then the bag window refreshes the used item's entry,
            // then usage is reported through TDGAOnUse with a fixed count of 1.
            _mPublisher.NotifyUpdatePackageItem(info.errorCode, null);

            UI_ShipBag ui = UIWindowMgr.GetUIWindow<UI_ShipBag>();
            if (ui != null)
            {
                ui.ItemPanel.ReFreshItem(info.itemId);
            }
            Globals.Instance.MGameDataManager.TDGAOnUse(info.itemId.ToString(),1);
        }

        // Outside the success check, so the waiting indicator clears on failure as well.
        UIWindowMgr.hideWaiting();
    }

    public void ReceiveSwapItem(Packet pak)
    {
    }

    public void ReceiveMergeItem(Packet pak)
    {
    }

    public void ReceiveDiscardItem(Packet pak)
    {
    }
    #endregion

    #region 整理背包相关
    /// <summary>
    /// 接收到整理后的背包信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_CLEAN_UP_BAG_REQ, typeof(Pack_Arrange_Pack_Res))]
    public void ReceiveTrimBag(Packet pak)
    {
        Pack_Arrange_Pack_Res info = (Pack_Arrange_Pack_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The arranged bag is applied as upserts from info.itemPack, and no package
            // notification is sent afterwards.
            foreach (Item_Pack item in info.itemPack)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
            }
        }
    }
    #endregion

    #region 扩展背包格子数
    /// <summary>
    /// 接收到请求扩展格子的响应
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_EXTEND_BAG_GRID, typeof(Pack_Add_Pack_Res))]
    public void ReceiveExtendBagGrid(Packet pak)
    {
        Pack_Add_Pack_Res info = (Pack_Add_Pack_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // 记录晶铁和金币数量的改变
            foreach (Item_Pack item in info.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
                // The open-slot notification is inside the loop, so it fires once per returned
                // pack rather than once per response.
                _mPublisher.NotifyOpenPackageSlot(info.errorCode, null);
            }
            string contentText = Globals.Instance.MDataTableManager.GetWordText(21000013);
        }
    }
    #endregion

    #region 黑市相关
    public void ReceiveBlackMarketInfo(Packet pak)
    {
    }

    public void ReceiveBlackMarketFlushLeftTime(Packet pak)
    {
    }
    #endregion

    #region 临时背包相关
    /// <summary>
    /// 拾取临时背包中的道具
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, typeof(Pack_From_Temp_To_Other_Res))]
    public void ReceivePickItemFromTempBag(Packet pak)
    {
        // Cleared before the result is checked, so a failed pick also hides the waiting indicator.
        UIWindowMgr.hideWaiting();
        Pack_From_Temp_To_Other_Res info = (Pack_From_Temp_To_Other_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            foreach (Item_Pack item in info.itemPackList)
            {
                ItemSlotData slotData = new ItemSlotData();
                slotData.UpdateFromServerData(item);
                // One pick usually returns two kinds of packs: those tagged TEMP_BAG are removed
                // from the temporary bag, and every other pack is upserted into the slot type it
                // reports.
                if (slotData.SlotType == ItemSlotType.TEMP_BAG)
                {//如果是临时背包，这说明把东西取完。该移除道具了
                    ItemDataManager.Instance.RemoveItemData(ItemSlotType.TEMP_BAG, slotData);
                }
                else
                {
                    ItemDataManager.Instance.UpdateItemData(slotData.SlotType, slotData);
                }
            }
        }
    }
    #endregion
    #region 任务

    [PacketHandler(PacketOpcode.GS2C_Task_PASS_COPY_RES, typeof(GS2C_Task_Pass_Copy_Res))]
    public void ReceiveTaskPassCopy(Packet pak)
    {
        GS2C_Task_Pass_Copy_Res info = (GS2C_Task_Pass_Copy_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {

        }
    }

    [PacketHandler(PacketOpcode.GS2C_TASK_KILL_NPC_NUMBER_RES, typeof(GS2C_Task_Kill_NPC_Number_Res))]
    public void ReceiveTaskKillNPCNumber(Packet pak)
    {
        GS2C_Task_Kill_NPC_Number_Res info = (GS2C_Task_Kill_NPC_Number_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
        }
    }


    [PacketHandler(PacketOpcode.C2GS_TASK_GETRUNNING_REQ, typeof(GS2C_Task_GetRunning_Res))]
    public void ReceiveTaskGetRunning(Packet pak)
    {
        GS2C_Task_GetRunning_Res info = (GS2C_Task_GetRunning_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The unfinished task list is rebuilt from scratch with the ids in this response;
            // ReceiveTaskComplete later removes ids from it one at a time.
            Globals.Instance.MTaskManager._mUnfinishList.Clear();
            for(int i =0; i<info.tasks.Count;i++)
            {
                Globals.Instance.MTaskManager._mUnfinishList.Add(info.tasks[i].taskId);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_GETCOMPLETED_REQ, typeof(GS2C_Task_GetCompleted_Res))]
    public void ReceiveTaskGetCompleted(Packet pak)
    {
        GS2C_Task_GetCompleted_Res info = (GS2C_Task_GetCompleted_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // Each completed task id is passed to the teach manager for checking; no task list is
            // changed here.
            for (int i = 0; i < info.taskIds.Count;i++)
            {
                Globals.Instance.MTeachManager.CheckCompletedTask(info.taskIds[i]);
            }
            
        }
    }

    [PacketHandler(PacketOpcode.TASK_DELETE_REQ, typeof(GS2C_Task_Delete_Res))]
    public void ReceiveTaskDelete(Packet pak)
    {
        GS2C_Task_Delete_Res info = (GS2C_Task_Delete_Res)pak.m_object;
        // The failure box appears only when the delete succeeded and the last battle response set
        // isTaskFail. The flag is cleared at the end, so one failed battle produces at most one
        // box.
        if (info.errorCode == ErrorCode.SUCCESS && Globals.Instance.MTaskManager.isTaskFail)
        {
            ResultBoxParam rbparam;
            rbparam = new ResultBoxParam();
            rbparam.type = BoxType.EXPLOREFAIL;

            // The explore window is activated before the box is shown, and the callback looks
            // windows up only when it runs, so it acts on whichever of explore and ladder are open
            // at that moment.
            UIWindowMgr.SetActive<UI_BuildExplore>(true);
            rbparam.callback = () =>
                {
                    UI_BuildExplore ui = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
                    if (ui != null)
                    {
                        ui.FailCallBack();
                    }
                    UI_LadderBattle ladder = UIWindowMgr.GetUIWindow<UI_LadderBattle>();
                    if (ladder != null)
                    {
                        ladder.CallBack();
                    }
                };
            UIWindowMgr.ShowResultBox(rbparam);
            Globals.Instance.MTaskManager.isTaskFail = false;
        }
    }


    [PacketHandler(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, typeof(GS2C_Task_Complete_Res))]
    public void ReceiveTaskComplete(Packet pak)
    {
        GS2C_Task_Complete_Res info = (GS2C_Task_Complete_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The Contains check means a task id that is not in the unfinished list is left alone.
            if(Globals.Instance.MTaskManager._mUnfinishList.Contains(info.taskId))
            { 
                Globals.Instance.MTaskManager._mUnfinishList.Remove(info.taskId);
            }

            // An open tips window suppresses all navigation below. Otherwise a positive nextTaskId
            // starts its talk, and a zero nextTaskId on a main task (Is_Branch 0) closes the task
            // window, activates explore and ladder and shows the girl mode. Example: nextTaskId 0
            // with Is_Branch 1 navigates nowhere.
            UI_PlayerTipsCg cg = UIWindowMgr.GetUIWindow<UI_PlayerTipsCg>();
            if (cg != null)
            {
            }
            else
            {
                if (info.nextTaskId > 0)
                {
                    Globals.Instance.MTaskManager.GoToTalk(info.nextTaskId, 0, 0);
                }
                else if (info.nextTaskId == 0 && GameMgr.inst.g_task_k[info.taskId].Is_Branch == 0)
                {
                    UI_Task task = UIWindowMgr.GetUIWindow<UI_Task>();
                    if (task != null)
                    {
                        task.OnClose();
                    }

                    UIWindowMgr.SetActive<UI_BuildExplore>(true);
                    UIWindowMgr.SetActive<UI_LadderBattle>(true);

                    UI_Girl _Girl = UIWindowMgr.GetUIWindow<UI_Girl>();
                    if (_Girl != null)
                    {
                        _Girl.ShowMode();
                    }
                }
            }

            // These run after navigation whatever branch was taken: the current task is cleared,
            // task rewards are applied, waiting is hidden and the teach manager is told which task
            // finished.
            Globals.Instance.MTaskManager.ClearCurTask();
            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerTaskRewardDataFromServer(info);
            UIWindowMgr.hideWaiting();
            Globals.Instance.MTeachManager.NewTaskFinishedEvent(info.taskId);

            // Analytics only cover task ids whose decimal text starts with "1", for example 10023
            // is reported and 20023 is not; the failure branch uses the same filter.
            if (info.taskId.ToString().StartsWith("1"))
                Globals.Instance.MGameDataManager.TDGAMissionOnCompleted(info.taskId.ToString());
        }
        else
        {
            if (info.taskId.ToString().StartsWith("1"))
                Globals.Instance.MGameDataManager.TDGAMissionOnFailed(info.taskId.ToString(), info.errorCode.ToString());
        }

        // Reset outside both branches, so a new task request can be sent after either a success or
        // a failure.
        Globals.Instance.MTaskManager.requestTasking = false;
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_ACCEPT_REQ, typeof(GS2C_Task_Accept_Res))]
    public void ReceiveTaskAccept(Packet pak)
    {
        GS2C_Task_Accept_Res info = (GS2C_Task_Accept_Res)pak.m_object;
        // Reset before the result check, so a failed accept also unblocks further task requests.
        Globals.Instance.MTaskManager.requestTasking = false;
        // Error code 21008 is handled exactly like SUCCESS; any other code shows an error tip
        // instead.
        if (info.errorCode == ErrorCode.SUCCESS || info.errorCode == 21008)
        {
            // When the tips window is open, it shows the accepted task's tips and the talk
            // navigation below is skipped entirely.
            UI_PlayerTipsCg cg = UIWindowMgr.GetUIWindow<UI_PlayerTipsCg>();
            if (cg != null)
            {
                cg.ShowTaskTips(info.taskId, false);
            }
            else
            {
                Globals.Instance.MTeachManager.NewTaskAcceptedEvent(info.taskId);
                UIWindowMgr.hideWaiting();

                UI_BuildExplore explore = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
                UI_LadderBattle ladder = UIWindowMgr.GetUIWindow<UI_LadderBattle>();
                // The talk is routed to the first open window in this order: explore, then ladder,
                // then the task manager's own GoToTalk with zero extra arguments.
                if (explore != null)
                {
                    explore.GotoTalk(info.taskId);
                }
                else if(ladder!=null)
                {
                    ladder.GotoTalk(info.taskId);
                }
                else
                {
                    Globals.Instance.MTaskManager.GoToTalk(info.taskId, 0, 0);
                }
            }           
        }
        else
        {
            UIWindowMgr.showErrorTips(info.errorCode.ToString(), true);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_GIRL_TASK_REQ, typeof(GS2C_Girl_Task_Res))]
    public void ReceiveGirlTask(Packet pak)
    {
        GS2C_Girl_Task_Res info = (GS2C_Girl_Task_Res)pak.m_object;
        Globals.Instance.MTaskManager.requestTasking = false;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The whole response is passed to the player's task data, which applies the girl task
            // state itself.
            Globals.Instance.MGameDataManager.MPlayerData.playerTaskData.UpdateGirlTaskFromServer(info);
        }
    }

    [PacketHandler(PacketOpcode.GS2C_ALL_GIRL_TASK_RES, typeof(GS2C_All_Girl_Task_Res))]
    public void ReceiveAllGirlTask(Packet pak)
    {
        GS2C_All_Girl_Task_Res info = (GS2C_All_Girl_Task_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {
            // The girl-to-tasks map is cleared and rebuilt, each girlId keyed to its list of task
            // ids from the response.
            Globals.Instance.MTaskManager.mCanAcceptTaskDic.Clear();
            for (int i = 0; i < info.girlId_And_TaskLst.Count; i++)
            {
                 Globals.Instance.MTaskManager.mCanAcceptTaskDic.Add(info.girlId_And_TaskLst[i].girlId, info.girlId_And_TaskLst[i].taskIdLst);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_GETACCEPT_REQ, typeof(GS2C_Task_GetAccept_Res))]
    public void ReceiveTaskGetAccept(Packet pak)
    {
        GS2C_Task_GetAccept_Res info = (GS2C_Task_GetAccept_Res)pak.m_object;
        if (info.errorCode == ErrorCode.SUCCESS)
        {

        }
    }
    #endregion
}
