/*
 * Turns reward data from server responses into PlayerRewardDataParam entries. Depending on the
 * response, each entry is shown with UIWindowMgr.ShowReward, accumulated in DicReward, or both.
 * RefreshReward adds a count to an existing entry and drops it at zero or below, while
 * RefreshReward2 overwrites the count. Type 2 amounts from battles, explores, tasks, arena and
 * sweeps are also reported through the TDGA methods on MGameDataManager: gains go to TDGAOnReward,
 * and losses, where handled, go to TDGAOnPurchase with TaskSpend. Only the battle-result and
 * task-complete handlers raise eventPlayerRewardDataUpdate.
 */
using System;
using System.Collections.Generic;
using rennotia;

public class PlayerRewardData
{
    /// <summary>
    /// Keyed by itemId alone, so entries with different itemType but the same id share one slot.
    /// For example, a type 901 item with id 1 merges with money, which uses type 1 and id 1.
    /// </summary>
    public Dictionary<int, PlayerRewardDataParam> DicReward = new Dictionary<int, PlayerRewardDataParam>();
    /// <summary>
    /// Starts as an empty lambda so it can be invoked with no subscribers; listeners receive this
    /// instance and typically read DicReward.
    /// </summary>
    public System.Action<PlayerRewardData> eventPlayerRewardDataUpdate = (obj) =>
    {
    };

    public PlayerRewardData()
    {
    }

    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Battle_Result_Res res)
    {
        // Accumulates each non-zero battle reward without showing it, then notifies once after the
        // whole list is processed.
        for (int i=0; i<res.resourceReward.Count; i++)
        {
            if (res.resourceReward[i].rewardCount != 0)
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = res.resourceReward[i].rewardType;
                param.itemId = res.resourceReward[i].rewardItem;
                param.itemCount = res.resourceReward[i].rewardCount;

                RefreshReward(param);
                // For type 2, a positive count is reported as a battle reward and a negative one
                // as a spend of magnitude count. Zero never reaches here because of the check
                // above.
                if (param.itemType == 2)
                {
                    if (param.itemCount > 0)
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(param.itemCount, GameEnumManager.TDGARewardType.BattleReward.ToString());
                    else if (param.itemCount < 0)
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, param.itemCount);
                }
            }
        }

        eventPlayerRewardDataUpdate(this);
    }

    /// <summary>
    /// Same conversion as the battle overload, but each reward is also displayed, and no update
    /// event is raised afterwards.
    /// </summary>
    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Chest_Open_Res res)
    {
        for (int i = 0; i < res.chestReward.Count; i++)
        {
            if (res.chestReward[i].rewardCount != 0)
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = res.chestReward[i].rewardType;
                param.itemId = res.chestReward[i].rewardItem;
                param.itemCount = res.chestReward[i].rewardCount;

                UIWindowMgr.ShowReward(param);
                RefreshReward(param);

                if (param.itemType == 2)
                {
                    if (param.itemCount > 0)
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(param.itemCount, GameEnumManager.TDGARewardType.BattleReward.ToString());
                    else if (param.itemCount < 0)
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, param.itemCount);
                }
            }
        }
    }

    /// <summary>
    /// The explore response carries fixed resources: money becomes type and id 1, ingot becomes 2,
    /// and exp becomes 50. Each non-zero amount is shown and accumulated.
    /// </summary>
    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Explore_Is_Finish_Res res)
    {
        if (res.Reward_Money != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 1;
            param.itemId = 1;
            param.itemCount = res.Reward_Money;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
        }
        if (res.Reward_Ingot != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 2;
            param.itemId = 2;
            param.itemCount = res.Reward_Ingot;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
            if (res.Reward_Ingot > 0)
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(res.Reward_Ingot, GameEnumManager.TDGARewardType.BattleReward.ToString());
            else if (res.Reward_Ingot < 0)
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, res.Reward_Ingot);
        }
        if (res.Reward_Exp != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 50;
            param.itemId = 50;
            param.itemCount = res.Reward_Exp;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
        }
    }

    /// <summary>
    /// Handles money, items, ingot and exp like the explore handler, then processes intimacy and
    /// two optional attribute rewards, and raises the update event once at the end.
    /// </summary>
    public void UpdatePlayerTaskRewardDataFromServer(GS2C_Task_Complete_Res res)
    {
        if (res.Reward_Money != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 1;
            param.itemId = 1;
            param.itemCount = res.Reward_Money;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
        }
        // Every listed item is recorded as type 901 using its own item id, and no zero-amount
        // check is applied here.
        for (int i = 0; i < res.rewardItems.Count; i++)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 901;
            param.itemId = res.rewardItems[i].itemId;
            param.itemCount = res.rewardItems[i].amount;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
        }
        if (res.Reward_Ingot != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 2;
            param.itemId = 2;
            param.itemCount = res.Reward_Ingot;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
            if (res.Reward_Ingot > 0)
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(res.Reward_Ingot, GameEnumManager.TDGARewardType.TaskReward.ToString());
            else if (res.Reward_Ingot < 0)
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, res.Reward_Ingot);
        }
        if (res.Reward_Exp != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 50;
            param.itemId = 50;
            param.itemCount = res.Reward_Exp;

            UIWindowMgr.ShowReward(param);
            RefreshReward(param);
        }
        // Intimacy is displayed only and not accumulated. sourceType 1 marks it as coming from a
        // task, itemId carries the task id, and girlID identifies the girl.
        if (res.Reward_Girl_Intimacy != 0)
        {
            UIWindowMgr.ShowReward(new PlayerRewardDataParam
            {
                itemType = 32, 
                sourceType = 1, 
                itemId = res.taskId, 
                itemCount = (int)res.Reward_Girl_Intimacy, 
                girlID = res.Reward_Girl_ID
            });
        }
        // The attribute reward is dispatched by its type code. Codes not listed in any branch are
        // ignored, and only code 53 is also accumulated into DicReward.
        if (res.Reward_AttrNum1 != 0)
        {
            // Codes 207 and 208 are displayed and then trigger the wealth data's HP/MP event
            // directly.
            if (res.Reward_AttrType1 == 207)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 207, 
                    itemId = 207, itemCount = (int)res.Reward_AttrNum1 });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if(res.Reward_AttrType1 == 208)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 208, itemId = 208, itemCount = (int)res.Reward_AttrNum1 });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if (res.Reward_AttrType1 == 51)        // 玩家当前HP
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = 51;
                param.itemId = 51;
                param.itemCount = res.Reward_AttrNum1;

                // The wealth data is told about the HP gain before the reward is displayed; the
                // second attribute block does these two steps in the opposite order.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerHP((int)res.Reward_AttrNum1);
                UIWindowMgr.ShowReward(param);
            }
            else if (res.Reward_AttrType1 == 52)       // 玩家当前MP
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = 52;
                param.itemId = 52;
                param.itemCount = res.Reward_AttrNum1;

                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerMP((int)res.Reward_AttrNum1);
                UIWindowMgr.ShowReward(param);
            }
            else if (res.Reward_AttrType1 == 53)       // SP
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = 53;
                param.itemId = 53;
                param.itemCount = res.Reward_AttrNum1;

                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerSP((int)res.Reward_AttrNum1);
                UIWindowMgr.ShowReward(param);
                RefreshReward(param);
            }
            else if (res.Reward_AttrType1 == 55)       // 爱心币
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 55, itemId = 55, itemCount = (int)res.Reward_AttrNum1 });
            }
            else if (res.Reward_AttrType1 == 3)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 3, itemId = 3, itemCount = (int)res.Reward_AttrNum1 });
            }
            else if (res.Reward_AttrType1 == 201 || 
                res.Reward_AttrType1 == 202 ||
                res.Reward_AttrType1 == 203 ||
                res.Reward_AttrType1 == 204 ||
                res.Reward_AttrType1 == 205 ||
                res.Reward_AttrType1 == 206 ||
                res.Reward_AttrType1 == 209 ||
                res.Reward_AttrType1 == 211 ||
                res.Reward_AttrType1 == 212 ||
                res.Reward_AttrType1 == 213 ||
                res.Reward_AttrType1 == 214 ||
                res.Reward_AttrType1 == 215 ||
                res.Reward_AttrType1 == 216)
                UIWindowMgr.ShowReward(new PlayerRewardDataParam
                {
                    itemType = res.Reward_AttrType1, 
                    itemId = res.Reward_AttrType1, 
                    itemCount = (int)res.Reward_AttrNum1
                });
        }
        // Mirrors the first attribute block for the second type and amount pair, with the same
        // codes and the same effects per code.
        if (res.Reward_AttrNum2 != 0)
        {
            if (res.Reward_AttrType2 == 207)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 207, 
                    itemId = 207, itemCount = (int)res.Reward_AttrNum2 });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if(res.Reward_AttrType2 == 208)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 208, 
                    itemId = 208, itemCount = (int)res.Reward_AttrNum2 });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if (res.Reward_AttrType2 == 51)        // 玩家当前HP
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam
                    { itemType = 51, 
                    itemId = 51, 
                    itemCount = (int)res.Reward_AttrNum2 });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerHP((int)res.Reward_AttrNum2);
            }
            else if (res.Reward_AttrType2 == 52)       // 玩家当前MP
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam
                {
                    itemType = 52, 
                    itemId = 52, 
                    itemCount = (int)res.Reward_AttrNum2
                });
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerMP((int)res.Reward_AttrNum2);
            }
            else if (res.Reward_AttrType2 == 53)       // SP
            {
                PlayerRewardDataParam param = new PlayerRewardDataParam();
                param.itemType = 53;
                param.itemId = 53;
                param.itemCount = res.Reward_AttrNum2;

                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerSP((int)res.Reward_AttrNum2);
                UIWindowMgr.ShowReward(param);
                RefreshReward(param);
            }
            else if (res.Reward_AttrType2 == 55)       // 爱心币
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam
                {
                    itemType = 55, 
                    itemId = 55, 
                    itemCount = (int)res.Reward_AttrNum2
                });
            }
            else if (res.Reward_AttrType2 == 3)
            {
                UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 3, itemId = 3, itemCount = (int)res.Reward_AttrNum2 });
            }
            else if (res.Reward_AttrType2 == 201 || 
                res.Reward_AttrType2 == 202 ||
                res.Reward_AttrType2 == 203 ||
                res.Reward_AttrType2 == 204 ||
                res.Reward_AttrType2 == 205 ||
                res.Reward_AttrType2 == 206 ||
                res.Reward_AttrType2 == 209 ||
                res.Reward_AttrType2 == 211 ||
                res.Reward_AttrType2 == 212 ||
                res.Reward_AttrType2 == 213 ||
                res.Reward_AttrType2 == 214 ||
                res.Reward_AttrType2 == 215 ||
                res.Reward_AttrType2 == 216)
                UIWindowMgr.ShowReward(new PlayerRewardDataParam
                {
                    itemType = res.Reward_AttrType2, 
                    itemId = res.Reward_AttrType2, 
                    itemCount = (int)res.Reward_AttrNum2
                });
        }

        // Fires after all sections above, so listeners see DicReward with every accumulated task
        // reward applied.
        eventPlayerRewardDataUpdate(this);
    }

    /// <summary>
    /// Shows the intimacy gained from a gift. sourceType is 5 on a first acquisition and 2
    /// otherwise, and itemId is the gift item.
    /// </summary>
    public void UpdateGiveGiftFromServer(GS2C_Girl_Intimacy_Add_Res res)
    {
        // The girl is looked up by the response's id, and her LogicID is used below, so the lookup
        // must find her.
        GirlData giveGiftGirldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);

        PlayerRewardDataParam param = new PlayerRewardDataParam();
        param.itemType = 32;
        if (res.isFirstGet)
            param.sourceType = 5;
        else
            param.sourceType = 2;
        param.itemId = res.itemId;
        param.itemCount = (int)res.addIntimacy;
        param.girlID = giveGiftGirldata.BasicData.LogicID;

        UIWindowMgr.ShowReward(param);
    }

    /// <summary>
    /// 好感度升级更新数据
    /// </summary>
    public void UpdateGirlIntimacyLevelUp(GS2C_Girl_Intimacy_Level_Up_Res res)
    {
        // Displays the level-up reward item as type 901 and does not add it to DicReward.
        UIWindowMgr.ShowReward(new PlayerRewardDataParam { itemType = 901, itemId = res.rewardItemId, itemCount = (int)res.rewardItemCount });
    }

    public void UpdateLadderExplore(GS2C_Battle_Level_Success_Res res)
    {
        if (res.pvpScore != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 54;
            param.itemId = 54;
            param.itemCount = res.pvpScore;

            // RefreshReward2 makes the stored type 54 entry equal the latest pvpScore instead of
            // adding to it.
            RefreshReward2(param);
        }
    }

    /// <summary>
    /// Merges a reward into DicReward. The first entry for an id stores the passed object itself,
    /// so later merges change that object's itemCount.
    /// </summary>
    private void RefreshReward(PlayerRewardDataParam data)
    {
        int itemId = data.itemId;
        if (DicReward.ContainsKey(itemId))
        {
            // With 100 stored and -30 incoming, the count becomes 70. A later -80 makes it -10,
            // and the entry is removed.
            int curCount = DicReward[itemId].itemCount + data.itemCount;
            DicReward[itemId].itemCount = curCount;
            if (curCount <= 0)
            {
                DicReward.Remove(itemId);
            }
        }
        else
        {
            // A new id is stored as given, even if its count is zero or negative; the removal rule
            // applies only to ids already present.
            DicReward.Add(itemId, data);
        }
    }

    private void RefreshReward2(PlayerRewardDataParam data)
    {
        int itemId = data.itemId;
        if (DicReward.ContainsKey(itemId))
        {
            // Overwrites rather than adds: with 40 stored and 25 incoming, the result is 25, and
            // an incoming value of 0 or less removes the entry.
            int curCount = data.itemCount;
            DicReward[itemId].itemCount = curCount;
            if (curCount <= 0)
            {
                DicReward.Remove(itemId);
            }
        }
        else
        {
            DicReward.Add(itemId, data);
        }
    }

    /// <summary>
    /// Accumulates the last arena or tower reward: money as type 1, diamonds as type 2, and tower
    /// score as type 11. Nothing is displayed and no event is raised.
    /// </summary>
    public void UpdateLadderReward(GS2C_Arena_Tower_BaseInfo_Res res)
    {
        if (res.lastReward.arenaMoney != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 1;
            param.itemId = 1;
            param.itemCount = res.lastReward.arenaMoney;

            RefreshReward(param);
        }
        if (res.lastReward.arenaDiamond != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 2;
            param.itemId = 2;
            param.itemCount = res.lastReward.arenaDiamond;

            RefreshReward(param);
            // Only positive diamond amounts are reported, with the ArenaReward label; negative
            // ones are accumulated without reporting.
            if (res.lastReward.arenaDiamond > 0)
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(res.lastReward.arenaDiamond, GameEnumManager.TDGARewardType.ArenaReward.ToString());
        }
        if (res.lastReward.addTowerScore != 0)
        {
            PlayerRewardDataParam param = new PlayerRewardDataParam();
            param.itemType = 11;
            param.itemId = 11;
            param.itemCount = res.lastReward.addTowerScore;

            RefreshReward(param);
        }
    }

    /// <summary>
    /// Walks every sweep, every entry in it, and every reward in each entry, accumulating all of
    /// them into DicReward without displaying them.
    /// </summary>
    public void SweepReward(GS2C_Battle_Sweep_Res res)
    {
        var sweepInfo = res.sweepInfoLst;
        foreach(var sweep in sweepInfo)
        {
            foreach (var data in sweep.sweepInfo)
            {
                foreach (var data2 in data.sweepReward)
                {
                    // Rewards of types 51 and 52 are excluded from the sweep totals.
                    if (data2.rewardType == 51 || data2.rewardType == 52)
                    {
                        continue;
                    }
                    PlayerRewardDataParam param = new PlayerRewardDataParam();
                    // Items of type 901 keep their own item id as the key, while every other type
                    // is keyed by its type code, as in the fixed-resource handlers.
                    if (data2.rewardType == 901)
                    {
                        param.itemId = data2.rewardItem;
                    }
                    else
                    {
                        param.itemId = data2.rewardType;
                    }
                    param.itemType = data2.rewardType;    
                    param.itemCount = data2.rewardCount;

                    RefreshReward(param);
                    // Every type 2 amount, whatever its sign, is reported through TDGAOnReward
                    // with the SweepReward label.
                    if (data2.rewardType == 2)
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(param.itemCount, GameEnumManager.TDGARewardType.SweepReward.ToString());
                }
            }
        }
    }

    /// <summary>
    /// One reward line: the resource type code, the table id, the count, and for intimacy entries a
    /// source and a girl id.
    /// </summary>
    public class PlayerRewardDataParam
    {
        // 资源类型
        public int itemType;
        /// <summary>
        /// Set only for intimacy entries in this class: 1 from a task, 2 from a gift, and 5 from a
        /// first-time gift.
        /// </summary>
        public int sourceType;
        // 资源对应的道具表ID
        public int itemId;
        // 资源数量
        public int itemCount;
        // 好感度使用
        public long girlID;

        public PlayerRewardDataParam()
        {
        }
    }
}
