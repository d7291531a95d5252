// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the model rounds. One
// round runs: theme 1 at level 1 of the g_model_round_theme and g_model_round_level tables, a day
// to go; canEnterCount is the rounds the role has passed, of Finish_Num. An audition names the
// photos and the score needed; the shoot costs the level's energy and scores the role's girl: her
// attribute that the theme asks for (contacts, else charm, else knowledge, as the screen picks it)
// is worth Property_Ratio points at the theme's need, in proportion; each worn cloth its
// Beauty_Score times the percent of each theme effect it fits (its Item_Nature listed in
// Style_Effect, Item_Material in Material_Effect, Item_Type_Small in Dress_Part_Effect), in all
// at most Max_Dress_Style_Score; the base score is the two together, the round's start;
// each photo scores by the moment it is taken on the pose's score curve (g_pos_score Pos_Score,
// "ms:score" points, 100 the floor); after the theme's Progress_Count photos (or the time running
// out) the round is passed (isEnd 1, money for a reward) or failed (isEnd 2). A passed round puts
// the role's girl in the magazine: its shop sells each role's issue (goods 510701 of g_shop_item,
// the magazine item, a gift) while its stock lasts; the week's magazine ranks the issues by copies
// sold, the theme ranking the roles by their best score, and a role whose issue sold takes ten
// money a copy once.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class ModelRounds
    {
        const int Day = 24 * 3600, Theme = 1, Level = 1, Reward = 500, NoTriesLeft = 18015;

        sealed class Round
        {
            public int Passed, Progress, Total;
        }

        readonly PerRole<Round> rounds = new PerRole<Round>(() => new Round());

        /// <summary>A role's magazine issue: its girl, best score, copies sold, reward taken.</summary>
        sealed class Issue
        {
            public string RoleName;
            public int GirlId, Score, Sold;
            public long Created;
            public bool RewardTaken;
        }

        const int Goods = 510701, CopyReward = 10;
        readonly Dictionary<long, Issue> issues = new Dictionary<long, Issue>();

        /// <summary>Answers the model round requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Round s = rounds.Of(account.Id);
            g_model_round_theme theme = Tables.Rows<g_model_round_theme>().First(t => t.Theme_ID == Theme && t.Level_ID == Level);
            g_model_round_level level = Tables.Rows<g_model_round_level>().First(l => l.Level == Level);
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.MODELROUND_LIST_REQ:
                    c.Send(opcode, new GS2C_Model_Round_List_Res { errorCode = Codec.Success, themeId = Theme, levelId = Level, canEnterCount = s.Passed, endTime = Day });
                    return true;
                case PacketOpcode.MODELROUND_ENTER_REQ:
                {
                    bool open = s.Passed < level.Finish_Num;
                    c.Send(opcode, new GS2C_Model_Round_Enter_Res { errorCode = open ? Codec.Success : NoTriesLeft, themeId = Theme, levelId = Level, photoNum = theme.Progress_Count, needScore = theme.Need_Score, roundType = 1 });
                    return true;
                }
                case PacketOpcode.MODELROUND_CHALLENGE_REQ:
                {
                    if (s.Passed >= level.Finish_Num || !RoleState.Spend(account.Role, 0, 0, level.Need_Energy))
                    {
                        c.Send(opcode, new GS2C_Model_Round_Challenge_Res { errorCode = s.Passed >= level.Finish_Num ? NoTriesLeft : 31002 });
                        return true;
                    }
                    GirlState girl = Girls.Of(account.Role);
                    int attr, dress;
                    lock (account.Role) { attr = AttrScore(theme, girl); dress = DressScore(theme, girl); }
                    s.Progress = 1;
                    s.Total = attr + dress;
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Model_Round_Challenge_Res { errorCode = Codec.Success, roleBaseScore = attr + dress, roleAttrScore = attr, roleDresScore = dress });
                    return true;
                }
                case PacketOpcode.MODELROUND_PHOTOGRAPH_REQ:
                {
                    var req = (C2GS_Task_Take_Picture_Req)Codec.Deserialize(typeof(C2GS_Task_Take_Picture_Req), body);
                    if (s.Progress == 0)
                    {
                        c.Send(opcode, new GS2C_Task_Take_Picture_Res { errorCode = 10106 });
                        return true;
                    }
                    // nowProgress -1: the time ran out, no photo.
                    int score = req.nowProgress < 0 ? -1 : PhotoScore(theme.Posture_Group, req.posTiming);
                    s.Total += Math.Max(score, 0);
                    var res = new GS2C_Task_Take_Picture_Res { errorCode = Codec.Success, picScore = score, getTotal = s.Total, nextProgress = s.Progress + 1 };
                    if (req.nowProgress < 0 || s.Progress >= theme.Progress_Count)
                    {
                        bool passed = s.Total >= theme.Need_Score;
                        res.isEnd = passed ? 1 : 2;
                        res.nextProgress = s.Progress;
                        s.Progress = 0;
                        if (passed)
                        {
                            s.Passed++;
                            Issue issue;
                            if (!issues.TryGetValue(account.Id, out issue))
                                issues[account.Id] = issue = new Issue { RoleName = account.Role.Name ?? string.Empty, GirlId = account.Role.WarshipId, Created = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
                            issue.Score = Math.Max(issue.Score, s.Total);
                            lock (account.Role) account.Role.Money += Reward;
                            res.rewardInfo.Add(new GS2C_Task_Take_Picture_Res.RewardInfo { rewardType = 1, rewardNum = Reward });
                            RoleState.PushRole(c, account);
                        }
                    }
                    else
                        s.Progress++;
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.MAGAZINE_SHOP_REQ:
                {
                    var res = new GS2C_Magazine_Shop_Res { errorCode = Codec.Success };
                    int rank = 0;
                    foreach (var i in issues.OrderByDescending(i => i.Value.Sold))
                        res.goosInfo.Add(new GS2C_Magazine_Shop_Res.GoodsInfo { goodsId = Goods, stockNum = i.Value.Sold, circulation = i.Value.Sold, companyName = string.Empty, modelInfo = Info(i.Key, i.Value), roleId = i.Key, rankNum = ++rank });
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.MODEL_SHOP_BUY_REQ:
                {
                    var req = (C2GS_Magazine_Shop_Buy_Req)Codec.Deserialize(typeof(C2GS_Magazine_Shop_Buy_Req), body);
                    Issue issue;
                    g_shop_item goods = Tables.Rows<g_shop_item>().First(g => g.Goods_ID == Goods);
                    int error = !issues.TryGetValue(req.buyRoleId, out issue) || issue.Sold >= goods.Limit_Count ? NoTriesLeft
                        : !RoleState.Spend(account.Role, goods.Price) ? RoleState.NotEnoughMoney : Codec.Success;
                    if (error == Codec.Success)
                    {
                        issue.Sold++;
                        RoleState.PushItems(c, new[] { RoleState.Give(account.Role, goods.Item_ID, 1) });
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Magazine_Shop_Buy_Res { errorCode = error, buyRoleId = req.buyRoleId, stockNum = issue != null ? issue.Sold : 0, circulation = issue != null ? issue.Sold : 0 });
                    return true;
                }
                case PacketOpcode.LAST_WEEK_MAGAZINE_REQ:
                {
                    // The rank counts from 0 (the client shows it plus one); createTime in ms.
                    var res = new GS2C_Week_Magazine_Ranking_Res { errorCode = Codec.Success };
                    int rank = 0;
                    foreach (var i in issues.OrderByDescending(i => i.Value.Sold))
                    {
                        res.info.Add(new GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo { rank = rank++, createTime = i.Value.Created, roleName = i.Value.RoleName, girlName = GirlName(i.Value.GirlId), circulation = i.Value.Sold, companyName = string.Empty, roleId = i.Key });
                        res.modelInfo.Add(Info(i.Key, i.Value));
                    }
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.MODEL_THEME_RANKING_REQ:
                {
                    Issue mine;
                    var res = new GS2C_Model_Daily_Ranking_Res { errorCode = Codec.Success, myInfo = issues.TryGetValue(account.Id, out mine) ? Info(account.Id, mine) : new Magazine_Info { roleName = account.Role.Name ?? string.Empty, girlName = string.Empty, girlCloths = string.Empty, partnerGirlname = string.Empty, partnerGirlcloths = string.Empty, partnerName = string.Empty, companyName = string.Empty } };
                    foreach (var i in issues.OrderByDescending(i => i.Value.Score))
                        res.info.Add(new GS2C_Model_Daily_Ranking_Res.ModelInfo { roleName = i.Value.RoleName, girlName = GirlName(i.Value.GirlId), companyName = string.Empty, roleId = i.Key, totalScore = i.Value.Score });
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.MODEL_ISSUSE_REWARD_REQ:
                {
                    var req = (C2GS_Magazine_Issue_Reward_Req)Codec.Deserialize(typeof(C2GS_Magazine_Issue_Reward_Req), body);
                    Issue mine;
                    bool sold = issues.TryGetValue(account.Id, out mine) && mine.Sold > 0;
                    if (sold && req.isReceive && !mine.RewardTaken)
                    {
                        mine.RewardTaken = true;
                        lock (account.Role) account.Role.Money += mine.Sold * CopyReward;
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Magazine_Issue_Reward_Res { errorCode = Codec.Success, isMagazine = sold, isReceive = sold && mine.RewardTaken, girlId = sold ? mine.GirlId : 0, circulation = sold ? mine.Sold : 0, rewardNum = sold ? mine.Sold * CopyReward : 0 });
                    return true;
                }
                default:
                    return false;
            }
        }

        static Magazine_Info Info(long roleId, Issue i) => new Magazine_Info
        {
            themeId = Theme, roleId = roleId, roleName = i.RoleName, girlId = i.GirlId, girlName = GirlName(i.GirlId), girlCloths = string.Empty,
            partnerGirlname = string.Empty, partnerGirlcloths = string.Empty, partnerName = string.Empty, posId = 1, companyName = string.Empty,
        };

        static string GirlName(int girlId) => Tables.Rows<g_war_ship>().Where(g => g.WarShip_ID == girlId).Select(g => g.WarShip_Name).FirstOrDefault() ?? string.Empty;

        /// <summary>Her attribute the theme asks for, Property_Ratio points at its need.</summary>
        static int AttrScore(g_model_round_theme t, GirlState g)
        {
            int need = t.Need_Girl_Contacts > 0 ? t.Need_Girl_Contacts : t.Need_Girl_Charm > 0 ? t.Need_Girl_Charm : t.Need_Girl_Knowledge;
            int has = t.Need_Girl_Contacts > 0 ? 0 : t.Need_Girl_Charm > 0 ? g.Charm : g.Knowledge;   // she has no contacts
            return need > 0 ? t.Property_Ratio * has / need : 0;
        }

        /// <summary>Her worn clothes against the theme's style, material and part effects.</summary>
        static int DressScore(g_model_round_theme t, GirlState g)
        {
            int sum = 0;
            foreach (g_item item in g.Clothes.Select(Tables.Item).Where(i => i != null))
                sum += item.Beauty_Score * ((Fits(t.Style_Effect, item.Item_Nature) ? t.Style_Percent : 0) + (Fits(t.Material_Effect, item.Item_Material) ? t.Material_Percent : 0)
                    + (Fits(t.Dress_Part_Effect, item.Item_Type_Small) ? t.Dress_Part_Percent : 0)) / 100;
            return Math.Min(sum, t.Max_Dress_Style_Score);
        }

        static bool Fits(string effect, int value) => effect.Split(',', StringSplitOptions.RemoveEmptyEntries).Contains(value.ToString());

        /// <summary>The pose's score curve at that moment (ms), above its floor of 100.</summary>
        static int PhotoScore(int pose, float ms)
        {
            g_pos_score row = Tables.Rows<g_pos_score>().FirstOrDefault(p => p.Pos_ID == pose);
            if (row == null)
                return 0;
            List<float[]> points = row.Pos_Score.Split(',').Select(p => p.Split(':').Select(float.Parse).ToArray()).ToList();
            for (int i = 0; i + 1 < points.Count; i++)
                if (ms >= points[i][0] && ms < points[i + 1][0])
                    return (int)(points[i][1] + (points[i + 1][1] - points[i][1]) * (ms - points[i][0]) / (points[i + 1][0] - points[i][0])) - 100;
            return 0;
        }
    }
}
