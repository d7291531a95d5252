/*
 * Handles server responses for girl renaming and dating status, dormitory rooms and furniture
 * layout, item and magic combining, magazine and model contests, flowerpots, push messages,
 * friends, stamina purchases and activities. Each method is bound to an opcode and response type
 * by its PacketHandler attribute, casts pak.m_object to that type, and in most cases acts only
 * when errorCode equals 10000. Results go to the managers reached through
 * Singleton<Globals>.Instance and then to whichever UIWindowMgr window is open. Those window
 * lookups are null-checked, so a response that arrives while its window is closed still updates
 * the stored data. Some handlers send new requests through NetSender: flowerpot clear, pick and
 * plant each request a potting push, whose response ReceivePottingPushRes passes to the push
 * manager.
 */
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver> {

    #region 请求创建角色

    // 更新角色女孩名字反馈
    // sg.GS2C_Update_Role_Girl_Name_Res
    [PacketHandler(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, typeof(rennotia.GS2C_Update_Role_Girl_Name_Res))]
    public void ReceiveRenamedGirlResponse(Packet pak)
    {
        // If m_object is not a GS2C_Update_Role_Girl_Name_Res, this cast throws
        // InvalidCastException before any local state changes; the same holds for every cast at
        // the top of the handlers below.
        GS2C_Update_Role_Girl_Name_Res resp = (GS2C_Update_Role_Girl_Name_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            //发送协议成功
            GirlData newGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(resp.roleGirlId);
            newGirlData.BasicData.Name = resp.roleGirlName;

            // The window reference is kept after the window is closed, so the task check below can
            // still read its mCurrentType.
            UI_CreatRole uiCreatRole = UIWindowMgr.GetUIWindow<UI_CreatRole>();

            if (uiCreatRole != null)
            {
                UIWindowMgr.close(uiCreatRole, false);
            }

            if (UIWindowMgr.GetUIWindow<UI_Girl>() != null)
            {
                // The girl window is looked up a second time for the call, and the response's
                // roleGirlId is narrowed to int to match UpdateGirlName.
                UIWindowMgr.GetUIWindow<UI_Girl>().UpdateGirlName((int)resp.roleGirlId, resp.roleGirlName);
            }

            // 非更改名字流程的时候，在改名成功后，发送临时引导任务
            if (uiCreatRole == null 
                || uiCreatRole.mCurrentType != UI_CreatRole.NameType.UpdateGirlName)
            {
                // The id is read when the response arrives, so the request completes whatever task
                // the task manager holds as current at that moment. For example, with no
                // create-role window open the request is sent; with the window open in
                // UpdateGirlName mode it is skipped.
                int curTaskID = Singleton<Globals>.Instance.MTaskManager.mCurTaskId;
                NetSender.Instance.RequestTaskComplete(curTaskID);
            }

            // The tip is shown on every success path, after the optional task-complete request.
            UIWindowMgr.showTips("90005", true);
        }
    }
    #endregion 创建角色就结束

    #region 更新女孩交往状态

    //更新女孩交往状态反馈
    //roleGirlId
    [PacketHandler(PacketOpcode.GS2C_UPDATE_ROLE_GIRL_DATING_RES, typeof(rennotia.GS2C_New_GirlDating_Res))]
    public void ReceiveUpdateDatingGirlResponse(Packet pak)
    {

        // Nothing happens on a non-success code: the girl's status and the reward popup stay
        // unchanged.
        rennotia.GS2C_New_GirlDating_Res resp = (GS2C_New_GirlDating_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {

            //发送协议成功
            GirlData newGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(resp.roleGirlId);
            // The boolean isDating from the server is stored directly as the girl's status.
            newGirlData.BasicData.GirlStatus = resp.isDating;

            //更新女孩交往状态后，开始领取奖励
            PlayerRewardData.PlayerRewardDataParam paramData = new PlayerRewardData.PlayerRewardDataParam();
            // All three branches below share the affection reward type. Only sourceType and itemId
            // differ between them.
            paramData.itemType = (int)Global.REWARD_TYPE.REWARD_TYPE_AFFECTION;

            // isFrist takes priority over isDating. isFrist=true gives FirstDating with itemId 0.
            // isFrist=false with isDating=true gives Dating with itemId 1. isFrist=false with
            // isDating=false gives Dating with itemId -1.
            if (resp.isFrist)
            {
                paramData.sourceType = (int)GameEnumManager.SourceType.FirstDating;
                paramData.itemId = 0;
            }
            else
            {
                if (resp.isDating)
                {
                    paramData.sourceType = (int)GameEnumManager.SourceType.Dating;
                    paramData.itemId = 1;
                }
                else
                {
                    paramData.sourceType = (int)GameEnumManager.SourceType.Dating;
                    paramData.itemId = -1;
                }

            }
            // itemCount is fixed at -1 for every branch. girlID comes from the local girl's
            // LogicID, not from the response's roleGirlId.
            paramData.itemCount = -1;
            paramData.girlID = newGirlData.BasicData.LogicID;
            UIWindowMgr.ShowReward(paramData);
        }
    }
    #endregion 更新女孩交往状态


    #region 宿舍协议

    //取宿舍信息反馈
    [PacketHandler(PacketOpcode.ROOM_INFO_REQ, typeof(rennotia.GS2C_Room_Info_Res))]
    public void ReceiveRoomInfo(Packet pak)
    {
        // The whole response object is passed on, so the room manager decides which of its fields
        // to apply.
        GS2C_Room_Info_Res resp = (GS2C_Room_Info_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            //发送协议成功
            Singleton<Globals>.Instance.mPlayerRoomManger.UpdatePlayerRoomInfo(resp);
        }
    }

    //建筑物摆设信息反馈
    [PacketHandler(PacketOpcode.BUILDING_POSITION_REQ, typeof(rennotia.GS2C_Building_Position_Res))]
    public void ReceiveBuilidngPositonDate(Packet pak)
    {

        // On success the full layout response goes to the player's building data. Window refresh
        // is left to that data object or its readers.
        rennotia.GS2C_Building_Position_Res resp = (GS2C_Building_Position_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            //发送协议成功
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.UpdatePlayerBuildingDataFromServer(resp);
        }
    }

    #endregion 宿舍协议

    #region 请求物品合成

    //合成物品反馈
    //transporterId
    [PacketHandler(PacketOpcode.COMBINES_ITEM_REQ, typeof(rennotia.GS2C_Combines_Item_Res))]
    public void RequestMergeItemOver(Packet pak)
    {

        GS2C_Combines_Item_Res resp = (GS2C_Combines_Item_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // Only the open ship bag is told about the combined item. If the bag is closed, this
            // handler changes nothing.
            UI_ShipBag bag = UIWindowMgr.GetUIWindow<UI_ShipBag>();
            if (bag != null)
            {
                bag.ShowSynthesisSuccess(resp.itemId);
            }
        }
    }
    #endregion 请求物品合成结束

    #region 请求魔法合成

    //合成魔法
    //magicId, magicLv, magicRank 
    [PacketHandler(PacketOpcode.COMBINES_MAGIC_REQ, typeof(rennotia.GS2C_Combines_Magic_Res))]
    public void RequestMergeMagicOver(Packet pak)
    {

        rennotia.GS2C_Combines_Magic_Res resp = (GS2C_Combines_Magic_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // The magic manager is updated first, and then the open magic window, if any, receives
            // the same response.
            Singleton<Globals>.Instance.mPlayerMagicManager.CombinesMagicUpdate(resp);
            UI_Magic uiWindow = UIWindowMgr.GetUIWindow<UI_Magic>();
            if (uiWindow != null)
            {
                uiWindow.CombinesMagicRes(resp);
            }
        }
    }
    #endregion 请求魔法合成结束

    #region 请求魔法背包数据

    //请求魔法背包位置数据反馈
    [PacketHandler(PacketOpcode.MAGIC_INFO_REQ, typeof(rennotia.GS2C_Magic_Info_Res))]
    public void RequestMagicList(Packet pak)
    {

        GS2C_Magic_Info_Res resp = (GS2C_Magic_Info_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            Singleton<Globals>.Instance.mPlayerMagicManager.LoadAllMagicData(resp);
        }
    }
    #endregion 请求魔法背包数据结束

    #region 请求保存魔法背包位置

    //请求保存魔法背包位置反馈
    [PacketHandler(PacketOpcode.SAVE_MAGIC_SLOT_REQ, typeof(rennotia.GS2C_Save_Magic_Slot_Res))]
    public void RequestSaveMagic(Packet pak)
    {

        GS2C_Save_Magic_Slot_Res resp = (GS2C_Save_Magic_Slot_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // The tip is shown before the manager and window are updated. All three run only on
            // success.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90021);
            Singleton<Globals>.Instance.mPlayerMagicManager.SaveMagicSlotUpdate(resp);
            UI_Magic uiWindow = UIWindowMgr.GetUIWindow<UI_Magic>();
            if (uiWindow != null)
            {
                uiWindow.SaveMagicSlotUpdate();
            }
        }
    }
    #endregion 请求保存魔法背包位置

    #region 请求分解魔法

    //请求分解魔法反馈
    //magicId, magicLv, magicRank
    [PacketHandler(PacketOpcode.DECOMPOSE_MAGIC_REQ, typeof(rennotia.GS2C_Decompose_Magic_Res))]
    public void RequestDecomposeMagic(Packet pak)
    {

        GS2C_Decompose_Magic_Res resp = (GS2C_Decompose_Magic_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            Singleton<Globals>.Instance.mPlayerMagicManager.DecomposeMagicUpdate(resp);
            UI_Magic uiWindow = UIWindowMgr.GetUIWindow<UI_Magic>();
            if (uiWindow != null)
            {
                // Level and rank from the response are packed into a LvAndRank pair, which is the
                // form the window's DecomposeMagicUpdate takes.
                LvAndRank param = new LvAndRank(resp.magicLv, resp.magicRank);
                uiWindow.DecomposeMagicUpdate(resp.magicId, param);
            }
            // The decomposition is recorded through TDGAOnPurchase with the DecomposeMagic name, a
            // count of 1, and the Conf_Value of the system property stored under key 56. It runs
            // whether or not the magic window is open.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.DecomposeMagic.ToString(), 1, GameMgr.inst.g_system_property_k[56].Conf_Value);
        }
    }
    #endregion 请求分解魔法结束

    #region 请求基地属性

    //请求基地属性反馈
    [PacketHandler(PacketOpcode.MAGIC_ATTRIBUTE_RES, typeof(rennotia.GS2C_Magic_Attribute_Info_Res))]
    public void BaseAttributeData(Packet pak)
    {

        GS2C_Magic_Attribute_Info_Res resp = (GS2C_Magic_Attribute_Info_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // Attribute data is stored in the magic manager; no window is touched here.
            Singleton<Globals>.Instance.mPlayerMagicManager.UpdateMagicAttribute(resp);
        }
    }
    #endregion 请求基地属性结束

    #region 请求黑暗之种属性

    //请求黑暗之种属性反馈
    //进阶等级神种, atkPercent
    [PacketHandler(PacketOpcode.DARKSEED_ATTRIBUTE_RES, typeof(rennotia.GS2C_DarkSeedAttribute_Res))]
    public void DrakSeedAttributeData(Packet pak)
    {

        GS2C_DarkSeedAttribute_Res resp = (GS2C_DarkSeedAttribute_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // As with the base attributes, the dark-seed values go only into the magic manager.
            Singleton<Globals>.Instance.mPlayerMagicManager.SetDarkSeedAttribute(resp);
        }
    }
    #endregion 请求黑暗之种属性结束

    #region 请求换头结果

    //请求换头
    //roundDailyId, roleTaskUnitId, roleCardId
    [PacketHandler(PacketOpcode.MODELROUND_PHOTOGRAPH_REQ, typeof(GS2C_Task_Take_Picture_Res))]
    public void FaceliftShoot(Packet pak)
    {
        GS2C_Task_Take_Picture_Res tmpTask = (GS2C_Task_Take_Picture_Res)pak.m_object;

        if (tmpTask.errorCode == 10000)
        {
            // The photograph result goes only to an already-open UI_Stage; it does not open one.
            UI_Stage uiThemeFacelift = UIWindowMgr.GetUIWindow<UI_Stage>();
            if (uiThemeFacelift != null)
            {
                uiThemeFacelift.PhotograhEvent(tmpTask);
            }
        }
    }
    #endregion  请求换头结果结束

    #region 请求上周杂志

    //请求上周杂志
    [PacketHandler(PacketOpcode.LAST_WEEK_MAGAZINE_REQ, typeof(GS2C_Week_Magazine_Ranking_Res))]
    public void ModelThemeRanking(Packet pak)
    {
        GS2C_Week_Magazine_Ranking_Res res = (GS2C_Week_Magazine_Ranking_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The loading screen is shown first. Its callback opens UI_Stage, and the open
            // callback fills in the ranking and then hides the loading screen, so it stays up
            // until the data is displayed. res is captured by both lambdas.
            UIWindowMgr.showLoading(string.Empty, false, () =>
            {
                UIWindowMgr.open<UI_Stage>((obj) =>
                {
                    obj.ShowWeekModelRanking(res);
                    UIWindowMgr.HideLoading();

                });
            });
        }
    }
    #endregion 请求上周杂志

    #region 本期杂志消息
    /// <summary>
    /// 本期杂志
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.MAGAZINE_SHOP_REQ, typeof(GS2C_Magazine_Shop_Res))]
    public void GS2CMagazineShopRes(Packet pak)
    {
        GS2C_Magazine_Shop_Res res = (GS2C_Magazine_Shop_Res)pak.m_object;

        if(res.errorCode == 10000)
        {
            // If a stage window is open, its ModelInfo panel is closed before the shop window
            // opens.
            UI_Stage uiStage = UIWindowMgr.GetUIWindow<UI_Stage>();
            if(uiStage != null)
            {
                uiStage.ModelInfo.OnClose();
            }
            // The shop window is opened if needed, and the shop data is applied in the callback
            // once it exists.
            UIWindowMgr.open<UI_Stage_Magazine_Shop>((obj) =>
            {
                obj.ShowShopInfo(res);
            });
        }
    }
    #endregion 本期杂志消息结束

    #region 购买物品信息
    /// <summary>
    /// 购买物品信息
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.MODEL_SHOP_BUY_REQ, typeof(GS2C_Magazine_Shop_Buy_Res))]
    public void GS2CMagazineShopBuyRes(Packet pak)
    {
        GS2C_Magazine_Shop_Buy_Res res = (GS2C_Magazine_Shop_Buy_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The purchase result updates only an open shop window; no inventory data is changed
            // in this handler.
            UI_Stage_Magazine_Shop uiShop = UIWindowMgr.GetUIWindow<UI_Stage_Magazine_Shop>();
            if (uiShop != null)
            {
                uiShop.UpdateItem(res);
            }
        }
    }
    #endregion 购买物品信息结束

    #region 获取杂志问卷奖励
    /// <summary>
    /// 是否需要发放杂志问卷调查的奖励
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.MODEL_ISSUSE_REWARD_REQ, typeof(GS2C_Magazine_Issue_Reward_Res))]
    public void C2GSMagazineIssueRewardRes(Packet pak)
    {
        GS2C_Magazine_Issue_Reward_Res res = (GS2C_Magazine_Issue_Reward_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            UI_Stage uiStageRank = UIWindowMgr.GetUIWindow<UI_Stage>();
            if (uiStageRank != null)
            {
                // isReceive is tested first. When it is true the reward object is hidden even if
                // isMagazine is also true. When isReceive is false and isMagazine is true the
                // reward is shown. When both are false nothing changes.
                if (res.isReceive)
                {
                    //已经领取过嗯奖励
                    uiStageRank.MagazineIssuseReward.SetActive(false);
                }
                else if (res.isMagazine)
                {
                    //奖励跟杂志印刷要一起处理
                    uiStageRank.ShowMagazineIssuseReward(res);
                }
            }
        }
    }
    #endregion 获取杂志问卷奖励结束

    #region 请求上期杂志

    /// <summary>
    /// 上期杂志
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.MODEL_THEME_RANKING_REQ, typeof(GS2C_Model_Daily_Ranking_Res))]
    public void LastWeekMagazine(Packet pak)
    {
        GS2C_Model_Daily_Ranking_Res res = (GS2C_Model_Daily_Ranking_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Unlike the weekly ranking handler above, this one does not open UI_Stage; it fills
            // the ranking only if the window is already open.
            UI_Stage uiWindow = UIWindowMgr.GetUIWindow<UI_Stage>();
            if (uiWindow != null)
            {
                uiWindow.ShowModelThemeRanking(res);
            }
        }
    }

    #endregion

    #region 邀请或切换NPC

    //邀请或切换NPC
    //roleGirlId
    [PacketHandler(PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ, typeof(GS2C_Room_InviteOrChangeGirl_Res))]
    public void ReceiveInviteOrChangeGirl(Packet pak)
    {
        GS2C_Room_InviteOrChangeGirl_Res res = (GS2C_Room_InviteOrChangeGirl_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The waiting indicator is hidden inside the success branch, so other error codes
            // leave it as it is.
            UIWindowMgr.hideWaiting();
            UI_DormitoryChangeGirl uiChanger = UIWindowMgr.GetUIWindow<UI_DormitoryChangeGirl>();
            if (uiChanger != null)
            {
                // This closes the window through its own Close method rather than
                // UIWindowMgr.close, which other handlers in this file use.
                uiChanger.Close();
            }

			// Usage is recorded through TDGAOnUse, with the string form of the Conf_Value stored
			// under system property key 58 and a count of 1.
			Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse (GameMgr.inst.g_system_property_k[58].Conf_Value.ToString (),1);
        }
    }
    #endregion 邀请或切换NPC结束

    #region 保存房屋搬家

    //保存房屋搬家
    //roomId
    [PacketHandler(PacketOpcode.ROOM_SAVEROOMID_REQ, typeof(GS2C_Room_SaveRoomId_Res))]
    public void ReceiveSaveRoomID(Packet pak)
    {
        GS2C_Room_SaveRoomId_Res res = (GS2C_Room_SaveRoomId_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The new apartment id is stored before the chooser window is closed, so anything
            // reacting to the close already sees the new id.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId = res.roomId;

            UI_DormitoryChoose uiWindow = UIWindowMgr.GetUIWindow<UI_DormitoryChoose>();
            if (uiWindow != null)
            {
                UIWindowMgr.close(uiWindow);
            }
        }
    }
    #endregion 保存房屋搬家结束

    #region 女孩号
    //请求花盆列表反馈->女孩号
    [PacketHandler(PacketOpcode.FLOWERPOT_LIST_REQ, typeof(GS2C_Flowerpot_List_Res))]
    public void ReceiveFlowerpotList(Packet pak)
    {
        GS2C_Flowerpot_List_Res res = (GS2C_Flowerpot_List_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The pot window is opened, or reused if already open, and the list is loaded in the
            // callback so that it is applied only once the window exists.
            UIWindowMgr.open<UI_Pot>((obj)=>{
                obj.LoadFlowerPotList(res);
            });
        }
    }

    //清理花盆反馈->女孩号
    [PacketHandler(PacketOpcode.FLOWERPOT_CLEAR_REQ, typeof(GS2C_Flowerpot_Clear_Res))]
    public void ReceiveFlowerpotClear(Packet pak)
    {
        GS2C_Flowerpot_Clear_Res res = (GS2C_Flowerpot_Clear_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            UI_Pot uiWindow = UIWindowMgr.GetUIWindow<UI_Pot>();
            if (uiWindow != null)
            {
                uiWindow.UpdateClearFlowerPotRes(res);
            }
            // After a clear, a potting push is requested. Its response, handled by
            // ReceivePottingPushRes, updates the harvest state held by the push manager.
            NetSender.Instance.RequestPottingPushReq();
        }
    }


    //加速花盆反馈->女孩号
    [PacketHandler(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, typeof(GS2C_Flowerpot_Speed_Up_Res))]
    public void ReceiveFlowerpotSpeedUp(Packet pak)
    {
        GS2C_Flowerpot_Speed_Up_Res res = (GS2C_Flowerpot_Speed_Up_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The sound is played before the window update and plays even when the pot window is
            // closed.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
            UI_Pot uiWindow = UIWindowMgr.GetUIWindow<UI_Pot>();
            if (uiWindow != null)
            {
                uiWindow.UpdateSpeedUpRes(res);
            }

			// The item spent on the speed-up is recorded by its id with a count of 1.
			Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse (res.itemId.ToString(),1);
        }
    }

    //采摘花盆反馈->女孩号
    [PacketHandler(PacketOpcode.FLOWERPOT_PICK_REQ, typeof(GS2C_Flowerpot_Pick_Res))]
    public void ReceiveFlowerpotPick(Packet pak)
    {
        GS2C_Flowerpot_Pick_Res res = (GS2C_Flowerpot_Pick_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            UI_Pot uiWindow = UIWindowMgr.GetUIWindow<UI_Pot>();
            if (uiWindow != null)
            {
                uiWindow.UpdatePickFlowerPotRes(res);
            }
            // As after a clear, a pick triggers a fresh potting-push request so the stored harvest
            // state matches the server.
            NetSender.Instance.RequestPottingPushReq();
        }

    }

    //种花
    [PacketHandler(PacketOpcode.FLOWERPOT_PLANT_REQ, typeof(GS2C_Flowerpot_Plant_Res))]
    public void ReceiveFlowerpotPlant(Packet pak)
    {
        GS2C_Flowerpot_Plant_Res res = (GS2C_Flowerpot_Plant_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Planting plays its own sound, separate from the speed-up and pick sounds.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundPlant");

            UI_Pot uiWindow = UIWindowMgr.GetUIWindow<UI_Pot>();
            if (uiWindow != null)
            {
                uiWindow.UpdatePlantRes(res);
            }

            // The potting-push request is sent whether or not the pot window is open.
            NetSender.Instance.RequestPottingPushReq();

			// The planted seed is recorded as a use of that seed id with a count of 1.
			Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse (res.seedId.ToString(),1);
        }
    }
    #endregion 女孩号结束

    #region 获取宿舍种子
    //获取宿舍种子
    [PacketHandler(PacketOpcode.ROOM_SEED_GET_REQ, typeof(GS2C_Room_Seed_Get_Res))]
    public void ReceiveRoomSeedGetRes(Packet pak)
    {
        GS2C_Room_Seed_Get_Res res = (GS2C_Room_Seed_Get_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The item config table is fetched once and reused for every seed in the list.
            ItemConfig mItemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            foreach (GS2C_Room_Seed_Get_Res.seed sd in res.seeds)
            {
                ItemConfig.ItemElement tmpItem = null;
                // Seeds are looked up in response order; GetItemElement reports through its return
                // value whether the id exists.
                bool isFind = mItemConfig.GetItemElement(sd.seedId, out tmpItem);
                if (!isFind)
                {
                    // This return leaves the whole handler, so a missing id stops the loop and any
                    // later seeds in the list are not looked up.
                    return;
                }
                string itemName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(tmpItem.Item_Name);
            }
        }
    }
    #endregion 获取宿舍种子结束

    #region 推送花盆有没有收获反馈

    //推送花盆有没有收获反馈
    [PacketHandler(PacketOpcode.POTTING_PUSH_REQ, typeof(GS2C_Potting_Push_Res))]
    public void ReceivePottingPushRes(Packet pak)
    {
        GS2C_Potting_Push_Res res = (GS2C_Potting_Push_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // This is the end point of the push requests sent by the flowerpot handlers above.
            Singleton<Globals>.Instance.mPushMessageManager.UpdatePotPushInfo(res);
        }
    }


    #endregion 推送花盆有没有收获反馈结束

    #region 升级宿舍
    //升级宿舍
    [PacketHandler(PacketOpcode.ROOM_LEVELUP_REQ, typeof(GS2C_Room_Level_Up_Res))]
    public void ReceiveRoomLevelUp(Packet pak)
    {
        GS2C_Room_Level_Up_Res res = (GS2C_Room_Level_Up_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }
    #endregion 升级宿舍结束

    #region 互动

    //互动
    //returnRoomId,taskId
    [PacketHandler(PacketOpcode.ROOM_INTERACTIVE_REQ, typeof(GS2C_Room_Interactive_Res))]
    public void ReceiveRoomInteractive(Packet pak)
    {

        GS2C_Room_Interactive_Res res = (GS2C_Room_Interactive_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The task-accept request is sent from inside the loading-screen callback, so it goes
            // out only after the loading screen has been shown.
            UIWindowMgr.showLoading(string.Empty, false, () =>
            {
                NetSender.Instance.RequestTaskAccept(res.taskId);
            });
        }
    }

    //互动信息
    [PacketHandler(PacketOpcode.ROOM_INTERACTIVE_INFO_REQ, typeof(GS2C_Apartment_Interact_Info_Res))]
    public void GS2CApartmentInteractInfoRes(Packet pak)
    {
        GS2C_Apartment_Interact_Info_Res res = (GS2C_Apartment_Interact_Info_Res)pak.m_object;

        if(res.errorCode == 10000)
        {
            // The response is handed to the room manager, which checks the interaction
            // identification.
            Singleton<Globals>.Instance.mPlayerRoomManger.CheckInteractionIdentification(res);
        }
    }
    #endregion 互动结束

    #region 爱心
    /// <summary>
    /// 爱心
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.ROOM_RELOVEPOINT_REQ, typeof(GS2C_Room_ReLove_Res))]
    public void ReceiveRoomReLove(Packet pak)
    {
        GS2C_Room_ReLove_Res res = (GS2C_Room_ReLove_Res)pak.m_object;
    }

    #endregion 爱心结束

    #region 体力
    //体力
    //time毫秒,换气成功后,下一次能用免费体力的时间
    [PacketHandler(PacketOpcode.ROOM_REENERGY_REQ, typeof(GS2C_Room_ReEnergy_Res))]
    public void ReceiveRoomReEnergy(Packet pak)
    {
        GS2C_Room_ReEnergy_Res res = (GS2C_Room_ReEnergy_Res)pak.m_object;
    }
    #endregion 体力结束

    #region 好友列表

    //好友添加请求列表
    [PacketHandler(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, typeof(GS2C_Friend_AddMessage_List_Res))]
    public void ReceiveFriendAddMessageList(Packet pak)
    {

        GS2C_Friend_AddMessage_List_Res resp = (GS2C_Friend_AddMessage_List_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            //发送协议成功
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendAddListFromServer(resp.friendRes);
        }
    }

    //好友消息回复响应
    [PacketHandler(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, typeof(GS2C_Friend_Message_Operate_Res))]
    public void ReceiveFriendMessageOperate(Packet pak)
    {
        // The log line runs before the cast and before the error check, so it appears for failed
        // responses too.
        Debug.Log("GS2C_Friend_Message_Operate_Res,Enter");
        GS2C_Friend_Message_Operate_Res resp = (GS2C_Friend_Message_Operate_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // The target role and operate type are forwarded to EventFriendOKOrNo, which lives
            // elsewhere in this partial class.
            EventFriendOKOrNo(resp.targetRoleId,resp.operateType);
        }
    }

    //发送体力给指定好友 
    [PacketHandler(PacketOpcode.FRIEND_GIVE_ENERGY_REQ, typeof(GS2C_Friend_Give_Energy_Res))]
    public void ReceiveFriendGiveEnergy(Packet pak)
    {
        GS2C_Friend_Give_Energy_Res resp = (GS2C_Friend_Give_Energy_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {

        }
    }

    //赠送角色物品增加亲密度
    //roleGirlId, itemId, itemCount为-1时, intimacy亲密度+1
    [PacketHandler(PacketOpcode.SEND_GIRL_INTIMACY_ADD_RES, typeof(GS2C_Girl_Intimacy_Add_Res))]
    public void ReceiveGirlIntimacyAdd(Packet pak)
    {
        GS2C_Girl_Intimacy_Add_Res resp = (GS2C_Girl_Intimacy_Add_Res)pak.m_object;

        if (resp.errorCode == 10000)
        {
            // A roleGirlId of -1 ends the handler at once.
            if (resp.roleGirlId == -1)
                return;
            // Only responses with a real itemId update the gift data. For example, roleGirlId 5
            // with itemId -1 passes the first check but changes nothing here.
            if (resp.itemId != -1)
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdateGiveGiftFromServer(resp);
        }
    }
    #endregion 好友列表结束

    #region 购买体力响应

    //购买体力
    //Price随机价格
    [PacketHandler(PacketOpcode.BUY_LOVEPOINT_PRICE_REQ, typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res))]
    public void ReceiveBuyLovepointPriceRes(Packet pak)
    {

        GS2C_Buy_Lovepoint_Price_Res resp = (GS2C_Buy_Lovepoint_Price_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {

        }
    }

    //Price price是现在体力价格，nextPrice是下一次价格 date是服务器响应时间
    //BuyType 1是礼品兑换 2是点钞票获得体力
    [PacketHandler(PacketOpcode.BUY_LOVEPOINT_REQ, typeof(rennotia.GS2C_Buy_Lovepoint_Res))]
    public void ReceiveBuyLovepointRes(Packet pak)
    {

        GS2C_Buy_Lovepoint_Res resp = (GS2C_Buy_Lovepoint_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // Only buyType 2 shows tip 4057; any other value, including 1, shows nothing here.
            if (resp.buyType == 2)
            {
                UIWindowMgr.showTips("4057", true);
            }
        }
    }
    #endregion 购买体力响应结束

    #region 购买行动力

    //购买行动力价格响应 
    [PacketHandler(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, typeof(rennotia.GS2C_Buy_Oil_Price_Res))]
    public void RequestBuyOilPriceRes(Packet pak)
    {

        GS2C_Buy_Oil_Price_Res resp = (GS2C_Buy_Oil_Price_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {

        }
    }

    #endregion 购买行动力

    #region  请求推送数据列表 

    //请求推送数据列表反馈
    [PacketHandler(PacketOpcode.C2GS_PUSH_GET_REQ, typeof(GS2C_Get_Push_Res))]
    public void ReceivePushDataList(Packet pak)
    {
        GS2C_Get_Push_Res resp = (GS2C_Get_Push_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // The messages are stored for every pushType. The refresh by window name happens only
            // for pushType 4 or 18.
            Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(resp.pushs);
            if (resp.pushType == 4 || resp.pushType == 18)
            {
                //这个就表示，需要刷新宿舍界面
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Dormitory");
            }
        }
    }
    #endregion 请求推送数据列表反馈

    #region 确认阅读推送数据

    //确认阅读推送数据
    [PacketHandler(PacketOpcode.C2GS_PUSH_READ_REQ, typeof(GS2C_Read_Push_Res))]
    public void ReceiveReadPushData(Packet pak)
    {
        GS2C_Read_Push_Res resp = (GS2C_Read_Push_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            //推送数据只是当做一个临时的显示缓存，可以不进行数据缓存处理
        }
    }
    #endregion 确认阅读推送数据反馈

    #region 活动

    //请求开启活动
    [PacketHandler(PacketOpcode.ACTIVICY_LIST_REQ, typeof(GS2C_Activity_List_Res))]
    public void ReceiveActivityList(Packet pak)
    {
        GS2C_Activity_List_Res resp = (GS2C_Activity_List_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // If the company window is open it receives the flower state. Otherwise the activity
            // info goes to the dormitory view reached through UISTown.
            if (UIWindowMgr.GetUIWindow<UI_Company>() != null)
            {
                UIWindowMgr.GetUIWindow<UI_Company>().SetFlowerState(resp);
            }
            else
            {
                Singleton<Globals>.Instance.UISTown.MUIDormitory.OpenActivtyInfo(resp);
            }
        }
        else
        {
            // Any non-success code closes the dormitory's activity info.
            Singleton<Globals>.Instance.UISTown.MUIDormitory.CloseActivtyInfo();
        }
        // The waiting indicator is hidden on both the success and the failure path.
        UIWindowMgr.hideWaiting();
    }

    //推送商城物品
    [PacketHandler(PacketOpcode.SHOP_PUSH_GOODS_REQ, typeof(GS2C_Shop_Push_Goods_Res))]
    public void ReceiveShopPushGoods(Packet pak)
    {
        GS2C_Shop_Push_Goods_Res resp = (GS2C_Shop_Push_Goods_Res)pak.m_object;

    }

    //请求活动详情
    [PacketHandler(PacketOpcode.ACTIVICY_INFO_REQ, typeof(GS2C_Activity_Info_Res))]
    public void ReceiveActivityInfo(Packet pak)
    {
        GS2C_Activity_Info_Res resp = (GS2C_Activity_Info_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // The activity details are applied only if the spa window is open, through its login
            // panel's Init.
            UI_Spa ui=UIWindowMgr.GetUIWindow<UI_Spa>();
            if (ui != null)
            {
                ui.LoginPanel.Init(resp);
            }
        }

    }

    //请求奖励
    [PacketHandler(PacketOpcode.ACTIVICY_SPA_REQ, typeof(GS2C_Activity_SPA_Res))]
    public void ReceiveActivitySPA(Packet pak)
    {
        GS2C_Activity_SPA_Res resp = (GS2C_Activity_SPA_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            UI_Spa ui = UIWindowMgr.GetUIWindow<UI_Spa>();
            if (ui != null)
            {
                // The reward step runs on the start-game panel nested inside the spa login panel.
                ui.LoginPanel.StartGamePanel.GameReward();
            }
        }
    }

    //检测是否购买紫石
    [PacketHandler(PacketOpcode.ACTIVICY_SPA_BUY_REQ, typeof(GS2C_Activity_Start_SPA_Res))]
    public void ReceiveBuyZiShiSPA(Packet pak)
    {
        GS2C_Activity_Start_SPA_Res resp = (GS2C_Activity_Start_SPA_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {
            // On success the spa game is started by invoking EventStarSpaGame.
            EventStarSpaGame.Invoke();
        }
        else if(resp.errorCode == 71001)
        {
            // Only code 71001 hides the waiting indicator and shows the localized tip 15019. Other
            // non-success codes skip both.
            UIWindowMgr.hideWaiting();
            UIWindowMgr.showTips(Localization.findLocText("15019"), false);
        }
    }
    #endregion 活动

    #region 模特赛次数更新

    //请求女仆赛次数
    [PacketHandler(PacketOpcode.MODELROUND_LIST_REQ, typeof(GS2C_Model_Round_List_Res))]
    public void ReceiveModelRoundRes(Packet pak)
    {
        GS2C_Model_Round_List_Res res = (GS2C_Model_Round_List_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The stage window is opened if needed, and the theme info is loaded in its open
            // callback.
            UIWindowMgr.open<UI_Stage>((obj) =>
            {
                obj.LoadThemeInfo(res);
            });
        }
    }

    //挑战女仆
    [PacketHandler(PacketOpcode.MODELROUND_CHALLENGE_REQ, typeof(GS2C_Model_Round_Challenge_Res))]
    public void ReceiveModelChallengeRes(Packet pak)
    {
        GS2C_Model_Round_Challenge_Res res = (GS2C_Model_Round_Challenge_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            UI_Stage uiChallenge = UIWindowMgr.GetUIWindow<UI_Stage>();
            if (uiChallenge != null)
            {
                // The challenge result goes to the open stage window only.
                uiChallenge.ShowGameInfo(res);
            }
        }
    }


    //请求进入模特赛
    [PacketHandler(PacketOpcode.MODELROUND_ENTER_REQ, typeof(GS2C_Model_Round_Enter_Res))]
    public void ReceiveModelEnterRes(Packet pak)
    {
        GS2C_Model_Round_Enter_Res res = (GS2C_Model_Round_Enter_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            UI_Stage uiChallenge = UIWindowMgr.GetUIWindow<UI_Stage>();
            if (uiChallenge != null)
            {
                // Entering a round fills in the model info on the open stage window; nothing is
                // stored in the data managers here.
                uiChallenge.ShowModelInfo(res);
            }
        }
    }
    #endregion 模特赛次数更新结束

    #region 女孩日常打卡

    //女孩日常打卡发礼物反馈
    //roleGirlId, itemId, itemCount，发送成功后可以领取奖励
    [PacketHandler(PacketOpcode.GS2C_TASKDAILY_CANCOMPLETE_RES, typeof(GS2C_TaskDaily_CanComplete_Res))]
    public void ReceiveTaskDailyCancompleteRes(Packet pak)
    {
        GS2C_TaskDaily_CanComplete_Res resp = (GS2C_TaskDaily_CanComplete_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {

        }
    }
    #endregion 女孩日常打卡结束

    /// <summary>
    /// The attribute pairs the Subject_Skip_Flash_Req opcode with the study-flash response type.
    /// </summary>
    [PacketHandler(PacketOpcode.Subject_Skip_Flash_Req, typeof(GS2C_Subject_Study_Flash_Res))]
    public void ReceiveSubjectStudyFlashRes(Packet pak)
    {
        // The response is cast and its error code checked, but no data or window is changed here.
        GS2C_Subject_Study_Flash_Res resp = (GS2C_Subject_Study_Flash_Res)pak.m_object;
        if (resp.errorCode == 10000)
        {

        }
    }
}
