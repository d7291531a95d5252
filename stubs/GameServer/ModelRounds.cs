// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the model rounds. One
// round runs: theme 1 at level 1 of the g_model_round_theme and g_model_round_level tables, a day
// to go; canEnterCount is the rounds the role has passed, of Finish_Num. An audition names the
// photos and the score needed; the shoot costs the level's energy and gives a base, attribute and dress score;
// each photo scores by the moment it is taken on the pose's score curve (g_pos_score Pos_Score,
// "ms:score" points, 100 the floor); after the theme's Progress_Count photos (or the time running
// out) the round is passed (isEnd 1, money for a reward) or failed (isEnd 2).
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class ModelRounds
    {
        const int Day = 24 * 3600, Theme = 1, Level = 1, BaseScore = 30, AttrScore = 50, DressScore = 20, Reward = 500, NoTriesLeft = 18015;

        sealed class Round
        {
            public int Passed, Progress, Total;
        }

        readonly Dictionary<long, Round> rounds = new Dictionary<long, Round>();

        /// <summary>Answers the model round requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Round s;
            if (!rounds.TryGetValue(account.Id, out s))
                rounds[account.Id] = s = new Round();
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
                    s.Progress = 1;
                    s.Total = BaseScore + AttrScore + DressScore;
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Model_Round_Challenge_Res { errorCode = Codec.Success, roleBaseScore = BaseScore, roleAttrScore = AttrScore, roleDresScore = DressScore });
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
                default:
                    return false;
            }
        }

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
