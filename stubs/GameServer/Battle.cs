// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the fights and spells, which
// the generic answer cannot play (the client only replays the steps the server sends). A stage fight
// or an arena challenge is a plain exchange of blows, the role striking first, until one side falls.
// The arena ranking is the role and three rivals ranked just above it; each challenge is logged and
// can be played back. A role has one stage open, building 101 (map 1) of the g_building table, whose
// map is a start, a fight with monster 1001 of g_battle_npc and an end, and one cleared (102, which
// can be swept); its base attributes are pushed with the game data (the VIP state the stage dialog
// reads comes with PayShop's push).
using System;
using System.Collections.Generic;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Battles
    {
        const int RoleHp = 120, RoleMp = 60, RoleBlow = 25, FreeChallenges = 5, Stage = 101, ClearedStage = 102, Monster = 1001, NotAllowed = 10001;

        /// <summary>Each role's arena rank (a new role starts at 11).</summary>
        readonly Dictionary<long, int> ranks = new Dictionary<long, int>();
        /// <summary>Each role's arena challenges, the latest first, with their fights.</summary>
        readonly Dictionary<long, List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>> logs = new Dictionary<long, List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>>();

        /// <summary>Answers the fight and arena requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.BATTLE_LEVEL_MAP_REQ:
                    {
                        var req = (C2GS_BattleLevelMap_Req)Codec.Deserialize(typeof(C2GS_BattleLevelMap_Req), body);
                        var res = new GS2C_BattleLevelMap_Res { errorCode = Codec.Success, mapType = req.mapType, currentBuildingId = req.buildingId };
                        res.battleCellInfo.Add(new BattleCellInfo { cellNum = 1, isFirstCell = true, type = -1 });
                        res.battleCellInfo.Add(new BattleCellInfo { cellNum = 2, type = 2, id = Monster });
                        res.battleCellInfo.Add(new BattleCellInfo { cellNum = 3, isLastCell = true, type = 0 });
                        res.battleCellInfo[0].nextPositions.Add(2);
                        res.battleCellInfo[1].nextPositions.Add(3);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.CHEST_OPEN_REQ:
                    {
                        // The chest's kind comes back as the reply's source (5: a stage's or a sweep's
                        // last chest), which tells the client whose chest it is; it holds nothing.
                        var req = (C2GS_Chest_Open_Req)Codec.Deserialize(typeof(C2GS_Chest_Open_Req), body);
                        c.Send(opcode, new GS2C_Chest_Open_Res { errorCode = Codec.Success, fromType = req.chestType });
                        return true;
                    }
                    case PacketOpcode.C2GS_BATTLE_REQ:
                    {
                        var req = (C2GS_BattleNew_Req)Codec.Deserialize(typeof(C2GS_BattleNew_Req), body);
                        GS2C_BattleNew_Res res = Fight(Fighter(account), Npc(req.enemyID, "Slime", 60, 10));
                        res.mapType = req.mapType;
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ:
                    {
                        int rank = Rank(account);
                        var res = new GS2C_Arena_Magic_Info_Res { errorCode = Codec.Success, roleRank = rank, challengeNum = FreeChallenges, remainTime = 3600000 };
                        for (int r = Math.Max(1, rank - 3); r < rank; r++)
                            res.playerRanking.Add(new GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking { isNpc = true, roleId = -r, admiralName = "Rival " + r, admiralAvatar = string.Empty, ranking = r, roleAddress = string.Empty, level = 1 });
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.ARENA_MAGIC_BATTLE_REQ:
                    {
                        var req = (C2GS_Arena_Magic_Battle_Req)Codec.Deserialize(typeof(C2GS_Arena_Magic_Battle_Req), body);
                        int before = Rank(account);
                        GS2C_BattleNew_Res fight = Fight(Fighter(account), Npc((int)-req.targetRoleId, "Rival " + req.targetRank, 80, 10));
                        bool won = fight.result == 0;
                        if (won && req.targetRank < before)
                            ranks[account.Id] = req.targetRank;
                        c.Send(opcode, new GS2C_Arena_Magic_Battle_Res { errorCode = Codec.Success, defenseRoleId = req.targetRoleId, defenseRoleName = "Rival " + req.targetRank, isWin = won, rankLast = before, rankNow = Rank(account), battleRes = fight });
                        var log = new GS2C_Arena_Battle_Log_Res.Battle_Log { attackRoleId = account.Id, attackName = account.Role.Name ?? string.Empty, defenseRoleId = req.targetRoleId, defenseName = "Rival " + req.targetRank, isWinner = won, battleTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), rankNumLast = before, rankNumNow = Rank(account) };
                        Log(account).Insert(0, new KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>(log, fight));
                        return true;
                    }
                    case PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ:
                    {
                        var res = new GS2C_Arena_Battle_Log_Res { errorCode = Codec.Success };
                        foreach (var entry in Log(account))
                            res.battleLog.Add(entry.Key);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ:
                    {
                        var req = (C2GS_Arena_Battle_Playback_Req)Codec.Deserialize(typeof(C2GS_Arena_Battle_Playback_Req), body);
                        var entry = Log(account).Find(e => e.Key.battleTime == req.time);
                        c.Send(opcode, new GS2C_Arena_Battle_Playback_Res { errorCode = entry.Value != null ? Codec.Success : NotAllowed, battleRes = entry.Value });
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>What the server pushes with the game data: the role's open stages and base attributes.</summary>
        public static void Loaded(Connection c)
        {
            var stages = new GS2C_Building_Position_Res { errorCode = Codec.Success };
            stages.buildingPosition.Add(new GS2C_Building_Position_Res.Building_Position { buildingId = Stage, currentMapid = 1, showMapid = 1 });
            stages.buildingPosition.Add(new GS2C_Building_Position_Res.Building_Position { buildingId = ClearedStage, currentMapid = 0, showMapid = 1 });
            c.Send((int)PacketOpcode.BUILDING_POSITION_REQ, stages);
            var attributes = new GS2C_Magic_Attribute_Info_Res.Magic_Attritube { att = RoleBlow, spe = 20, hp = RoleHp, mp = RoleMp };
            c.Send((int)PacketOpcode.MAGIC_ATTRIBUTE_RES, new GS2C_Magic_Attribute_Info_Res { errorCode = Codec.Success, type = 1, Attribute = attributes });
        }

        List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>> Log(Account account)
        {
            List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>> log;
            if (!logs.TryGetValue(account.Id, out log))
                logs[account.Id] = log = new List<KeyValuePair<GS2C_Arena_Battle_Log_Res.Battle_Log, GS2C_BattleNew_Res>>();
            return log;
        }

        int Rank(Account account)
        {
            int rank;
            return ranks.TryGetValue(account.Id, out rank) ? rank : ranks[account.Id] = 11;
        }

        static BattleBaseInfo Fighter(Account account)
        {
            return new BattleBaseInfo { Id = (int)account.Id, name = account.Role.Name ?? string.Empty, icon = account.Role.Avatar ?? string.Empty, level = 1, hp = RoleHp, hpMax = RoleHp, mp = RoleMp, mpMax = RoleMp, attack = RoleBlow, speed = 20 };
        }

        static BattleBaseInfo Npc(int id, string name, int hp, int attack)
        {
            return new BattleBaseInfo { Id = id, name = name, icon = string.Empty, level = 1, hp = hp, hpMax = hp, attack = attack, speed = 10, isNpc = true };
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
