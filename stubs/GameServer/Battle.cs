// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the fights, which
// the generic answer cannot play (the client only replays the steps the server sends). A stage fight
// or an arena challenge is a plain exchange of blows, the role striking first, until one side falls;
// the role fights with its level's g_role_rank_feat row, a monster with its g_battle_npc row. A lost
// fight can be revived for diamonds; a won one gives experience (levelling the role up) and money.
// The arena ranking is the role and three rivals ranked just above it (g_battle_npc rows of NPCType
// 2); five challenges a day are free, then they cost diamonds; beating a rival takes its rank, whose
// g_arena_reward row can then be claimed once; each challenge is logged and can be played back. The world map's ports are the g_sea rows. A role has stages open (g_building:
// 101 and 201 in progress, the elite 301, 102 cleared and so sweepable); a stage's map is a path from
// its start through a fight with its monster (or boss), its chest and task cells (if it has them) to
// its end, entering it costs its energy, and its end chest and a sweep's hold the stage's item.
// The towers (g_tower, their floors g_tower_maps) take one of three tries a day a climb; a floor's
// chest holds an attack buff, its end leads to the next floor; a tower opens once the one it names
// is climbed. The ladder's floors are g_arena_tower rows, each one's map a g_building's. Its base
// attributes are pushed with the game data (the VIP state the stage dialog reads comes with
// PayShop's push).
using System;
using System.Collections.Generic;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Battles
    {
        const int FreeChallenges = 5, TowerTries = 3, Stage = 101, ClearedStage = 102, NotAllowed = 10001;

        /// <summary>Each role's arena rank (a new role starts at 11).</summary>
        readonly Dictionary<long, int> ranks = new Dictionary<long, int>();
        /// <summary>Each role's arena challenges, the latest first, with their fights.</summary>
        readonly PerRole<List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>> logs = new PerRole<List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>>(() => new List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>());
        /// <summary>Each role's open stages: building -> the map it is on (0: cleared). A new role's: 101 and 201
        /// (map 1) and the elite 301 (map 1) in progress, 102 cleared; 202 not opened.</summary>
        readonly PerRole<Dictionary<int, int>> stages = new PerRole<Dictionary<int, int>>(() => new Dictionary<int, int> { { Stage, 1 }, { ClearedStage, 0 }, { 201, 1 }, { 301, 1 } });
        /// <summary>Each role's last stage fight, until its reward is taken.</summary>
        readonly Dictionary<long, GS2C_BattleNew_Res> fights = new Dictionary<long, GS2C_BattleNew_Res>();
        /// <summary>Each role's owed last chest: the stage and its runs.</summary>
        readonly Dictionary<long, int[]> chests = new Dictionary<long, int[]>();
        /// <summary>The roles whose stage map has a chest cell not yet opened.</summary>
        readonly HashSet<long> cellChests = new HashSet<long>();
        /// <summary>Each role's arena challenges today, and the rank whose reward it may claim.</summary>
        readonly Dictionary<long, int> arenaFights = new Dictionary<long, int>(), arenaRewards = new Dictionary<long, int>();
        /// <summary>Each role's tower and ladder climbs.</summary>
        readonly PerRole<Climb> climbs = new PerRole<Climb>(() => new Climb());

        /// <summary>Answers the fight and arena requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.C2GS_ENTER_PORT_REQ:
                    {
                        var req = (Enter_Port_Req)Codec.Deserialize(typeof(Enter_Port_Req), body);
                        Sea_Port port = Port(req.seaId);
                        c.Send(opcode, new Enter_Port_Res { errorCode = port != null ? Codec.Success : NotAllowed, seaPort = port });
                        return true;
                    }
                    case PacketOpcode.BATTLE_LEVEL_MAP_REQ:
                    {
                        // A stage's map (mapType 0), entered for the stage's energy (a stage the role
                        // has not opened is refused); mapType 1: the map of the role's floor of a
                        // tower (buildingId a g_tower id; a new climb takes one of the day's tries,
                        // the next floor comes once one is cleared) or of a ladder floor (a
                        // g_arena_tower id; its map is that of the g_building its exploreGroup names).
                        var req = (C2GS_BattleLevelMap_Req)Codec.Deserialize(typeof(C2GS_BattleLevelMap_Req), body);
                        var res = new GS2C_BattleLevelMap_Res { errorCode = Codec.Success, mapType = req.mapType };
                        Climb climb = climbs.Of(account.Id);
                        g_tower tower = req.mapType == 1 ? Tables.Rows<g_tower>().Find(t => t.TowerId == req.buildingId) : null;
                        g_arena_tower ladder = req.mapType == 1 && tower == null ? Tables.Rows<g_arena_tower>().Find(t => t.towerId == req.buildingId) : null;
                        g_building stage = null;
                        if (tower != null)
                        {
                            if (climb.Tower != tower.TowerId && climb.Tries < TowerTries && TowerOpen(climb, tower))
                            {
                                climb.Tower = tower.TowerId;
                                climb.Floor = 1;
                                climb.Tries++;
                            }
                            g_tower_maps floor = Tables.Rows<g_tower_maps>().Find(m => m.TowerId == climb.Tower && m.floor == climb.Floor);
                            res.isTowerSuccess = climb.Tower == tower.TowerId && floor == null;
                            if (res.isTowerSuccess)
                                climb.Tower = 0;
                            stage = climb.Tower == tower.TowerId && floor != null ? Tables.Rows<g_building>().Find(x => x.buildId == floor.buildingId) : null;
                            if (stage == null && !res.isTowerSuccess)
                                res.errorCode = NotAllowed;
                        }
                        else if (ladder != null)
                            stage = Tables.Rows<g_building>().Find(x => x.buildId == ladder.exploreGroup);
                        else
                        {
                            stage = Tables.Rows<g_building>().Find(x => x.buildId == req.buildingId);
                            if (stage == null || !stages.Of(account.Id).ContainsKey(stage.buildId) || !RoleState.Spend(account.Role, 0, 0, stage.consumeEnergy))
                                res.errorCode = NotAllowed;
                            else
                            {
                                RoleState.PushRole(c, account);
                                chests[account.Id] = new[] { stage.buildId, 1 };
                            }
                        }
                        if (res.errorCode == Codec.Success && stage != null)
                        {
                            res.currentBuildingId = stage.buildId;
                            Cells(res, stage);
                            if (stage.exploreChestRewardId > 0)
                                cellChests.Add(account.Id);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.BATTLE_LEVEL_SUCCESS_REQ:
                    {
                        // A map's end reached: a stage is cleared (its map 0), which opens its sweep;
                        // a tower floor climbed (the next one follows); a ladder floor climbed, for
                        // its g_arena_tower towerScore.
                        var req = (C2GS_Battle_Level_Success_Req)Codec.Deserialize(typeof(C2GS_Battle_Level_Success_Req), body);
                        Climb climb = climbs.Of(account.Id);
                        g_tower_maps floor = climb.Tower > 0 ? Tables.Rows<g_tower_maps>().Find(m => m.TowerId == climb.Tower && m.floor == climb.Floor) : null;
                        g_arena_tower ladder = req.mapType == 1 ? Tables.Rows<g_arena_tower>().Find(t => t.towerId == req.buildingId) : null;
                        bool towerFloor = req.mapType == 1 && floor != null && floor.buildingId == req.buildingId, ladderFloor = ladder != null && climb.Ladder == ladder.towerId;
                        bool open = req.mapType == 0 ? stages.Of(account.Id).ContainsKey(req.buildingId) : towerFloor || ladderFloor;
                        var res = new GS2C_Battle_Level_Success_Res { errorCode = open ? Codec.Success : NotAllowed, buildingId = req.buildingId, mapId = req.mapId, mapType = req.mapType };
                        if (open && req.mapType == 0)
                            stages.Of(account.Id)[req.buildingId] = 0;
                        else if (towerFloor)
                        {
                            int best;
                            climb.MaxFloor.TryGetValue(climb.Tower, out best);
                            climb.MaxFloor[climb.Tower] = Math.Max(best, climb.Floor++);
                        }
                        else if (ladderFloor)
                        {
                            // The climb goes on to the next row, and ends at the last.
                            climb.TowerScore += ladder.towerScore;
                            if (Tables.Rows<g_arena_tower>().Exists(t => t.towerId == climb.Ladder + 1))
                                climb.Ladder++;
                            res.nextBuilding = climb.Ladder;
                        }
                        c.Send(opcode, res);
                        if (req.mapType == 0)
                            Positions(c, account);
                        return true;
                    }
                    case PacketOpcode.C2GS_Tower_BaseInfo_Req:
                    {
                        // The towers: open when the one UnlockTower names has been climbed to its top.
                        Climb climb = climbs.Of(account.Id);
                        g_tower_maps floor = Tables.Rows<g_tower_maps>().Find(m => m.TowerId == climb.Tower && m.floor == climb.Floor);
                        var res = new GS2C_Tower_BaseInfo_Res { errorCode = Codec.Success, towerId = climb.Tower, currentBuildingId = floor != null ? floor.buildingId : 0, leaveChanllegeTime = TowerTries - climb.Tries };
                        foreach (g_tower t in Tables.Rows<g_tower>())
                        {
                            int best;
                            climb.MaxFloor.TryGetValue(t.TowerId, out best);
                            res.towersState.Add(new GS2C_Tower_BaseInfo_Res.Towers_State { towerId = t.TowerId, maxFloor = best, isOpen = TowerOpen(climb, t) });
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_Tower_Buff_Req:
                    {
                        c.Send(opcode, new GS2C_Tower_Buff_Res { errorCode = Codec.Success, addAttack = climbs.Of(account.Id).Attack });
                        return true;
                    }
                    case PacketOpcode.C2GS_Tower_Exit_Req:
                    {
                        // The climb given up: its floor and buffs are lost.
                        Climb climb = climbs.Of(account.Id);
                        climb.Tower = climb.Floor = climb.Attack = 0;
                        c.Send(opcode, new GS2C_Tower_Exit_Res { errorCode = Codec.Success });
                        return true;
                    }
                    case PacketOpcode.C2GS_ARENA_TOWER_BASEINFO_RES:
                    {
                        // The ladder: the role's arena rank and score, its tower score and the floor it is on.
                        Climb climb = climbs.Of(account.Id);
                        c.Send(opcode, new GS2C_Arena_Tower_BaseInfo_Res { errorCode = Codec.Success, roleRank = Rank(account), SelfpvpScore = account.Role.PvpScore, nowTowerScore = climb.TowerScore, towerId = climb.Ladder, remainTime = 3600000 });
                        return true;
                    }
                    case PacketOpcode.C2GS_ARENA_TOWER_EXIT_REQ:
                    {
                        climbs.Of(account.Id).Ladder = 1;
                        c.Send(opcode, new GS2C_Arena_Tower_Exit_Res { errorCode = Codec.Success });
                        return true;
                    }
                    case PacketOpcode.CHEST_OPEN_REQ:
                    {
                        // The chest's kind comes back as the reply's source (5: a stage's or a sweep's
                        // last chest), which tells the client whose chest it is. The last chest of a
                        // stage explored or swept holds its g_building chest item, a run.
                        var req = (C2GS_Chest_Open_Req)Codec.Deserialize(typeof(C2GS_Chest_Open_Req), body);
                        var res = new GS2C_Chest_Open_Res { errorCode = Codec.Success, fromType = req.chestType };
                        int[] owed;
                        g_building stage = Tables.Rows<g_building>().Find(b => b.buildId == req.buildingId);
                        if (req.chestType == 5 && chests.TryGetValue(account.Id, out owed) && owed[0] == req.buildingId && stage.treasureChestRewardId > 0)
                        {
                            int count = owed[1] * stage.treasureChestNumMin;
                            res.chestReward.Add(new GS2C_Chest_Open_Res.ChestReward { rewardType = 901, rewardItem = stage.treasureChestRewardId, rewardCount = count });
                            RoleState.PushItems(c, new[] { RoleState.Give(account.Role, stage.treasureChestRewardId, count) });
                        }
                        if (req.chestType == 5)
                            chests.Remove(account.Id);
                        else if (req.chestType == 0 && stage != null && stage.isTower == 1 && stage.exploreChestRewardId == req.count && cellChests.Remove(account.Id))
                        {
                            // A tower floor's chest: an attack buff (reward type 201) of its bufferNumMin percent.
                            res.chestReward.Add(new GS2C_Chest_Open_Res.ChestReward { rewardType = 201, rewardItem = 201, rewardCount = stage.bufferNumMin });
                            climbs.Of(account.Id).Attack += stage.bufferNumMin;
                        }
                        else if (req.chestType == 0 && stage != null && stage.exploreChestRewardId == req.count && cellChests.Remove(account.Id))
                        {
                            // A chest cell of the stage's map: its chest item.
                            res.chestReward.Add(new GS2C_Chest_Open_Res.ChestReward { rewardType = 901, rewardItem = stage.exploreChestRewardId, rewardCount = stage.exploreChestNumMin });
                            RoleState.PushItems(c, new[] { RoleState.Give(account.Role, stage.exploreChestRewardId, stage.exploreChestNumMin) });
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.BATTLE_SWEEP_REQ:
                    {
                        // A cleared stage run again sweepTime times without playing: each run's fight
                        // and its reward, its energy taken; its last chest is owed.
                        var req = (C2GS_Battle_Sweep_Req)Codec.Deserialize(typeof(C2GS_Battle_Sweep_Req), body);
                        g_building stage = Tables.Rows<g_building>().Find(b => b.buildId == req.buildingId);
                        int map;
                        if (stage == null || req.sweepTime < 1 || !stages.Of(account.Id).TryGetValue(stage.buildId, out map) || map != 0
                            || !RoleState.Spend(account.Role, 0, 0, stage.consumeEnergy * req.sweepTime))
                        {
                            c.Send(opcode, new GS2C_Battle_Sweep_Res { errorCode = NotAllowed, buildingId = req.buildingId, sweepType = req.sweepType });
                            return true;
                        }
                        g_battle_npc npc = Tables.Rows<g_battle_npc>().Find(n => n.id == (stage.bossGroupId > 0 ? stage.bossGroupId : stage.monsterGroupId));
                        var res = new GS2C_Battle_Sweep_Res { errorCode = Codec.Success, buildingId = req.buildingId, sweepType = req.sweepType };
                        for (int run = 1; run <= req.sweepTime; run++)
                        {
                            var fight = new SweepInfo { type = npc.isBoss == 1 ? 4 : 2, id = npc.id };
                            fight.sweepReward.Add(new SweepRewards { rewardType = 50, rewardCount = npc.HP });
                            fight.sweepReward.Add(new SweepRewards { rewardType = 1, rewardCount = 20 * npc.level });
                            var line = new SweepInfoLst { lstId = run };
                            line.sweepInfo.Add(fight);
                            res.sweepInfoLst.Add(line);
                        }
                        Gain(c, account, npc.HP * req.sweepTime, 20 * npc.level * req.sweepTime);
                        chests[account.Id] = new[] { stage.buildId, req.sweepTime };
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_BATTLE_REQ:
                    {
                        // A fight with a g_battle_npc monster; a revive (battleType 1) of a lost
                        // fight costs diamonds (20, then g_system_property 84/83 more a revive, at
                        // most 100) and goes on from the hp the monster had left.
                        var req = (C2GS_BattleNew_Req)Codec.Deserialize(typeof(C2GS_BattleNew_Req), body);
                        g_battle_npc npc = Tables.Rows<g_battle_npc>().Find(n => n.id == req.enemyID);
                        GS2C_BattleNew_Res last;
                        fights.TryGetValue(account.Id, out last);
                        bool revive = req.battleType == 1;
                        int cost = last == null ? 0 : Math.Min(100, 20 + last.rebornTimes * Property(last.mapType == 0 ? 84 : 83));
                        if (npc == null || revive && (last == null || last.result == 0 || last.enemyInfo.Id != req.enemyID))
                        {
                            c.Send(opcode, new GS2C_BattleNew_Res { errorCode = NotAllowed });
                            return true;
                        }
                        if (revive && !RoleState.Spend(account.Role, 0, cost))
                        {
                            c.Send(opcode, new GS2C_BattleNew_Res { errorCode = RoleState.NotEnoughDiamonds });
                            return true;
                        }
                        GS2C_BattleNew_Res res = Fight(account, npc.id, npc, revive ? last.finalOtherhp : npc.HP);
                        res.mapType = req.mapType;
                        res.rebornTimes = revive ? last.rebornTimes + 1 : 0;
                        fights[account.Id] = res;
                        if (revive)
                            RoleState.PushRole(c, account);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.BATTLE_RESULT_REQ:
                    {
                        // A won fight's reward, once: experience (the monster's hp) and money
                        // (20 a monster level).
                        GS2C_BattleNew_Res won;
                        if (!fights.TryGetValue(account.Id, out won) || won.result != 0)
                        {
                            c.Send(opcode, new GS2C_Battle_Result_Res { errorCode = NotAllowed });
                            return true;
                        }
                        fights.Remove(account.Id);
                        c.Send(opcode, Reward(c, account, won.enemyInfo, won.mapType));
                        return true;
                    }
                    case PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ:
                    {
                        // The rivals are the arena's g_battle_npc rows (NPCType 2), their names text ids.
                        int rank = Rank(account), fought;
                        arenaFights.TryGetValue(account.Id, out fought);
                        var res = new GS2C_Arena_Magic_Info_Res { errorCode = Codec.Success, roleRank = rank, challengeNum = Math.Max(0, FreeChallenges - fought), buyNum = Math.Max(0, fought - FreeChallenges), remainTime = 3600000 };
                        for (int r = Math.Max(1, rank - 3); r < rank; r++)
                            res.playerRanking.Add(new GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking { isNpc = true, roleId = -r, admiralName = Rival(r).name, admiralAvatar = string.Empty, ranking = r, roleAddress = string.Empty, level = Rival(r).level });
                        int owed;
                        g_arena_reward reward = arenaRewards.TryGetValue(account.Id, out owed) ? Tables.Rows<g_arena_reward>().Find(x => x.Rank == owed) : null;
                        if (reward != null)
                            res.lastReward = new GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward { rank = owed, arenaMoney = reward.Add_PVP_Money, arenaDiamond = reward.Add_PVP_Diamond, addContact = reward.Add_PVP_Score };
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.ARENA_MAGIC_BATTLE_REQ:
                    {
                        // A challenge of a rival ranked above: free five times a day, then for diamonds
                        // (g_system_property 79 more each, at most 78). Beating the rival takes its
                        // rank, whose g_arena_reward row can then be claimed.
                        var req = (C2GS_Arena_Magic_Battle_Req)Codec.Deserialize(typeof(C2GS_Arena_Magic_Battle_Req), body);
                        int before = Rank(account), fought;
                        arenaFights.TryGetValue(account.Id, out fought);
                        int cost = fought < FreeChallenges ? 0 : Math.Min((fought - FreeChallenges + 1) * Property(79), Property(78));
                        if (req.targetRank < 1 || req.targetRank >= before || req.targetRank < before - 3 || !RoleState.Spend(account.Role, 0, cost))
                        {
                            c.Send(opcode, new GS2C_Arena_Magic_Battle_Res { errorCode = cost > 0 ? RoleState.NotEnoughDiamonds : NotAllowed });
                            return true;
                        }
                        arenaFights[account.Id] = fought + 1;
                        Home.CountDaily(account.Role, Home.DailyArena);
                        if (cost > 0)
                            RoleState.PushRole(c, account);
                        g_battle_npc rival = Rival(req.targetRank);
                        GS2C_BattleNew_Res fight = Fight(account, (int)-req.targetRoleId, rival, rival.HP);
                        bool won = fight.result == 0;
                        if (won)
                            ranks[account.Id] = arenaRewards[account.Id] = req.targetRank;
                        c.Send(opcode, new GS2C_Arena_Magic_Battle_Res { errorCode = Codec.Success, defenseRoleId = req.targetRoleId, defenseRoleName = rival.name, isWin = won, rankLast = before, rankNow = Rank(account), battleRes = fight, buyNum = Math.Max(0, fought + 1 - FreeChallenges) });
                        var log = new GS2C_Arena_Battle_Log_Res.Battle_Log { attackRoleId = account.Id, attackName = account.Role.Name ?? string.Empty, defenseRoleId = req.targetRoleId, defenseName = rival.name, isWinner = won, battleTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), rankNumLast = before, rankNumNow = Rank(account) };
                        logs.Of(account.Id).Insert(0, new KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>(log, fight));
                        return true;
                    }
                    case PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ:
                    {
                        // The reward of the rank last won, once: its money, diamonds and arena score.
                        int owed;
                        g_arena_reward reward = arenaRewards.TryGetValue(account.Id, out owed) ? Tables.Rows<g_arena_reward>().Find(x => x.Rank == owed) : null;
                        if (reward != null)
                        {
                            arenaRewards.Remove(account.Id);
                            lock (account.Role)
                            {
                                account.Role.Money += reward.Add_PVP_Money;
                                account.Role.Diamond += reward.Add_PVP_Diamond;
                                account.Role.PvpScore += reward.Add_PVP_Score;
                            }
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, new GS2C_Arena_Ranking_Reward_Res { errorCode = reward != null ? Codec.Success : NotAllowed });
                        return true;
                    }
                    case PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ:
                    {
                        var res = new GS2C_Arena_Battle_Log_Res { errorCode = Codec.Success };
                        foreach (var entry in logs.Of(account.Id))
                            res.battleLog.Add(entry.Key);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ:
                    {
                        var req = (C2GS_Arena_Battle_Playback_Req)Codec.Deserialize(typeof(C2GS_Arena_Battle_Playback_Req), body);
                        var entry = logs.Of(account.Id).Find(e => e.Key.battleTime == req.time);
                        c.Send(opcode, new GS2C_Arena_Battle_Playback_Res { errorCode = entry.Value != null ? Codec.Success : NotAllowed, battleRes = entry.Value });
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>What the server pushes with the game data: the role's open stages and base attributes.</summary>
        public void Loaded(Connection c, Account account)
        {
            lock (this)
                Positions(c, account);
            Attributes(c, account.Role);
        }

        void Positions(Connection c, Account account)
        {
            var res = new GS2C_Building_Position_Res { errorCode = Codec.Success };
            foreach (var stage in stages.Of(account.Id))
                res.buildingPosition.Add(new GS2C_Building_Position_Res.Building_Position { buildingId = stage.Key, currentMapid = stage.Value, showMapid = 1 });
            c.Send((int)PacketOpcode.BUILDING_POSITION_REQ, res);
        }

        /// <summary>The role's base attributes: its level's row of g_role_rank_feat.</summary>
        public static void Attributes(Connection c, Role r)
        {
            g_role_rank_feat feat = Feat(r.Level);
            var attributes = new GS2C_Magic_Attribute_Info_Res.Magic_Attritube { att = feat.Attack, spe = feat.Speed, hp = feat.HPMax, mp = feat.MPMax };
            c.Send((int)PacketOpcode.MAGIC_ATTRIBUTE_RES, new GS2C_Magic_Attribute_Info_Res { errorCode = Codec.Success, type = 1, Attribute = attributes });
        }

        /// <summary>A map's cells, a path from the start: the building's fight (monster or boss), its chest,
        /// its task cell (a g_maps_buffer_cell of its group), the end.</summary>
        static void Cells(GS2C_BattleLevelMap_Res res, g_building stage)
        {
            bool boss = stage.bossGroupId > 0;
            g_maps_buffer_cell task = Tables.Rows<g_maps_buffer_cell>().Find(t => t.bufferCellId == stage.bufferCellId);
            res.battleCellInfo.Add(new BattleCellInfo { isFirstCell = true, type = 0 });
            res.battleCellInfo.Add(new BattleCellInfo { type = boss ? 4 : 2, id = boss ? stage.bossGroupId : stage.monsterGroupId });
            if (stage.exploreChestRewardId > 0)
                res.battleCellInfo.Add(new BattleCellInfo { type = 3, id = stage.exploreChestRewardId });
            if (task != null)
                res.battleCellInfo.Add(new BattleCellInfo { type = 8, id = task.Id });
            res.battleCellInfo.Add(new BattleCellInfo { isLastCell = true, type = 0 });
            for (int i = 0; i < res.battleCellInfo.Count; i++)
            {
                res.battleCellInfo[i].cellNum = i + 1;
                if (i + 1 < res.battleCellInfo.Count)
                    res.battleCellInfo[i].nextPositions.Add(i + 2);
            }
        }

        /// <summary>A role's climbs: the tower it is in and on which floor, the day's tries, each tower's
        /// best floor, the attack buff gathered; the ladder floor it is on and its tower score.</summary>
        sealed class Climb
        {
            public int Tower, Floor, Tries, Attack, Ladder = 1, TowerScore;
            public readonly Dictionary<int, int> MaxFloor = new Dictionary<int, int>();
        }

        static bool TowerOpen(Climb climb, g_tower tower)
        {
            int before;
            g_tower first = Tables.Rows<g_tower>().Find(t => t.TowerId.ToString() == tower.UnlockTower);
            return first == null || climb.MaxFloor.TryGetValue(first.TowerId, out before) && before >= first.TowerFloor;
        }

        /// <summary>The arena rival at a rank: one of the g_battle_npc rows of NPCType 2, in turn.</summary>
        static g_battle_npc Rival(int rank)
        {
            List<g_battle_npc> rivals = Tables.Rows<g_battle_npc>().FindAll(n => n.NPCType == 2);
            return rivals[(rank - 1) % rivals.Count];
        }

        static int Property(int id)
        {
            return Tables.Rows<g_system_property>().Find(p => p.ID == id).Conf_Value;
        }

        public static g_role_rank_feat Feat(int level)
        {
            return Tables.Rows<g_role_rank_feat>().Find(f => f.Role_Rank == level);
        }

        /// <summary>A port of g_sea, as the client enters it; null for a sea the table lacks.</summary>
        public static Sea_Port Port(int seaId)
        {
            g_sea sea = Tables.Rows<g_sea>().Find(s => s.Sea_ID == seaId);
            return sea == null ? null : new Sea_Port
            {
                seaId = sea.Sea_ID,
                seaPortBase = new Sea_Port.Sea_Port_Base { seaName = sea.Sea_Name, portName = sea.Port_Name, levelRequire = sea.Level_Require, featRequire = sea.Feat_Require },
                seaPortFlourish = new Sea_Port.Sea_Port_Flourish { flourishLevel = sea.Flourish_Level },
            };
        }

        /// <summary>A beaten monster's reward: its hp in experience, 20 money a level.</summary>
        static GS2C_Battle_Result_Res Reward(Connection c, Account account, BattleBaseInfo monster, int mapType)
        {
            var res = new GS2C_Battle_Result_Res { errorCode = Codec.Success, mapType = mapType };
            res.resourceReward.Add(new ResourceRewards { rewardType = 50, rewardCount = monster.hpMax });
            res.resourceReward.Add(new ResourceRewards { rewardType = 1, rewardCount = 20 * monster.level });
            Gain(c, account, monster.hpMax, 20 * monster.level);
            return res;
        }

        /// <summary>Gives the role money and experience (which may level it up).</summary>
        static void Gain(Connection c, Account account, int exp, int money)
        {
            lock (account.Role)
                account.Role.Money += money;
            RoleState.AddExp(c, account, exp);
        }

        int Rank(Account account)
        {
            int rank;
            return ranks.TryGetValue(account.Id, out rank) ? rank : ranks[account.Id] = 11;
        }

        static BattleBaseInfo Fighter(Account account)
        {
            g_role_rank_feat feat = Feat(account.Role.Level);
            return new BattleBaseInfo { Id = (int)account.Id, name = account.Role.Name ?? string.Empty, icon = account.Role.Avatar ?? string.Empty, level = account.Role.Level, hp = feat.HPMax, hpMax = feat.HPMax, mp = feat.MPMax, mpMax = feat.MPMax, attack = feat.Attack, speed = feat.Speed };
        }

        /// <summary>The role's fight with a g_battle_npc row (under the enemy id given), the row starting at hp.</summary>
        static GS2C_BattleNew_Res Fight(Account account, int id, g_battle_npc row, int hp)
        {
            return Fight(Fighter(account), new BattleBaseInfo { Id = id, name = row.name, icon = string.Empty, level = row.level, hp = hp, hpMax = row.HP, attack = row.attack, speed = 10, isNpc = true });
        }

        /// <summary>Blows in turn, self first, each taking the striker's attack from the other's hp, until one
        /// falls; result 0 is the self's win.</summary>
        static GS2C_BattleNew_Res Fight(BattleBaseInfo self, BattleBaseInfo other)
        {
            var res = new GS2C_BattleNew_Res { errorCode = Codec.Success, selfInfo = self, enemyInfo = other };
            int selfHp = self.hp, otherHp = other.hp;
            for (int step = 1; selfHp > 0 && otherHp > 0; step++)
            {
                bool mine = step % 2 == 1;
                if (mine) otherHp = Math.Max(0, otherHp - self.attack);
                else selfHp = Math.Max(0, selfHp - other.attack);
                res.battleInfo.Add(new BattleStepInfo
                {
                    step = step, isMyDamage = mine, selfSpeed = mine ? 100 : 50, otherSpeed = mine ? 50 : 100,
                    damage = mine ? self.attack : other.attack, selfhp = selfHp, selfmp = self.mp, otherhp = otherHp, othermp = other.mp,
                });
            }
            res.result = otherHp <= 0 ? 0 : 1;
            res.finalSelfhp = selfHp;
            res.finalSelfmp = self.mp;
            res.finalOtherhp = otherHp;
            res.finalOthermp = other.mp;
            return res;
        }
    }
}
