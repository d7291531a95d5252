// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the pageant (contest 1).
// Its view request has no reply of its own: the opcode of the reply tells the client the stage,
// one for every player: 1 the auditions (0x450A, or the role's round once it has joined, 0x4503),
// 2 the second stage (0x4507), 3 the judging (0x4514), 4 the finals (0x4532), 5 the end and its
// reward (0x4524). The auditions are five rounds of a T-show each: four judges score the role's
// girl (an energy a show), a paid extra raises one judge's score, and leaving a show that reached
// the round's score passes the round with its money. A role through the fifth round moves the
// pageant on to its second stage; the line "pageant" on the server's input moves it on a stage.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Pageant
    {
        const int Contest = 1, Rounds = 5, ShowEnergy = 1, ExtraScore = 20, ExtraDiamonds = 10, Day = 24 * 3600 * 1000, NotAllowed = 10117;

        /// <summary>The pageant's stage, 1 to 5.</summary>
        public static int Stage = 1;

        /// <summary>Moves the pageant on a stage (after the end, a new one starts).</summary>
        public static void Advance()
        {
            Stage = Stage % 5 + 1;
            Console.WriteLine("[game] pageant stage " + Stage);
        }

        sealed class Entry
        {
            public int Round;
            public long Girl = 1;
            public readonly int[] Judges = new int[4];
            public bool Showing;
        }

        readonly Dictionary<long, Entry> entries = new Dictionary<long, Entry>();

        /// <summary>Answers the pageant requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Entry e;
            if (!entries.TryGetValue(account.Id, out e))
                entries[account.Id] = e = new Entry();
            Role r = account.Role;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.C2GS_PAGEANT_REQ:
                    View(c, e);
                    return true;
                case PacketOpcode.C2GS_AUDITIONS_JOIN_REQ:
                    if (Stage == 1 && e.Round == 0)
                        e.Round = 1;
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, Stage == 1 ? Codec.Success : NotAllowed, 0));
                    return true;
                case PacketOpcode.C2GS_GOTSHOW_REQ:
                {
                    var req = (C2GS_Beauty_Go_TShow_Req)Codec.Deserialize(typeof(C2GS_Beauty_Go_TShow_Req), body);
                    if (Stage != 1 || e.Round < 1 || e.Round > Rounds || !RoleState.Spend(r, 0, 0, ShowEnergy))
                    {
                        c.Send(opcode, new GS2C_Beauty_Go_TShow_Res { errorCode = Stage != 1 || e.Round < 1 || e.Round > Rounds ? NotAllowed : 31002 });
                        return true;
                    }
                    e.Girl = req.girlId;
                    e.Showing = true;
                    // Each judge gives a quarter of the round's score and five points more.
                    for (int i = 0; i < e.Judges.Length; i++)
                        e.Judges[i] = NeedScore(e.Round) / 4 + 5;
                    RoleState.PushRole(c, account);
                    c.Send(opcode, Show(e, false));
                    return true;
                }
                case PacketOpcode.C2GS_GOTHOW_EXTRA_REQ:
                {
                    var req = (C2GS_Beauty_TShow_UseExtra_Req)Codec.Deserialize(typeof(C2GS_Beauty_TShow_UseExtra_Req), body);
                    int judge = req.judgerId - 1;
                    if (!e.Showing || judge < 0 || judge >= e.Judges.Length || !RoleState.Spend(r, 0, ExtraDiamonds))
                    {
                        c.Send((int)PacketOpcode.C2GS_GOTSHOW_REQ, new GS2C_Beauty_Go_TShow_Res { errorCode = e.Showing ? RoleState.NotEnoughDiamonds : NotAllowed });
                        return true;
                    }
                    e.Judges[judge] += ExtraScore;
                    RoleState.PushRole(c, account);
                    GS2C_Beauty_Go_TShow_Res res = Show(e, true);
                    res.judgerInfo[judge].useAddType = req.extraType;
                    res.bribeDiamond = ExtraDiamonds;
                    c.Send((int)PacketOpcode.C2GS_GOTSHOW_REQ, res);
                    return true;
                }
                case PacketOpcode.C2GS_EXIT_TSHOW_REQ:
                {
                    int reward = 0;
                    if (e.Showing && e.Judges.Sum() >= NeedScore(e.Round))
                    {
                        reward = 100 * e.Round;
                        lock (r) r.Money += reward;
                        e.Round++;
                        RoleState.PushRole(c, account);
                    }
                    bool showing = e.Showing;
                    e.Showing = false;
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, showing ? Codec.Success : NotAllowed, reward));
                    return true;
                }
                case PacketOpcode.BEAUTY_ENTER_SECOND_STAGE_REQ:
                {
                    bool through = Stage == 1 && e.Round > Rounds;
                    if (through)
                        Advance();
                    if (through || Stage == 2)
                        View(c, e);
                    else
                        c.Send((int)PacketOpcode.BEAUTY_SECOND_INFO_RES, new GS2C_Beauty_Second_Info_Res { errorCode = NotAllowed, contestNum = Contest });
                    return true;
                }
                default:
                    return false;
            }
        }

        /// <summary>The reply whose opcode opens the stage's screen.</summary>
        void View(Connection c, Entry e)
        {
            switch (Stage)
            {
                case 1:
                    if (e.Round > 0)
                        c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, Codec.Success, 0));
                    else
                        c.Send((int)PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, new GS2C_Beauty_First_Enter_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day });
                    break;
                case 2:
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_VOTE_RES, new GS2C_Beauty_Second_Stage_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day, isEnter = e.Round > Rounds, score = e.Judges.Sum(), rank = 1, roleGirlId = e.Girl });
                    break;
                case 3:
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JUDGE_RES, new GS2C_Beauty_Third_Stage_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day, isEnterThirdStage = e.Round > Rounds, myInfo = new Beauty_Contestant() });
                    break;
                case 4:
                    c.Send((int)PacketOpcode.BEAUTY_FINALS_INFO_RES, new GS2C_Beauty_Finals_Info_Res { errorCode = Codec.Success, contestNum = Contest, startTime = Day });
                    break;
                default:
                    c.Send((int)PacketOpcode.BEAUTY_SECOND_REWARD_RES, new GS2C_Beauty_Second_Reward_Res { errorCode = Codec.Success, contestNumber = Contest, rewardType = 1, rank = 1, girlName = string.Empty, auditionNum = Math.Max(e.Round - 1, 0), score = e.Judges.Sum(), rewardMoney = 1000, voteRoleName = string.Empty });
                    break;
            }
        }

        static int NeedScore(int round) => 100 * round;

        static GS2C_Beauty_First_Stage_Res Joined(Entry e, int error, int reward)
        {
            int round = Math.Min(e.Round, Rounds + 1);
            return new GS2C_Beauty_First_Stage_Res
            {
                errorCode = error, contestNumber = Contest, remainTime = Day, isJoin = e.Round > 0, rewardMoney = reward,
                joinInfo = new Beauty_First_JoinInfo { round = round, themeId = round, themeName = "Round " + round, needScore = NeedScore(round), girlId = e.Girl, freeTCount = 3, cloth = string.Empty, buyTCountIngot = ExtraDiamonds },
            };
        }

        static GS2C_Beauty_Go_TShow_Res Show(Entry e, bool extra)
        {
            var res = new GS2C_Beauty_Go_TShow_Res { errorCode = Codec.Success, isUseExtra = extra };
            res.judgerInfo.AddRange(e.Judges.Select(s => new Beauty_First_JudgerInfo { score = s }));
            return res;
        }
    }
}
