/*
 * Handles the server's replies for daily tasks, the arena, supply grants, oil and strength
 * top-ups, raid sweeps, equipment reinforce and login packages, with each method bound to an
 * opcode and reply type by PacketHandlerAttribute. Every handler casts pak.m_object to its reply
 * type and mostly acts only when errorCode equals 10000. Results go into shared global state:
 * player data under Globals.Instance.MGameDataManager, pending rewards and package flags under
 * MGUIDataManager.mNewPalyerPakeageData, sweep progress in MCopySweepManager, or windows found
 * through UIWindowMgr. The grant, reward-check and diamond handlers notify _mRewardPublisher with
 * the errorCode whatever its value, so listeners hear failures too. The sweep handlers fill
 * MCopySweepManager's SingleCopyData dictionary, keyed by raid number, and drive its timer through
 * TimerStart, TimerRefresh and TimerEnd.
 */
using UnityEngine;
using System.Collections.Generic;
#region GOT_SERVER_DATA, receive message from server
public partial class NetReceiver : Singleton<NetReceiver>
{
    #region 日常任务奖励领取成功消息
    /// <summary>
    /// The whole daily info reply goes to the dormitory window's DialyInfoRes, and this class keeps
    /// none of it. A reply with any other errorCode is dropped with no feedback.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.TASKDAILY_INFO_REQ, typeof(rennotia.GS2C_Player_Daily_Info_Res))]
    public void ReceiveTaskDailyInfo(Packet pak)
    {
        rennotia.GS2C_Player_Daily_Info_Res pb = pak.m_object as rennotia.GS2C_Player_Daily_Info_Res;
        if (pb.errorCode == 10000)
        {
            Globals.Instance.UISTown.MUIDormitory.DialyInfoRes(pb);
        }
    }
    #endregion
    #region 游戏任务奖励领取
    /// <summary>
    /// Follows the same pattern for the daily reward reply: the dormitory window's DialyRewardRes
    /// gets the whole reply, and nothing here is stored.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.TASKDAILY_RECEIVE_REQ, typeof(rennotia.GS2C_Receive_Daily_Reward_Res))]
    public void ReceiveTaskDailyReward(Packet pak)
    {
        rennotia.GS2C_Receive_Daily_Reward_Res pb = pak.m_object as rennotia.GS2C_Receive_Daily_Reward_Res;

        if (pb.errorCode == 10000)
        {
            Globals.Instance.UISTown.MUIDormitory.DialyRewardRes(pb);
        }
    }
    #endregion
    #region 天梯战场信息
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_INFO_REQ, typeof(rennotia.GS2C_Arena_Info_Res))]
    public void ReceivArenaInfo(Packet pak)
    {
        rennotia.GS2C_Arena_Info_Res pb = pak.m_object as rennotia.GS2C_Arena_Info_Res;

        if (pb.errorCode == 10000)
        {
        }
    }
    #endregion
    #region 购买挑战次数
    /// <summary>
    /// Buying battles updates two values in different ways. RankingBattleNum takes the server's
    /// absolute count, while TodayBuyBattleNum goes up locally by one for each successful reply.
    /// For example, with TodayBuyBattleNum 2, a reply carrying Arena_Battle_Num 5 leaves
    /// RankingBattleNum 5 and TodayBuyBattleNum 3. A repeated reply would raise the purchase count
    /// again but leave the battle count at 5.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_ADD_BATTLE_NUM_REQ, typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res))]
    public void ReceivArenaAddBattleNum(Packet pak)
    {
        rennotia.GS2C_Arena_Add_Battle_Num_Res pb = pak.m_object as rennotia.GS2C_Arena_Add_Battle_Num_Res;

        if (pb.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.RankingBattleNum = pb.Arena_Battle_Num;
            Globals.Instance.MGameDataManager.MPlayerData.TodayBuyBattleNum++;
        }
    }
    #endregion

    #region 天梯排行前三名
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_RANKING_TOP_REQ, typeof(rennotia.GS2C_Arena_Ranking_Top_Res))]
    public void ReceivArenaRankingTop(Packet pak)
    {
        rennotia.GS2C_Arena_Ranking_Top_Res pb = pak.m_object as rennotia.GS2C_Arena_Ranking_Top_Res;
        if (pb.errorCode == 10000)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
        }
    }
    #endregion
    #region 战斗录像
    /// <summary>
    /// The waiting indicator is hidden before the errorCode check, so it also closes on failed
    /// replies. On success the arena window's video panel receives the whole reply, even when
    /// battleLog is empty.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, typeof(rennotia.GS2C_Arena_Battle_Log_Res))]
    public void ReceivArenaBattleLog(Packet pak)
    {
        rennotia.GS2C_Arena_Battle_Log_Res pb = pak.m_object as rennotia.GS2C_Arena_Battle_Log_Res;
        UIWindowMgr.hideWaiting();
        if (pb.errorCode == 10000)
        {
            UIWindowMgr.GetUIWindow<UI_Arena>().VideoPanel.EventInit(pb);
            if (pb.battleLog.Count > 0)
            {
            }
        } 
    }
    #endregion
    #region 减少战斗CD
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_REDUCE_CD_REQ, typeof(rennotia.GS2C_Arena_Reduce_CD_Res))]
    public void ReceivArenaReduceCD(Packet pak)
    {
        rennotia.GS2C_Arena_Reduce_CD_Res pb = pak.m_object as rennotia.GS2C_Arena_Reduce_CD_Res;
        if (pb.errorCode == 10000)
        {
        }
    }
    #endregion
    #region 被挑战信息重要信息
    /// <summary>
    /// Builds one ArenaHintMsg per attacked-log entry and queues it with the hint manager in list
    /// order. A single NotifyHintMsg follows the loop, so an empty log still fires the
    /// notification.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_Arena_Attacked_Log_Req, typeof(rennotia.GS2C_Arena_Attacked_Log_Res))]
    public void ReceivArenaBeAttackedMsg(Packet pak)
    {
        rennotia.GS2C_Arena_Attacked_Log_Res pb = pak.m_object as rennotia.GS2C_Arena_Attacked_Log_Res;
        if(pb.errorCode == 10000)
        {
			foreach(var info in pb.arenaAttackedLog)
			{
				ArenaHintMsg hintMsg = new ArenaHintMsg(info);
				Globals.Instance.MGUIDataManager.HintMsgMgr.AddHintMsg(hintMsg);
			}
            _mRewardPublisher.NotifyHintMsg(pb.errorCode);
        }
    }
    #endregion

    #region 战报已浏览
    /// <summary>
    /// This handler and the view-all handler below only pass the success code on to the hint
    /// publisher so that hint listeners can refresh. Neither changes any local data.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.ARENA_BATTLE_LOG_VIEW_REQ, typeof(rennotia.GS2C_Battle_Log_View_Res))]
    public void ReceivArenaBattleLogView(Packet pak)
    {
        rennotia.GS2C_Battle_Log_View_Res pb = pak.m_object as rennotia.GS2C_Battle_Log_View_Res;
        if (pb.errorCode == 10000)
        {
            _mRewardPublisher.NotifyHintMsg(pb.errorCode);
        }
    }
    #endregion
    #region 战报已全部浏览
    [PacketHandlerAttribute(PacketOpcode.C2GS_Battle_Log_View_All_Req, typeof(rennotia.GS2C_Battle_Log_View_All_Res))]
    public void ReceivArenaBattleLogViewAll(Packet pak)
    {
        rennotia.GS2C_Battle_Log_View_All_Res pb = pak.m_object as rennotia.GS2C_Battle_Log_View_All_Res;
        if (pb.errorCode == 10000)
        {
            _mRewardPublisher.NotifyHintMsg(pb.errorCode);
        }
    }
    #endregion

    #region 获取天梯奖励 
    /// <summary>
    /// On success the arena window's DekaronPanel is told first, using the window exactly as
    /// GetUIWindow returns it. The ladder window is optional and gets ShowReward only when
    /// GetUIWindow finds it.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, typeof(rennotia.GS2C_Arena_Ranking_Reward_Res))]
    public void ReceivArenaRankingReward(Packet pak)
    {
        rennotia.GS2C_Arena_Ranking_Reward_Res pb = pak.m_object as rennotia.GS2C_Arena_Ranking_Reward_Res;

        if (pb.errorCode == 10000)
        {
            UIWindowMgr.GetUIWindow<UI_Arena>().DekaronPanel.ReceiveEvent();
            var uiship = UIWindowMgr.GetUIWindow<UI_Ladder>();
            if (uiship != null)
            {
                uiship.ShowReward();
            }
        }
    }
    #endregion
    #region 打开diaolunpan消息
    [PacketHandlerAttribute(PacketOpcode.ARENA_BATTLE_REQ, typeof(rennotia.GS2C_Arena_Battle_Res))]
    public void ReceivArenaBattleRes(Packet pak)
    {
        rennotia.GS2C_Arena_Battle_Res pb = pak.m_object as rennotia.GS2C_Arena_Battle_Res;
        if (pb.errorCode == 10000)
        {
           
        }
    }
    #endregion 
    #region 购买战斗胜利
    [PacketHandlerAttribute(PacketOpcode.ARENA_BUY_BATTLE_NUM_REQ, typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res))]
    public void ReceivArenaBuyBattleNumRes(Packet pak)
    {
        rennotia.GS2C_Arena_Buy_Battle_Num_Res pb = pak.m_object as rennotia.GS2C_Arena_Buy_Battle_Num_Res;
        if (pb.errorCode == 10000)
        {
            
        }
    }
    #endregion
    #region 获取奖励
    /// <summary>
    /// A positive check adds one ArenaReward, built with empty strings, to the pending reward
    /// packages. Nothing here looks for an entry that is already there, so a second positive reply
    /// adds a second one. NotifyRewardCheck runs for every reply and passes the errorCode, so
    /// listeners can tell success from failure.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ARENA_REWARD_RECEIVE_CHECK_REQ, typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res))]
	public void ReceivArenaRewardReceiveCheck(Packet pak)
	{
		rennotia.GS2C_Arena_Reward_Receive_Check_Res pb = pak.m_object as rennotia.GS2C_Arena_Reward_Receive_Check_Res;

		if (pb.errorCode == 10000)
		{
			if (pb.isCanReceive)
			{
				ArenaReward receiveData = new ArenaReward (string.Empty, string.Empty);
				Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(receiveData);
			}
		}
		_mRewardPublisher.NotifyRewardCheck(pb.errorCode);
    }
    #endregion 
    #region 请求重复请求
    [PacketHandlerAttribute(PacketOpcode.GS2C_REQUEST_REPEATE_RES, typeof(rennotia.GS2C_Error_Repeat_Request_Res))]
    public void ReceiveRequestRepeate(Packet pak)
    {
        rennotia.GS2C_Error_Repeat_Request_Res pb = pak.m_object as rennotia.GS2C_Error_Repeat_Request_Res;
        if (pb.errorCode == 10000)
        {
        }
    }
    #endregion 
    #region 教条强化
    /// <summary>
    /// On a successful reply, isSuccessful picks which centre tip is shown. A reply with another
    /// errorCode shows no tip. hideWaiting comes after the branch, so the indicator is cleared in
    /// every case.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, typeof(rennotia.GS2C_Doctrine_Reinforce_Res))]
    public void ReceiveCardReinforce(Packet pak)
    {
        rennotia.GS2C_Doctrine_Reinforce_Res pb = pak.m_object as rennotia.GS2C_Doctrine_Reinforce_Res;
        if (pb.errorCode == 10000)//成功
        {
            if (pb.isSuccessful)
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(21600012);
            }
            else
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(21600043);
            }
        }
        else//失败
        {
        }

        UIWindowMgr.hideWaiting();



    }
    #endregion
	

	#region 补给派发
	/// <summary>
	/// Money and oil are checked separately, so one reply can add zero, one or two pending rewards.
	/// With money 50 and oil 0 only a DailyMoneyReward is added; with both positive a
	/// DailyMoneyReward is added, then a DailyOilReward. The amounts are not stored, because the
	/// entries are built from empty strings. NotifyRewardCheck is sent whatever the errorCode.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.GS2C_GRANT_SEND_RES, typeof(rennotia.GS2C_Grant_Send_Res))]
	public void ReceiveGrantSend(Packet pak)
	{
		rennotia.GS2C_Grant_Send_Res pb = pak.m_object as rennotia.GS2C_Grant_Send_Res;
		if (pb.errorCode == 10000)
		{
			int money = pb.money;
			int oil = pb.oil;
			if (money > 0)
			{
				DailyMoneyReward moneyData = new DailyMoneyReward (string.Empty, string.Empty);
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(moneyData);
			}
			if (oil > 0)
			{
				DailyOilReward moneyData = new DailyOilReward (string.Empty, string.Empty);
				Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(moneyData);
			}
		}
		_mRewardPublisher.NotifyRewardCheck(pb.errorCode);
	}
	#endregion

	#region 补给检查是否可领取补助
	/// <summary>
	/// This is the check-only reply for money. A positive amount queues one DailyMoneyReward, and
	/// zero or a negative amount queues nothing. The amount is logged before the test.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_GET_MONEY_REQ, typeof(rennotia.GS2C_Grant_GetMoney_Res))]
	public void ReceiveGrantGetMoney(Packet pak)
	{
		rennotia.GS2C_Grant_GetMoney_Res pb = pak.m_object as rennotia.GS2C_Grant_GetMoney_Res;
		if (pb.errorCode == 10000)
		{
			int money = pb.money;
			UnityEngine.Debug.Log ("ReceiveGrantGetMoney: money: " + money);
			if (money > 0)
			{
				DailyMoneyReward moneyData = new DailyMoneyReward (string.Empty, string.Empty);
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(moneyData);
			}
		}
		_mRewardPublisher.NotifyRewardCheck(pb.errorCode);
	}
	#endregion

	#region 补给检查是否可领取补油
	/// <summary>
	/// Works like the money check but for oil: it queues one DailyOilReward only when oil is above
	/// zero, and it notifies NotifyRewardCheck for every errorCode.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_GET_OIL_REQ, typeof(rennotia.GS2C_Grant_GetOil_Res))]
	public void ReceiveGrantGetOil(Packet pak)
	{
		rennotia.GS2C_Grant_GetOil_Res pb = pak.m_object as rennotia.GS2C_Grant_GetOil_Res;
		if (pb.errorCode == 10000)
		{
			int oil = pb.oil;
			UnityEngine.Debug.Log ("ReceiveGrantGetOil: money: " + oil);
			if (oil > 0)
			{
				DailyOilReward moneyData = new DailyOilReward (string.Empty, string.Empty);
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(moneyData);
			}
		}
		_mRewardPublisher.NotifyRewardCheck(pb.errorCode);
	}
	#endregion

	#region 领取补助
	/// <summary>
	/// The claim handlers call NotifyRewardReceive rather than NotifyRewardCheck, so listeners can
	/// tell a claim from an availability check. The publisher is called for every errorCode.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, typeof(rennotia.GS2C_Grant_ReceiveMoney_Res))]
	public void ReceiveGrantReceiveMoney(Packet pak)
	{
		rennotia.GS2C_Grant_ReceiveMoney_Res pb = pak.m_object as rennotia.GS2C_Grant_ReceiveMoney_Res;
		if (pb.errorCode == 10000)
		{
			//这是传过来的领取钱钱数量 bonus
			int money = pb.money;
			string msg = string.Format(Globals.Instance.MDataTableManager.GetWordText(22200020), money);
		}
		_mRewardPublisher.NotifyRewardReceive(pb.errorCode);
	}
	#endregion

	#region 领取补油
	/// <summary>
	/// Matches the money claim: the publisher hears NotifyRewardReceive whether or not errorCode is
	/// 10000.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, typeof(rennotia.GS2C_Grant_ReceiveOil_Res))]
    public void ReceiveGrantReceiveOil(Packet pak)
    {
        rennotia.GS2C_Grant_ReceiveOil_Res pb = pak.m_object as rennotia.GS2C_Grant_ReceiveOil_Res;
        if (pb.errorCode == 10000)
        {
            int oil = pb.oil;
            string msg = string.Format(Globals.Instance.MDataTableManager.GetWordText(22200021), oil);
        }
        _mRewardPublisher.NotifyRewardReceive(pb.errorCode);
    }
    #endregion
    #region 频繁加油
	/// <summary>
	/// AddRoleOil is a delta added to the locally held Energy before NotifyWorthUpdate runs, so
	/// listeners see the new total. For example, Energy 120 plus an AddRoleOil of 30 gives 150.
	/// UpdateWorthlyDataFromServer(null) is called last. A duplicated reply would add the delta
	/// twice.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.GS2C_OFTEN_ADD_OIL_RES, typeof(rennotia.GS2C_Add_Role_Oil_Res))]
    public void ReceiveOftenAddOil(Packet pak)
    {
        rennotia.GS2C_Add_Role_Oil_Res pb = pak.m_object as rennotia.GS2C_Add_Role_Oil_Res;

        if (pb.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy += pb.AddRoleOil;
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromServer(null);
        }
    }
    #endregion
    #region 战术点增加
    /// <summary>
    /// Uses the same delta pattern for strength: addRoleStrength is added to AiXinValue, so 40 plus
    /// 5 gives 45, and only then are listeners notified through NotifyWorthUpdate.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_ADD_ROLE_STRENGTH_RES, typeof(rennotia.GS2C_Add_Role_Strength_Res))]
    public void ReceiveRoleAddStrength(Packet pak)
    {

        rennotia.GS2C_Add_Role_Strength_Res pb = pak.m_object as rennotia.GS2C_Add_Role_Strength_Res;
        
        if (pb.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.BasicData.AiXinValue += pb.addRoleStrength;
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }

    }
    #endregion
    #region 副本扫荡开始
    /// <summary>
    /// The copy ID, remaining seconds and begin time are written before TimerStart, so these server
    /// values are in place when the timer starts. A failed reply leaves the sweep manager
    /// untouched.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RAID_START_REQ, typeof(rennotia.GS2C_Raid_Start_Res))]
    public void ReceiveRaidStart(Packet pak)
    {
        rennotia.GS2C_Raid_Start_Res pb = pak.m_object as rennotia.GS2C_Raid_Start_Res;    
        if (pb.errorCode == 10000)
        {
            Globals.Instance.MCopySweepManager.CopyID = pb.copyId;
            Globals.Instance.MCopySweepManager.TimeLeft = pb.overageSecond;
            Globals.Instance.MCopySweepManager.BeginTime = pb.beginTime;
            Globals.Instance.MCopySweepManager.TimerStart();
        }
    }
    #endregion
    #region 副本扫荡停止
    /// <summary>
    /// Stopping a sweep copies the server's final counters and flags. It then builds a fresh
    /// SingleCopyData for each reported raid and stores it under raidNO, replacing any entry with
    /// that key. Entries for raids missing from this reply stay in the dictionary. TimerEnd runs
    /// whether or not errorCode is 10000.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RAID_STOP_REQ, typeof(rennotia.GS2C_Raid_Stop_Res))]
    public void ReceiveRaidEnd(Packet pak)
    {
        rennotia.GS2C_Raid_Stop_Res pb = pak.m_object as rennotia.GS2C_Raid_Stop_Res;

        if (pb.errorCode == 10000)
        {
            Debug.Log("收到 ReceiveRaidEnd 协议");
            Globals.Instance.MCopySweepManager.AlreadyNumber = pb.alreadyNumber;
            Globals.Instance.MCopySweepManager.BeginTime = pb.beginTime;
            Globals.Instance.MCopySweepManager.CopyID = pb.copyId;
            Globals.Instance.MCopySweepManager.TimeLeft = pb.overageSecond;
            Globals.Instance.MCopySweepManager.IsSweepNormalFinish = pb.isFinished;


            // The manager's own dictionary is changed in place through this reference, so no
            // assignment back is needed.
            SortedDictionary<int, CopySweepData.SingleCopyData> dictCopySweepData = Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            foreach (var copyFallData in pb.copyFalls)
            {
                // Because a new object is made for each raid, battles and items from an earlier
                // poll of the same raid are dropped when this entry replaces it.
                CopySweepData.SingleCopyData oneCopyData = new CopySweepData.SingleCopyData();
                oneCopyData.isFinished = copyFallData.isFinished;
                oneCopyData.copyIndex = copyFallData.raidNO;
                oneCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                oneCopyData.CopyBaseInfo.basicContribution = copyFallData.baseInfo.basicContribution;
                oneCopyData.CopyBaseInfo.basicMoney = copyFallData.baseInfo.basicMoney;
                oneCopyData.CopyBaseInfo.teachnology = copyFallData.baseInfo.technology;
                oneCopyData.CopyBaseInfo.basicExp = copyFallData.baseInfo.basicExp;
                oneCopyData.CopyBaseInfo.featValue = copyFallData.baseInfo.feat;
                foreach (var battleFallData in copyFallData.npcFalls)
                {
                    CopySweepData.SingleBattleData oneBattleData = new CopySweepData.SingleBattleData();
                    oneBattleData.battleIndex = battleFallData.npcNO;
                    oneBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                    oneBattleData.battleBaseInfo.basicExp = battleFallData.baseInfo.basicExp;
                    // Each item becomes an ItemInfo and is appended to the battle's list in server
                    // order.
                    foreach (var itemData in battleFallData.items)
                    {
                        CopySweepData.ItemInfo oneItemDataItemInfo = new CopySweepData.ItemInfo();
                        oneItemDataItemInfo.amount = itemData.amount;
                        oneItemDataItemInfo.itemId = itemData.itemId;
                        oneItemDataItemInfo.packType = itemData.packType;
                        oneItemDataItemInfo.serialNumber = itemData.serialNumber;
                        oneItemDataItemInfo.isSale = itemData.isSale;

                        // Items that were not sold are looked up in the item store by pack slot
                        // type and serial number. Sold items instead get a fresh ItemData whose
                        // LogicID is the item ID and whose other data comes from
                        // FillDataFromConfig.
                        if (oneItemDataItemInfo.isSale == false)
                        {
                            oneItemDataItemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)oneItemDataItemInfo.packType, oneItemDataItemInfo.serialNumber).MItemData;
                        }
                        else
                        {
                            oneItemDataItemInfo.mItemData = new ItemData();
                            oneItemDataItemInfo.mItemData.BasicData = new ItemBasicData();
                            oneItemDataItemInfo.mItemData.BasicData.LogicID = oneItemDataItemInfo.itemId;
                            oneItemDataItemInfo.mItemData.BasicData.FillDataFromConfig();
                        }
                        oneBattleData.listBattleItemInfo.Add(oneItemDataItemInfo);
                    }
                    // Battles are keyed by npcNO, so when two falls in one raid share an npcNO,
                    // only the later one is kept.
                    oneCopyData.dictSingleBattleData[oneBattleData.battleIndex] = oneBattleData;
                }
                // Raids are keyed by raidNO in a SortedDictionary, so the entries read back in
                // raid order whatever order the server sent. For example, falls for raids 3 and
                // then 1 come back as 1 and then 3.
                dictCopySweepData[oneCopyData.copyIndex] = oneCopyData;
            }
            Globals.Instance.MCopySweepManager.TimerEnd();
        }
        else
        {
            Globals.Instance.MCopySweepManager.TimerEnd();
        }
    }
    #endregion
    #region 副本扫荡每五秒更新一次
    /// <summary>
    /// Handles the polled progress reply. On success the copy ID is always stored. Status 3 ends
    /// the timer, status 2 merges progress and counters, and any other status changes nothing else.
    /// After the switch ShowSweepUI is cleared on every successful reply. A failed reply ends the
    /// timer.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RAID_GETRAID_REQ, typeof(rennotia.GS2C_Raid_GetRaid_Res))]
    public void ReceiveGetRaid(Packet pak)
    {
        rennotia.GS2C_Raid_GetRaid_Res pb = pak.m_object as rennotia.GS2C_Raid_GetRaid_Res;
        Debug.LogError("GS2C_Raid_GetRaid_Res 协议返回， 错误码为 ： " + pb.errorCode);
        if (pb.errorCode == 10000)
        {
            Globals.Instance.MCopySweepManager.CopyID = pb.copyId;
            switch (pb.status)
            {
                case 3:
                    {
                        //1未开始 2扫荡中 3扫荡完毕
                        Globals.Instance.MCopySweepManager.TimerEnd();
                    }

                    break;
                case 2:
                    {
                        //1未开始 2扫荡中 3扫荡完毕
                        Globals.Instance.MCopySweepManager.AlreadyNumber = pb.alreadyNumber; 
                       int serverTime = pb.overageSecond;
                        int localTime = Globals.Instance.MCopySweepManager.TimeLeft;
                        Debug.LogError("服务器时间： " +serverTime + ":"+ localTime );

                        // The server's remaining seconds replace the local count only while
                        // ShowSweepUI is set, and that flag is cleared after the switch. For
                        // example, after ReceiveRaidShow sets it, a status 2 reply with
                        // overageSecond 120 turns a local TimeLeft of 300 into 120. The next
                        // reply, with 115, leaves the local countdown alone.
                        if (Globals.Instance.MCopySweepManager.ShowSweepUI)
                        {
                            Globals.Instance.MCopySweepManager.TimeLeft = pb.overageSecond;
                        }
                        Globals.Instance.MCopySweepManager.IsSweepNormalFinish = pb.isFinished;


                        SortedDictionary<int, CopySweepData.SingleCopyData> dictCopySweepData = Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
                        foreach (var copyFallData in pb.copyFalls)
                        {
                            CopySweepData.SingleCopyData oneCopyData = null;
                            // Unlike the stop and accelerate handlers, this one reuses an existing
                            // raid entry. Battles from earlier polls therefore survive, and new
                            // npcNO keys are added or overwritten. Only CopyBaseInfo and the flags
                            // are replaced outright.
                            if (!dictCopySweepData.ContainsKey(copyFallData.raidNO))
                            {
                                dictCopySweepData[copyFallData.raidNO] = new CopySweepData.SingleCopyData();
                                oneCopyData = dictCopySweepData[copyFallData.raidNO];
                            }
                            else
                            {
                                oneCopyData = dictCopySweepData[copyFallData.raidNO];
                            }
                            oneCopyData.isFinished = copyFallData.isFinished;
                            oneCopyData.copyIndex = copyFallData.raidNO;
                            Debug.LogError("副本 index : " + copyFallData.raidNO);
                            oneCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                            oneCopyData.CopyBaseInfo.basicContribution = copyFallData.baseInfo.basicContribution;
                            oneCopyData.CopyBaseInfo.basicMoney = copyFallData.baseInfo.basicMoney;
                            oneCopyData.CopyBaseInfo.teachnology = copyFallData.baseInfo.technology;
                            oneCopyData.CopyBaseInfo.basicExp = copyFallData.baseInfo.basicExp;
                            oneCopyData.CopyBaseInfo.featValue = copyFallData.baseInfo.feat;
                            if (copyFallData.npcFalls != null && copyFallData.npcFalls.Count > 0)
                            {
                                Debug.LogError("本次有战斗数据返回 ");
                            }
                            foreach (var battleFallData in copyFallData.npcFalls)
                            {
                                CopySweepData.SingleBattleData oneBattleData = new CopySweepData.SingleBattleData();
                                oneBattleData.battleIndex = battleFallData.npcNO;
                                Debug.LogError("战斗 index : " + battleFallData.npcNO);

                                oneBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                                oneBattleData.battleBaseInfo.basicExp = battleFallData.baseInfo.basicExp;
                                foreach (var itemData in battleFallData.items)
                                {
                                    CopySweepData.ItemInfo oneItemDataItemInfo = new CopySweepData.ItemInfo();
                                    oneItemDataItemInfo.amount = itemData.amount;
                                    oneItemDataItemInfo.itemId = itemData.itemId;
                                    oneItemDataItemInfo.packType = itemData.packType;
                                    oneItemDataItemInfo.serialNumber = itemData.serialNumber;
                                    oneItemDataItemInfo.isSale = itemData.isSale;

                                    // Uses the same rule as the stop handler: unsold items come
                                    // from the item store, and sold items are built from config by
                                    // item ID.
                                    if (oneItemDataItemInfo.isSale == false)
                                    {
                                        oneItemDataItemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)oneItemDataItemInfo.packType, oneItemDataItemInfo.serialNumber).MItemData;
                                    }
                                    else
                                    {
                                        oneItemDataItemInfo.mItemData = new ItemData();
                                        oneItemDataItemInfo.mItemData.BasicData = new ItemBasicData();
                                        oneItemDataItemInfo.mItemData.BasicData.LogicID = oneItemDataItemInfo.itemId;
                                        oneItemDataItemInfo.mItemData.BasicData.FillDataFromConfig();
                                    }
                                    oneBattleData.listBattleItemInfo.Add(oneItemDataItemInfo);
                                }
                                oneCopyData.dictSingleBattleData[oneBattleData.battleIndex] = oneBattleData;
                            }
                        }

                        // When the server reports the sweep finished, the timer is ended.
                        // Otherwise TimerRefresh is called with the counters already updated
                        // above.
                        if (pb.isFinished)
                        {
                            Globals.Instance.MCopySweepManager.TimerEnd();
                        }
                        else
                        {
                            Globals.Instance.MCopySweepManager.TimerRefresh();
                        }
                    }

                    break;
            }
                
            if (Globals.Instance.MCopySweepManager.ShowSweepUI)
            {
                Globals.Instance.MCopySweepManager.ShowSweepUI = false;
            }
        }
        else
        {
            Globals.Instance.MCopySweepManager.TimerEnd();
        }
    }
    #endregion
    #region 副本扫荡加速
    /// <summary>
    /// The waiting indicator is hidden first. On success the handler stores the same fields as a
    /// stop, plus ConsumeIngot, and rebuilds each reported raid entry from scratch. TimerEnd is
    /// reached for every reply, whether it succeeded or not.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RAID_ACCELERATE_REQ, typeof(rennotia.GS2C_Raid_Accelerate_Res))]
    public void ReceiveRaidAccelerate(Packet pak)
    {
        UIWindowMgr.hideWaiting();
        rennotia.GS2C_Raid_Accelerate_Res pb = pak.m_object as rennotia.GS2C_Raid_Accelerate_Res;

        if (pb.errorCode == 10000)
        {
            Globals.Instance.MCopySweepManager.AlreadyNumber = pb.alreadyNumber;
            Globals.Instance.MCopySweepManager.BeginTime = pb.beginTime;
            Globals.Instance.MCopySweepManager.CopyID = pb.copyId;
            Globals.Instance.MCopySweepManager.TimeLeft = pb.overageSecond;
            Globals.Instance.MCopySweepManager.IsSweepNormalFinish = pb.isFinished;
            // ConsumeIngot is the one value that only this reply supplies to the sweep manager.
            Globals.Instance.MCopySweepManager.ConsumeIngot = pb.consumeIngot;


            // Raid entries are replaced under raidNO in the same way as in the stop handler, which
            // drops earlier battle data for the raids this reply reports.
            SortedDictionary<int, CopySweepData.SingleCopyData> dictCopySweepData = Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            foreach (var copyFallData in pb.copyFalls)
            {
                CopySweepData.SingleCopyData oneCopyData = new CopySweepData.SingleCopyData();
                oneCopyData.isFinished = copyFallData.isFinished;
                oneCopyData.copyIndex = copyFallData.raidNO;
                oneCopyData.CopyBaseInfo = new CopySweepData.BaseInfo();
                oneCopyData.CopyBaseInfo.basicContribution = copyFallData.baseInfo.basicContribution;
                oneCopyData.CopyBaseInfo.basicMoney = copyFallData.baseInfo.basicMoney;
                oneCopyData.CopyBaseInfo.teachnology = copyFallData.baseInfo.technology;
                oneCopyData.CopyBaseInfo.basicExp = copyFallData.baseInfo.basicExp;
                oneCopyData.CopyBaseInfo.featValue = copyFallData.baseInfo.feat;
                foreach (var battleFallData in copyFallData.npcFalls)
                {
                    CopySweepData.SingleBattleData oneBattleData = new CopySweepData.SingleBattleData();
                    oneBattleData.battleIndex = battleFallData.npcNO;
                    oneBattleData.battleBaseInfo = new CopySweepData.BaseInfo();
                    oneBattleData.battleBaseInfo.basicExp = battleFallData.baseInfo.basicExp;
                    foreach (var itemData in battleFallData.items)
                    {
                        CopySweepData.ItemInfo oneItemDataItemInfo = new CopySweepData.ItemInfo();
                        oneItemDataItemInfo.amount = itemData.amount;
                        oneItemDataItemInfo.itemId = itemData.itemId;
                        oneItemDataItemInfo.packType = itemData.packType;
                        oneItemDataItemInfo.serialNumber = itemData.serialNumber;
                        oneItemDataItemInfo.isSale = itemData.isSale;

                        if (oneItemDataItemInfo.isSale == false)
                        {
                            oneItemDataItemInfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)oneItemDataItemInfo.packType, oneItemDataItemInfo.serialNumber).MItemData;
                        }
                        else
                        {
                            oneItemDataItemInfo.mItemData = new ItemData();
                            oneItemDataItemInfo.mItemData.BasicData = new ItemBasicData();
                            oneItemDataItemInfo.mItemData.BasicData.LogicID = oneItemDataItemInfo.itemId;
                            oneItemDataItemInfo.mItemData.BasicData.FillDataFromConfig();
                        }
                        oneBattleData.listBattleItemInfo.Add(oneItemDataItemInfo);
                    }
                    oneCopyData.dictSingleBattleData[oneBattleData.battleIndex] = oneBattleData;
                }
                dictCopySweepData[oneCopyData.copyIndex] = oneCopyData;
            }
            Globals.Instance.MCopySweepManager.TimerEnd();
        }
        Globals.Instance.MCopySweepManager.TimerEnd();

    }
    #endregion
    #region 副本扫荡是否显示
    /// <summary>
    /// isShow sets both ShowSweepUI and IsSweeping, so the two flags match after a successful
    /// reply. Setting ShowSweepUI also lets the next status 2 poll overwrite TimeLeft with the
    /// server's value.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RAID_ISSHOW_REQ, typeof(rennotia.GS2C_Raid_IsShow_Res))]
    public void ReceiveRaidShow(Packet pak)
    {
        rennotia.GS2C_Raid_IsShow_Res pb = pak.m_object as rennotia.GS2C_Raid_IsShow_Res;
        if (pb.errorCode == 10000)
        {
            Globals.Instance.MCopySweepManager.CopyID = pb.copyId;
            Globals.Instance.MCopySweepManager.ShowSweepUI = pb.isShow;
            Globals.Instance.MCopySweepManager.IsSweeping = pb.isShow;
        }
    }
#endregion
    #region 武器强化
    [PacketHandlerAttribute(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, typeof(rennotia.Equipment_Reinforce_Res))]
    public void ReceivEquipmentReinforce(Packet pak)
    {
        rennotia.Equipment_Reinforce_Res pb = pak.m_object as rennotia.Equipment_Reinforce_Res;
        if (pb.errorCode == 10000)
        {
            
        }
    }
    #endregion
    #region 武器强化CD
    [PacketHandlerAttribute(PacketOpcode.EQUIPMENT_REINFORCE_CD_TIME, typeof(rennotia.Equipment_Get_Cooling_Res))]
    public void ReceivEquipmentReinforceCDTime(Packet pak)
    {
        rennotia.Equipment_Get_Cooling_Res pb = pak.m_object as rennotia.Equipment_Get_Cooling_Res;
        if (pb.errorCode == 10000)
        {
        }
    }
    #endregion
    #region 清空已点取迅速强化
    [PacketHandlerAttribute(PacketOpcode.EQUIPMENT_CLEAR_COOLING_REQ, typeof(rennotia.Equipment_Clear_Cooling_Res))]
    public void ReceivEquipmentClearReinforceCDTime(Packet pak)
    {
        rennotia.Equipment_Clear_Cooling_Res pb = pak.m_object as rennotia.Equipment_Clear_Cooling_Res;
        if (pb.errorCode == 10000)
        {
 
        }
    }
    #endregion


    #region 活动状态
    /// <summary>
    /// The two login package values and the two rank package flags are copied from the server as
    /// they arrive, replacing what was held before. A failed reply keeps the old values.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_PACKAGE_LOGIN_CHECK_REQ, typeof(rennotia.GS2C_Package_Login_Check_Res))]
    public void ReceivePackageLoginCheck(Packet pak)
    {
        rennotia.GS2C_Package_Login_Check_Res pb = pak.m_object as rennotia.GS2C_Package_Login_Check_Res;

        if (pb.errorCode == 10000)
        {
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageIsReceive = pb.loginPackageIsRecive;
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageReceiveDay = pb.loginPackageReciveDay;

            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageCanReceive = pb.rankPackageCanRecive;
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageIsReceive = pb.rankPackageIsRecive;

            if (!Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageIsReceive)
            {
            }
        }
    }
    #endregion

    #region 奖励钻石领取
    /// <summary>
    /// On success the diamond reward takes all three server values: whether it can be claimed, the
    /// count and the remaining time. NotifyDiamonRewardReceive is sent with the errorCode in every
    /// case.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RECEIVE_INGOT_PACKAGE_REQ, typeof(rennotia.GS2C_Receive_Ingot_Package_Res))]
    public void ReceiveIngotPackage(Packet pak)
    {
        rennotia.GS2C_Receive_Ingot_Package_Res pb = pak.m_object as rennotia.GS2C_Receive_Ingot_Package_Res;
        if (pb.errorCode == 10000)
        {
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.isCanReceive = pb.ingotPackageIsRecieve;
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveCount = pb.ingotPackageNum;
            Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveRemainTime = pb.ingotPackageRemainTime;
        }
		_mRewardPublisher.NotifyDiamonRewardReceive(pb.errorCode);
    }
    #endregion

    #region  登陆历程活动
    [PacketHandlerAttribute(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, typeof(rennotia.GS2C_Login_Package_List_Res))]
    public void ReceiveLoginPackageList(Packet pak)
    {
        rennotia.GS2C_Login_Package_List_Res pb = pak.m_object as rennotia.GS2C_Login_Package_List_Res;
        if (pb.errorCode == 10000)
        {
            // The welfare window takes the reply; the activity list's Daily tile asks before it is
            // open, so the reply opens it (an open one is reused).
            UIWindowMgr.open<UI_Welfare>(dwzuiWelfare => dwzuiWelfare.DailyLoginInResPonse(pb));
        }
    }

    #endregion
    #region 领取登陆历程奖励
    /// <summary>
    /// The claim result goes to the welfare window's uiDailyDraw only when that window is already
    /// open. Unlike the list reply, this handler opens no window, so a reply that arrives while the
    /// window is closed is dropped.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, typeof(rennotia.GS2C_Receive_Login_Package_Res))]
    public void ReceiveReceiveLoginPackage(Packet pak)
    {
        rennotia.GS2C_Receive_Login_Package_Res pb = pak.m_object as rennotia.GS2C_Receive_Login_Package_Res;
        if (pb.errorCode == 10000)
        {
            UI_Welfare dwzuiWelfare = UIWindowMgr.GetUIWindow<UI_Welfare>();
            if (dwzuiWelfare != null)
            {
                dwzuiWelfare.uiDailyDraw.ShowResultInfo(pb);
            }
        }

    }
    #endregion
}
#endregion
