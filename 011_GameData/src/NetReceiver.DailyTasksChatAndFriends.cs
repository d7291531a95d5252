/*
 * Turns server replies for rank rewards, gifts, daily tasks, chest rewards, the beginner guide,
 * ship repair, GM tools, chat, system notices, friends and ingot exchange into updates of shared
 * client state. Each handler's PacketHandler attribute pairs an opcode with a reply type; the
 * handler casts the packet's m_object to that type and usually acts only when errorCode is 10000.
 * The data is written into managers reached through Globals: task data, player warship life, rank
 * data, chat lists, friend lists and ingot exchange data. Listeners are then told through
 * _mRewardPublisher, PlayerData notifications, chat events or push messages. Some handlers send
 * follow-up requests through NetSender, and the beginner-guide handler replays a buffered
 * enter-game or create-player packet into other NetReceiver handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class NetReceiver : Singleton<NetReceiver>
{
	//消息接收 前台 后台

    /// <summary> 请求获得排行奖励返回   </summary>
    [PacketHandler(PacketOpcode.GS2C_RANK_PACKAGE_SEND_RES, typeof(rennotia.GS2C_Rank_Package_Send_Res))]
    public void ReceiveRankPackageSend(Packet pak)
    {
        // The cast assumes the dispatcher filled m_object with the type named in the attribute;
        // any other type throws InvalidCastException here, before any state is touched.
        rennotia.GS2C_Rank_Package_Send_Res res = (rennotia.GS2C_Rank_Package_Send_Res)pak.m_object;
        if (res.errorCode == 10000)
        { 
            NewPalyerPakeageData data = Globals.Instance.MGUIDataManager.mNewPalyerPakeageData;
            // A placeholder RankReward built from two empty strings is appended only when the
            // server reports a claimable package; nothing here checks whether such an entry is
            // already present.
            if (res.rankPackageCanReceive == true)
            {
                data.canReceiveRewardPackages.Add(new RankReward(string.Empty, string.Empty));
            }
        }

        // Called for every errorCode, not only 10000, so reward-check listeners receive failures
        // too and must inspect the code themselves.
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    /// <summary> 领取排行奖励返回   </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, typeof(rennotia.GS2C_Receive_Rank_Package_Res))]
    public void ReceiveReceiveRankPackage(Packet pak)
    {
        rennotia.GS2C_Receive_Rank_Package_Res res = (rennotia.GS2C_Receive_Rank_Package_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }

        // Like the check above, the receive notification goes out whatever the errorCode is, and
        // no local state is changed before it.
        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }

    /// <summary>判断是否有礼物返回</summary>
    [PacketHandler(PacketOpcode.GIFT_IS_HAS_REQ, typeof(rennotia.Gift_Is_Has_Res))]
    public void ReceiveHasGift(Packet pak)
    {
        rennotia.Gift_Is_Has_Res res = (rennotia.Gift_Is_Has_Res)pak.m_object;

        // The waiting indicator is hidden for any reply; the reply's fields are not read.
        UIWindowMgr.hideWaiting();
    }

    /// <summary>领取礼物返回</summary>
    [PacketHandler(PacketOpcode.GIFT_RECEIVE_REQ, typeof(rennotia.Gift_Receive_Res))]
    public void ReceiveReceiveGift(Packet pak)
    {
        rennotia.Gift_Receive_Res res = (rennotia.Gift_Receive_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }

        // Gift claims reuse the same NotifyRewardReceive call as rank-package claims, so a
        // listener gets identical notifications for both and can tell them apart only by the code
        // passed.
        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }

    /// <summary>判断是否有新礼物返回</summary>
    [PacketHandler(PacketOpcode.GIFT_HAVE_NEW_RES, typeof(rennotia.Gift_Have_New_Res))]
    public void ReceiveNewGift(Packet pak)
    {
		 rennotia.Gift_Have_New_Res res = (rennotia.Gift_Have_New_Res)pak.m_object;
    }

    //*********************任务模块************************

    /// <summary> 请求立即完成每日任务    </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_ACCELERATE_REQ, typeof(rennotia.GS2C_TaskDaily_Accelerate_Res))]
    public void ReceiveTaskDailyAccelerate(Packet pak)
    {
    }

    /// <summary> 请求完成每日任务    </summary>
    [PacketHandler(PacketOpcode.GS2C_TASKDAILY_COMPLETE_RES, typeof(rennotia.GS2C_TaskDaily_Complete_Res))]
    public void ReceiveTaskDailyCompleter(Packet pak)
    {
        rennotia.GS2C_TaskDaily_Complete_Res res = (rennotia.GS2C_TaskDaily_Complete_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            
        }
    }

    /// <summary> 请求进度列表    </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, typeof(rennotia.GS2C_TaskDaily_GetList_Res))]
    public void ReceiveTaskDailyGetList(Packet pak)
    {
        rennotia.GS2C_TaskDaily_GetList_Res res = (rennotia.GS2C_TaskDaily_GetList_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Each task in the reply becomes a FanData holding its beginPercent, percent and
            // taskId. Ids missing from this reply are not removed, so mPercentageDic keeps entries
            // from earlier replies.
            for (int i = 0; i < res.tasks.Count; i++)
            {
                TaskDailyData.FanData tFan = new TaskDailyData.FanData();
                tFan.beginPercent = res.tasks[i].beginPercent;
                tFan.percent = res.tasks[i].percent;
                tFan.taskid = res.tasks[i].taskId;
                // The indexer replaces any entry already stored under the same task id, so a
                // second reply updates it.
                Globals.Instance.MTaskManager.mTaskDailyData.mPercentageDic[tFan.taskid] = tFan;
            }
        }
    }

    /// <summary> 请求获得随机任务    </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, typeof(rennotia.GS2C_TaskDaily_GetRandom_Res))]
    public void ReceiveTaskDailyGetRandom(Packet pak)
    {

        rennotia.GS2C_TaskDaily_GetRandom_Res res = (rennotia.GS2C_TaskDaily_GetRandom_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }
    }


    /// <summary> 请求当前任务状态    </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, typeof(rennotia.GS2C_TaskDaily_GetRunning_Res))]
    public void ReceiveTaskDailyGetRunning(Packet pak)
    {
        rennotia.GS2C_TaskDaily_GetRunning_Res res = (rennotia.GS2C_TaskDaily_GetRunning_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            long time = res.nowTime;

            // The SortedDictionary keeps tasks ordered by taskId: ids 5, 2, 9 arrive in that order
            // but enumerate as 2, 5, 9. A repeated taskId in res.tasks makes Add throw
            // ArgumentException, which ends the handler before either stored dictionary is
            // replaced.
            SortedDictionary<int, rennotia.TaskDaily_Mes> tSortDic = new SortedDictionary<int, rennotia.TaskDaily_Mes>();
            
            foreach (var item in res.tasks)
            {
                tSortDic.Add(item.taskId, item);
            }

            // taskCategory 1 replaces the main-task dictionary and 2 replaces the daily-task
            // dictionary; any other value leaves both unchanged and the dictionary just built is
            // dropped.
            if (res.taskCategory == 1)
            {
                // The old dictionary object is emptied before the reference is swapped, so any
                // code still holding that old object sees it empty rather than with stale tasks.
                Globals.Instance.MTaskManager.mTaskDailyData.TaskMainDic.Clear();
                Globals.Instance.MTaskManager.mTaskDailyData.TaskMainDic = tSortDic;
            }
            else if (res.taskCategory == 2)
            {
                Globals.Instance.MTaskManager.mTaskDailyData.TaskDailyDic.Clear();
                Globals.Instance.MTaskManager.mTaskDailyData.TaskDailyDic = tSortDic;
            }
        }
        else
        {
        }
    }

    /// <summary> 请求放弃任务    </summary>
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, typeof(rennotia.GS2C_TaskDaily_Quit_Res))]
    public void ReceiveTaskDailyQuit(Packet pak)
    {
        rennotia.GS2C_TaskDaily_Quit_Res res = (rennotia.GS2C_TaskDaily_Quit_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The current daily-task state is reset to id -1, percent 0 and state NO only when the
            // quitted task is the one in progress; quitting any other task leaves it intact.
            if (Globals.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId == res.taskId)
            {
                Globals.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId = -1;
                Globals.Instance.MTaskManager.mTaskDailyData.mRandomPercent = 0;
                Globals.Instance.MTaskManager.mTaskDailyData.mCurDailyState = TaskDailyData.DAILYTASKSTATE.NO;
            }

            // The quitted id is also taken out of the unfinished list when the list contains it.
            if (Globals.Instance.MTaskManager._mUnfinishList.Contains(res.taskId))
            {
                Globals.Instance.MTaskManager._mUnfinishList.Remove(res.taskId);
            }
        }
    }

    /// <summary> 请求获得是否能完成的状态    </summary>
    [PacketHandler(PacketOpcode.C2GS_TaskDaily_Flush_CanComplete_Req, typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res))]
    public void ReceiveTaskDailyFlushCanComplete(Packet pak)
    {
        rennotia.GS2C_TaskDaily_Flush_CanComplete_Res res = (rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }
    }

    //*********************副本模块************************

    /// <summary> 请求宝箱副本翻宝箱奖励    </summary>
    [PacketHandler(PacketOpcode.C2GS_RANDOM_COPY_CHEST_RES, typeof(rennotia.GS2C_Random_Copy_Chest_Res))]
    public void ReceiveRandomCopyChest(Packet pak)
    {
        rennotia.GS2C_Random_Copy_Chest_Res res = (rennotia.GS2C_Random_Copy_Chest_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;

            // The reward type picks what the reply means; only the Repair and RepairShip branches
            // change player data here.
            switch (res.fallGroupTreasureType)
            {
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing: //无宝箱，直接显示获取文字

                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup: //给奖励,并且显示宝箱打开界面

                    if (res.exp > 0)
                    {

                    }

                    if (res.money > 0)
                    {

                    }

                    if (res.ingot > 0)
                    {

                    }

                    if (res.feat > 0)
                    {

                    }

                    if (res.oil > 0)
                    {

                    }

                    if (res.Technology > 0)
                    {

                    }

                    if (res.contribution > 0)
                    {

                    }

                    string tGeneralString;
                    foreach (var item in res.generalPackUseItemRes)
                    {
                    }

                    // Count is checked before temp[0] is read, so an empty temporary bag skips the
                    // check on the first slot instead of throwing.
                    List<ItemSlotData> temp = ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG);

                    if (temp.Count > 0 && temp[0].MItemData != null)
                    {
                    }


                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair: //给id相同的军舰伤害类奖励，并且显示宝箱打开界面

                    int tHertNum = 0;

                    // For each listed ship, the server's roleCurrentLife overwrites the stored
                    // life; it is not added as a delta. GetGirlData's result is dereferenced for
                    // every id in the reply.
                    foreach (var item in res.roleWarShip)
                    {
                        GirlData tGirlData = playerData.GetGirlData(item.roleWarShipId);
                        tHertNum = item.roleCurrentLife - tGirlData.PropertyData.Life;

                        playerData.UpdateWarshipDataLife(item.roleWarShipId,item.roleCurrentLife);
                    }

                    // Listeners are notified once, after all ships in the reply have been updated.
                    Globals.Instance.MGameDataManager.MPlayerData.NotifyWarshipUpdate();

                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip: //给全部军舰伤害类我奖励，并且显示宝箱打开界面

                    int tHertNumber = 0;

                    // Treated the same way as the single-kind repair: each listed ship's life is
                    // set to the value the server sends.
                    foreach (var item in res.roleWarShip)
                    {
                        GirlData tGirlData = playerData.GetGirlData(item.roleWarShipId);
                        tHertNumber = item.roleCurrentLife - tGirlData.PropertyData.Life;

                        playerData.UpdateWarshipDataLife(item.roleWarShipId, item.roleCurrentLife);
                    }

                    // As in the single-kind case, listeners are told once after all ships are
                    // updated.
                    Globals.Instance.MGameDataManager.MPlayerData.NotifyWarshipUpdate();

                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer: //给道具奖励，并且显示宝箱打开界面（没道具）

                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines:  //给继离军舰致死的奖励（没军舰）

                    break;
                case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking:  //宝箱无法打开的奖励（没奖励）

                    break;
            }
        }
    }

    //*********************新手引导************************

    /// <summary>请求所有新手引导步骤状态返回</summary>
    [PacketHandler(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, typeof(rennotia.GS2C_Player_Beginners_Res))]
    public void ReceivePlayerBeginners(Packet pak)
    {
        rennotia.GS2C_Player_Beginners_Res res = (rennotia.GS2C_Player_Beginners_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Steps are numbered from 1 in list order, so statuses [a, b, c] become ReceiveOK(1,
            // a), ReceiveOK(2, b), ReceiveOK(3, c).
            int nStepNumber = 1;
            for (int i = 0; i < res.beginnerStatus.Count; i++)
            {
                Globals.Instance.MTeachManager.ReceiveOK( nStepNumber, res.beginnerStatus[i]);
                nStepNumber += 1;
            }

            // The replay runs only after every guide step has been recorded, so the replayed
            // handler sees the full guide state. A buffered enter-game packet takes precedence,
            // and at most one packet is replayed per reply. The buffers are not cleared here.
            if(Globals.Instance.MTeachManager.m_bufferEnterGamePacket != null)
            {
                NetReceiver.Instance.ReceiveEnterGameServer(Globals.Instance.MTeachManager.m_bufferEnterGamePacket);
            }
            else if (Globals.Instance.MTeachManager.m_bufferCreatePlayerPacket != null)
            {
                NetReceiver.Instance.ReceiverCreatePlayer(Globals.Instance.MTeachManager.m_bufferCreatePlayerPacket);
            }

            // Runs after the step loop and any replay, and only on the 10000 branch.
            Globals.Instance.MTeachManager.NewCheckExceptionKey();
        }
        else
        {
            // On any other code the guide state is left unchanged, and no buffered packet is
            // replayed by this path.
            Debug.LogError("GS2C_Player_Beginners_Res     res.errorCode = " + res.errorCode);
        }
    }

    /// <summary>完成新手引导返回</summary>
    [PacketHandler(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, typeof(rennotia.GS2C_Player_Beginner_Finish_Res))]
    public void ReceivePlayerBeginnerFinish(Packet pak)
    {
        rennotia.GS2C_Player_Beginner_Finish_Res res = (rennotia.GS2C_Player_Beginner_Finish_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Only logs the finished flag; no client state is changed.
            Debug.Log("-------ReceivePlayerBeginnerFinish------------isBeginnerFinsh = " + res.isBeginnerFinsh);
        }
    }

    //*********************加血模块************************

    /// <summary>     获取加血界面请求返回    </summary>
    [PacketHandler(PacketOpcode.C2GS_GET_SHIP_BLOOD_REQ, typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res))]
    public void ReceiveGetShipBlood(Packet pak)
    {
        rennotia.GS2C_Add_Role_Current_Life_Use_Res res = (rennotia.GS2C_Add_Role_Current_Life_Use_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>     向服务器请求一次修复请求返回  本地处理模拟一下   </summary>
    private void PopupGUIDialogForAddBlood(rennotia.GS2C_Add_Role_Current_Life_Use_Res res)
    {
        // A freeAddNum of -1 sends nothing; any other value immediately sends a repair request
        // with argument 0, without waiting for player input.
        if (res.freeAddNum != -1)
        {
            NetSender.Instance.RequestAddShipBlood(0);
        }
    }

    /// <summary>     点击确定向服务器请求修复处罚返回     </summary>
    [PacketHandler(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, typeof(rennotia.GS2C_Add_Role_Current_Life_Res))]
    public void ReceiveAddShipBlood(Packet pak)
    {
        rennotia.GS2C_Add_Role_Current_Life_Res res = (rennotia.GS2C_Add_Role_Current_Life_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;

            // Each entry sets that ship's life to the server value, as in the chest repair
            // branches.
            foreach (var item in res.roleCurrentLife)
            {
                playerData.UpdateWarshipDataLife(item.roleWarShipId, item.roleCurrentLife);
            }

            // The fleet view is notified once after all lives are set, and then the worth update
            // follows.
            playerData.NotifyWarshipUpdate(); //一级船队界面
            playerData.NotifyWorthUpdate();
        }
    }

    //*********************统计模块************************

    /// <summary>     向服务器上传统计信息返回  就不做处理了    </summary>
    [PacketHandler(PacketOpcode.C2GS_STATISTICS_CLIENT_REQ, typeof(rennotia.GS2C_Statistics_Client_Res))]
    public void ReceiveStatistics(Packet pak)
    {
        rennotia.GS2C_Statistics_Client_Res res = (rennotia.GS2C_Statistics_Client_Res)pak.m_object;
        // Every reply is only logged, whatever its errorCode.
        Debug.Log("ReceiveStatistics errorcode:" + res.errorCode);
    }

    /// <summary>GM添加道具</summary>
    [PacketHandler(PacketOpcode.GS2C_GM_ITEM_ADD, typeof(rennotia.GS2C_Manager_Item_Add_Res))]
    public void ReceiveGMItemAdd(Packet pak)
    {
        rennotia.GS2C_Manager_Item_Add_Res res = (rennotia.GS2C_Manager_Item_Add_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log("Error!!! ErrorCode = " + res.errorCode + " in NetReceiver::ReceiveGMGeneralModifyValue.");
        }
    }

    /// <summary>GM删除道具返回</summary>
    [PacketHandler(PacketOpcode.GS2C_GM_ITEM_DELETE, typeof(rennotia.GS2C_Manager_Item_Delete_Res))]
    public void ReceiveGMItemDelete(Packet pak)
    {
        rennotia.GS2C_Manager_Item_Delete_Res res = (rennotia.GS2C_Manager_Item_Delete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The item id is passed as its decimal string together with the deleted amount.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(res.itemId.ToString(), res.amount);
        }
    }

    /// <summary>获取GM修改角色数据返回</summary>
    [PacketHandler(PacketOpcode.GS2C_GM_PLAYER_MODIFY_VALUE, typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res))]
    public void ReceiveGMPlayerModifyValue(Packet pak)
    {
        rennotia.GS2C_Manager_Player_Modify_Value_Res res = (rennotia.GS2C_Manager_Player_Modify_Value_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Rank level and feat are added as deltas, but MaxRankFeat is replaced, and only when
            // the rank changed. For example, level 3, rank 1 and feat 50 give level 4, current
            // feat raised by 50 and the new rankMaxFeat. With rank 0, only the feat is added.
            // LoadRankData then runs on the adjusted values.
            Globals.Instance.MGameDataManager.MPlayerData.RankData.RankLevel += res.rank;
            Globals.Instance.MGameDataManager.MPlayerData.RankData.CurrentRankFeat += res.feat;
            if (res.rank != 0)
            {
                Globals.Instance.MGameDataManager.MPlayerData.RankData.MaxRankFeat = res.rankMaxFeat;
            }
            Globals.Instance.MGameDataManager.MPlayerData.RankData.LoadRankData();
        }
    }

    /// <summary>获取GM完成指定任务返回</summary>
    [PacketHandler(PacketOpcode.GS2C_GM_TASK_COMPLETE, typeof(rennotia.GS2C_Manager_Task_Complete_Res))]
    public void ReceiveGMTaskComplete(Packet pak)
    {
        rennotia.GS2C_Manager_Task_Complete_Res res = (rennotia.GS2C_Manager_Task_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The completed task is removed from the unfinished list when it is there, the same
            // step the quit handler takes.
            if (Globals.Instance.MTaskManager._mUnfinishList.Contains(res.taskId))
            {
                Globals.Instance.MTaskManager._mUnfinishList.Remove(res.taskId);
            }

            if (res.rewardMoney > 0)
            {
            }

            if (res.rewardTechnology > 0)
            {
            }

            if (res.rewardContribution > 0)
            {
            }

            if (res.rewardFeat > 0)
            {
            }

            for (int i = 0; i < res.rewardItems.Count; i++)
            {
            }

            // Worth listeners are notified once for the whole reply.
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }
    }

    /// <summary>玩家反馈</summary>
    [PacketHandler(PacketOpcode.C2GS_PLAYER_FEED_BACK_REQ, typeof(rennotia.GS2C_Player_Feed_Back_Res))]
    public void ReceivePlayerFeedback(Packet pak)
    {
        rennotia.GS2C_Player_Feed_Back_Res res = (rennotia.GS2C_Player_Feed_Back_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    /// <summary>获取使用钻石购买燃油相应</summary>
    [PacketHandler(PacketOpcode.C2GS_BUY_OIL_INGOT, typeof(rennotia.GS2C_Buy_Oil_Res))]
    public void ReceiveBuyOil(Packet pak)
    {
        rennotia.GS2C_Buy_Oil_Res res = (rennotia.GS2C_Buy_Oil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log("Error!!! ErrorCode = " + res.errorCode + " in NetReceiver::ReceivePlayerFeedback.");
        }
    }

    //*********************聊天模块************************

    /// <summary>服务器通知聊天返回</summary>
    [PacketHandler(PacketOpcode.GS2C_NOTIFY_SEND_RES, typeof(rennotia.GS2C_Notify_Send_Res))]
    public void ReceiveChatWorldNotify(Packet pak)
    {
        rennotia.GS2C_Notify_Send_Res res = (rennotia.GS2C_Notify_Send_Res)pak.m_object;
        // The chatType values 1, 2 and 3 select the world, private and company paths, matching the
        // chat-manager calls each one makes.
        if (res.chatType == 1)
        {
            // World messages only update the chat manager and raise the world event; they add no
            // push message.
            Singleton<Globals>.Instance.mChatManager.SetWorldChatListCount(res.chatDetail, res.chatPlayer);
            EventWorldTalkUpdate(res);
        }
        else if (res.chatType == 2)
        {
            // The private message is cached and the event raised before push handling, whether or
            // not the chat window is open.
            Singleton<Globals>.Instance.mChatManager.PrivateChatCache(res.chatDetail, res.chatPlayer);
            EventMineTalk(res.chatDetail, res.chatPlayer);
            // A push is added only when the chat window exists but is not showing the private tab,
            // and it then refreshes UI_Chat. When no chat window is found, the push always goes to
            // UI_Dormitory.
            UI_Chat mChat = UIWindowMgr.GetUIWindow<UI_Chat>();
            if (mChat != null)
            {
                if (mChat.Talk.isOnPrivateChat == false)
                {
                    List<rennotia.GS2C_Get_Push_Res.Push> datas = new List<rennotia.GS2C_Get_Push_Res.Push>();
                    rennotia.GS2C_Get_Push_Res.Push data = new rennotia.GS2C_Get_Push_Res.Push();
                    // Each push carries type 21 with key, param and limitTime all set to -1; the
                    // same values are built in both branches below.
                    data.pushType = 21;
                    data.itemKey = -1;
                    data.itemParam = -1;
                    data.limitTime = -1;
                    datas.Add(data);

                    Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(datas);
                    Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Chat");
                }
            }
            else
            {
                List<rennotia.GS2C_Get_Push_Res.Push> datas = new List<rennotia.GS2C_Get_Push_Res.Push>();
                rennotia.GS2C_Get_Push_Res.Push data = new rennotia.GS2C_Get_Push_Res.Push();
                data.pushType = 21;
                data.itemKey = -1;
                data.itemParam = -1;
                data.limitTime = -1;
                datas.Add(data);

                Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(datas);
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Dormitory");
            }
            //增加推送  私聊 副官在宿舍中增加一条聊天内容....
        }
        else if (res.chatType == 3)
        {
            // Company messages follow the private path, with the company tab flag and push type 22
            // instead.
            Singleton<Globals>.Instance.mChatManager.SetCompanyChatListCount(res.chatDetail, res.chatPlayer);
            EventCompanyTalkUpdate(res);
            UI_Chat mChat = UIWindowMgr.GetUIWindow<UI_Chat>();
            if (mChat != null)
            {
                if (mChat.Talk.isOnCompanyChat == false)
                {
                    List<rennotia.GS2C_Get_Push_Res.Push> datas = new List<rennotia.GS2C_Get_Push_Res.Push>();
                    rennotia.GS2C_Get_Push_Res.Push data = new rennotia.GS2C_Get_Push_Res.Push();
                    data.pushType = 22;
                    data.itemKey = -1;
                    data.itemParam = -1;
                    data.limitTime = -1;
                    datas.Add(data);

                    Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(datas);
                    Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Chat");
                }
            }
            else
            {
                List<rennotia.GS2C_Get_Push_Res.Push> datas = new List<rennotia.GS2C_Get_Push_Res.Push>();
                rennotia.GS2C_Get_Push_Res.Push data = new rennotia.GS2C_Get_Push_Res.Push();
                data.pushType = 22;
                data.itemKey = -1;
                data.itemParam = -1;
                data.limitTime = -1;
                datas.Add(data);

                Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(datas);
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Dormitory");
            }
            //增加推送  公司 副官在宿舍中增加一条聊天内容.....
        }

        // The dormitory bubble is shown for every reply, including chatType values outside 1 to 3.
        // isActiveAndEnabled requires both the component to be enabled and its GameObject to be
        // active in the hierarchy.
        if(Globals.Instance.UISTown.MUIDormitory.isActiveAndEnabled)
        {
            Globals.Instance.UISTown.MUIDormitory.DisPlayChatBubble(res.chatDetail, res.chatPlayer, res.chatType);
        }
    }

    /// <summary>聊天信息</summary>
    [PacketHandler(PacketOpcode.C2GS_Friend_Chat_Req, typeof(rennotia.GS2C_Friend_Chat_Res))]
    public void ReceiveFriendChatNotify(Packet pak)
    {

    }

    /// <summary>玩家聊天信息返回</summary>
    [PacketHandler(PacketOpcode.C2GS_NOTIFY_ADD_REQ, typeof(rennotia.GS2C_Notify_Add_Res))]
    public void ReceiveChatAddNotify(Packet pak)
    {
        rennotia.GS2C_Notify_Add_Res res = (rennotia.GS2C_Notify_Add_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Only replies with a positive targetId raise the private-talk event with the sent
            // text.
            if (res.targetId > 0)
            {
                eventMineTalk(res.chatDetail);
            }
        }
        else if (res.errorCode == 20041)
        {
            UIWindowMgr.hideWaiting();
        }
        else if(res.errorCode == 10025)
        {
            // Both events are raised with null, so their subscribers must accept a null argument.
            eventWorldTalk(null);
            eventMineTalk(null);
        }
        // The chat timer flag is set for every reply, whatever the errorCode branch.
        Singleton<Globals>.Instance.mChatManager.IsStartTiming = true;
    }

    /// <summary>聊天获取聊天信息</summary>
    [PacketHandler(PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ, typeof(rennotia.GS2C_Notify_Get_Cache_Res))]
    public void ReceiveGetChat(Packet pak)
    {
        rennotia.GS2C_Notify_Get_Cache_Res res = (rennotia.GS2C_Notify_Get_Cache_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Only types 1 and 3 are stored, and both replace the stored references rather than
            // appending to them. The world event below is still raised for any other chatType on
            // the 10000 branch.
            if (res.chatType == 1)
            {
                Singleton<Globals>.Instance.mChatManager.WorldChatDetail = res.chatDetail;
                Singleton<Globals>.Instance.mChatManager.WorldChatPlayer = res.chatPlayer;
            }
            else if (res.chatType == 3)
            {
                Singleton<Globals>.Instance.mChatManager.CompanyChatDetail = res.chatDetail;
                Singleton<Globals>.Instance.mChatManager.CompanyChatPlayer = res.chatPlayer;
            }
            eventReceiverWorldTalk();
        }
        else if (res.errorCode == 10002)
        {
            // Code 10002 raises the private-talk refresh instead, and nothing is stored.
            eventReceiverMineTalk();
        }
    }

    /// <summary>聊天获取聊天信息</summary>
    [PacketHandler(PacketOpcode.C2GS_NOTIFY_GET_CHATS_TARGET_REQ, typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res))]
    public void ReceiveGetTargetChat(Packet pak)
    {
        rennotia.GS2C_Notify_Get_Cache_Target_Res res = (rennotia.GS2C_Notify_Get_Cache_Target_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>删除删除私聊联系人</summary>
    [PacketHandler(PacketOpcode.C2GS_NOTIFY_DEL_ROLE_REQ, typeof(rennotia.GS2C_Notify_Del_Role_Res))]
    public void ReceiveDeleteRoel(Packet pak)
    {
        rennotia.GS2C_Notify_Del_Role_Res res = (rennotia.GS2C_Notify_Del_Role_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    //*********************系统GM************************
    /// <summary>接收滚动消息</summary>
    [PacketHandler(PacketOpcode.GS2C_Notify_System_Send_Res, typeof(rennotia.GS2C_Notify_System_Send_Res))]
    public void ReceiveSystemNotify(Packet pak)
    {
        rennotia.GS2C_Notify_System_Send_Res res = (rennotia.GS2C_Notify_System_Send_Res)pak.m_object;

        // Null or empty messages are skipped here, while the system-message handler below passes
        // its message on without this check.
        if (res.message != null && res.message.Length > 0)
        {
            UIWindowMgr.showTrottingHorseLamp(res.message);
        }
    }

    /// <summary>系统信息</summary>
    [PacketHandler(PacketOpcode.GS2C_Notify_System_Message, typeof(rennotia.C2GS_Notify_Add_Inform_Res))]
    public void ReceiveSystemMessage(Packet pak)
    {
        rennotia.C2GS_Notify_Add_Inform_Res res = (rennotia.C2GS_Notify_Add_Inform_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            UIWindowMgr.showTrottingHorseLamp(res.message);
        }
    }

    //*********************好友模块************************
    /// <summary>获取好友列表返回</summary>
    [PacketHandler(PacketOpcode.C2GS_Friend_List_Req, typeof(rennotia.GS2C_Friend_List_Res))]
    public void ReceiveFriendList(Packet pak)
    {
        rennotia.GS2C_Friend_List_Res res = (rennotia.GS2C_Friend_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The maximum count is set first, and then the same friendRes list is handed both to
            // MGameDataManager and to playerFriendData.
            Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.FriendMaxNumber = res.maxFriendCount;
            Globals.Instance.MGameDataManager.SetFriendDataList(res.friendRes);
			  Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendListFromServer(res.friendRes);
		
        }
    }

    /// <summary>添加好友返回</summary>
    [PacketHandler(PacketOpcode.C2GS_Add_Friend_Req, typeof(rennotia.GS2C_Add_Friend_Res))]
    public void ReceiveAddFriendReq(Packet pak)
    {
        rennotia.GS2C_Add_Friend_Res res = (rennotia.GS2C_Add_Friend_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
			UIWindowMgr.showTips("26726",true);
        }
		else
        {
        }
    }

    /// <summary>删除好友返回</summary>
    [PacketHandler(PacketOpcode.C2GS_Delete_Friend_Req, typeof(rennotia.GS2C_Delete_Friend_Res))]
    public void ReceiveDeleteFriendReq(Packet pak)
    {
        rennotia.GS2C_Delete_Friend_Res res = (rennotia.GS2C_Delete_Friend_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The list returned by GetFriendDataList is modified in place, so the removal is
            // visible to everything that holds that list.
            List<rennotia.Friend_Res> data = Globals.Instance.MGameDataManager.GetFriendDataList();
            foreach (rennotia.Friend_Res item in data)
            {
                if (item.roleId == res.roleId)
                {
                    // The loop breaks right after Remove, which keeps the foreach from continuing
                    // over a modified list and throwing InvalidOperationException. Only the first
                    // friend with a matching roleId is removed.
                    data.Remove(item);
                    break;
                }
            }
            // Raised even when no friend with that roleId was found in the list.
            EventDelFriend(res.roleId);
        }
    }

    /// <summary>附近好友列表</summary>
    [PacketHandler(PacketOpcode.C2GS_Nearby_Friend_List_Req, typeof(rennotia.GS2C_Nearby_Friend_List_Res))]
    public void ReceiveNearbyPlayerReq(Packet pak)
    {
        rennotia.GS2C_Nearby_Friend_List_Res res = (rennotia.GS2C_Nearby_Friend_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if (res.friendRes.Count == 0)
            {
                //请求附近好友列表，0 当前范围内无用户
            }
			// An empty nearby list is still passed on, so the stored nearby friends are updated to
			// match the empty reply.
			Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateNearbyFriendListFromServer(res.friendRes);

        }
    }

    /// <summary>友邮聊天返回</summary>
    [PacketHandler(PacketOpcode.GS2C_Friend_Chat_Notify_Res, typeof(rennotia.GS2C_Friend_Chat_Notify_Res))]
    public void ReceiveFriendChatNotifyRes(Packet pak)
    {
        rennotia.GS2C_Friend_Chat_Notify_Res res = (rennotia.GS2C_Friend_Chat_Notify_Res)pak.m_object;
    }

    //*********************排行GM************************

    /// <summary>请求玩家等级排行</summary>
    [PacketHandler(PacketOpcode.C2GS_Information_Req, typeof(rennotia.GS2C_Information_Res))]
    public void ReceiveServerRankStatInformation(Packet pak)
    {
        rennotia.GS2C_Information_Res res = (rennotia.GS2C_Information_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>请求玩家军衔贡献战功排行</summary>
    [PacketHandler(PacketOpcode.C2GS_Rank_List_Req, typeof(rennotia.GS2C_Rank_List_Res))]
    public void ReceiveServerRankTypeInformation(Packet pak)
    {
        rennotia.GS2C_Rank_List_Res res = (rennotia.GS2C_Rank_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    /// <summary>获取排名第一的玩家装扮</summary>
    [PacketHandler(PacketOpcode.C2GS_RANK_GIRL_CLOTHS_REQ, typeof(rennotia.Rank_Girl_Cloths_Res))]
    public void ReveiveRankGirlCloths(Packet pak)
    {
        rennotia.Rank_Girl_Cloths_Res res = (rennotia.Rank_Girl_Cloths_Res)pak.m_object;
        if(res.errorCode == 10000)
        {
        }
    }

    //*********************钻石和金币兑换************************

    /// <summary>金钱兑换期间，兑换好期间消耗的钻石和获得的钻石以及金钱返回</summary>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res))]
    public void ReceiveIngotExchangeExchange(Packet pak)
    {
        rennotia.GS2C_Ingot_Exchange_Exchange_Res res = (rennotia.GS2C_Ingot_Exchange_Exchange_Res)pak.m_object;
        if(res.errorCode == 10000)
        {
            // The four exchange totals are copied from the reply, and the per-session count is
            // reset before two follow-up requests refresh the exchange info and the exchange
            // state.
            Globals.Instance.MGUIDataManager.mIngotExData.consumeIngot = res.consumeIngot;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = res.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.extraGetMoney = res.extraGetMoney;
            Globals.Instance.MGUIDataManager.mIngotExData.getMoney = res.getMoney;
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
            NetSender.Instance.RequestIngotExchangeGetExchangeInfo(1);
            NetSender.Instance.RequestIngotExchangeIsExchange();
        }
        else
        {
            // The count is reset on failure too, but no refresh requests are sent.
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }
}
