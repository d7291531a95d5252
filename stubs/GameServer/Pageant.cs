// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the pageant, one for every
// player. Its view request has no reply of its own: the opcode of the reply tells the client the
// stage: 1 the auditions (0x450A, or the role's round once it has joined, 0x4503), 2 the second
// stage (0x4507), 3 the judging (0x4514), 4 the finals (0x4532), 5 the end and its reward (0x4524,
// or the finals' screen once it is taken). The line "pageant" on the server's input moves it on a
// stage (after the end a new pageant starts). The auditions are five rounds of a T-show each: four
// judges score the role's girl (an energy a show), a paid extra raises one judge's score, and
// leaving a show that reached the round's score passes the round with its money. A role through
// the fifth round is a contestant; until the second stage starts it is told so (0x4531). A passed
// round may be shown again while the auditions last (its record, 0x4506): a better score is kept,
// the role's round stays. In the second stage each role has three free votes (more cost diamonds)
// for the contestants, who rank by votes, and bids money on three billboards, whose top bidders
// are shown. The four best
// contestants are the finalists: in the judging each role votes on them in pairs (three votes free,
// then money; each vote pays the voter and fills the jackpot) and a finalist sets her showcase
// outfit. At the end a finalist takes her placing's money, a contestant a smaller sum, a judge her
// share of the jackpot for the finalist she backed most; once.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Pageant
    {
        const int Rounds = 5, ShowEnergy = 1, ExtraScore = 20, ExtraDiamonds = 10, Day = 24 * 3600 * 1000, NotAllowed = 10117;
        const int FreeVotes = 3, VoteDiamonds = 10, VoteReward = 10, Finalists = 4, PageSize = 10, JudgeVoteMoney = 300, MaxJudgeVotes = 10, Boards = 3;
        const int FinalIng = 10001, BillboardMoneyNotEnough = 10002, VoteNotEnough = 10003, TooFewFinalists = 10004, JudgeVotesMax = 10006, PaperFull = 10007;

        /// <summary>The pageant's stage, 1 to 5, and its number.</summary>
        public static int Stage = 1, Contest = 1;

        /// <summary>Moves the pageant on a stage (after the end, a new one starts).</summary>
        public static void Advance()
        {
            if (Stage == 5)
                Contest++;
            Stage = Stage % 5 + 1;
            Console.WriteLine("[game] pageant " + Contest + " stage " + Stage);
        }

        sealed class Entry
        {
            public long RoleId;
            public string Name = string.Empty;
            public int Round, WarshipId, ShowRound;
            /// <summary>Passed audition round -> its best score.</summary>
            public readonly SortedDictionary<int, int> Passed = new SortedDictionary<int, int>();
            public long Girl = 1;
            public readonly int[] Judges = new int[4];
            public bool Showing, RewardTaken;
            /// <summary>The auditions' score, votes received and cast (second stage), judges' votes received and cast.</summary>
            public int Score, Votes, VotesCast, JudgeVotes, JudgeCast, ShowcaseChanges;
            public string Showcase;
            /// <summary>Finalist role id -> judge votes given her.</summary>
            public readonly Dictionary<long, int> Backed = new Dictionary<long, int>();
            public bool Through => Round > Rounds;
        }

        sealed class Board
        {
            public int Id;
            public long RoleId;
            public string RoleName = string.Empty;
            public int Money;
        }

        readonly Dictionary<long, Entry> entries = new Dictionary<long, Entry>();
        readonly List<Board> boards = new List<Board>();
        int contest, jackpot;
        /// <summary>The ended pageants' finalists (role id, record) by their placing, the champions first.</summary>
        readonly List<(long RoleId, GS2C_Beauty_History_Record_Res.RecordInfo Record)> history = new List<(long, GS2C_Beauty_History_Record_Res.RecordInfo)>();

        /// <summary>Answers the pageant requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (contest != Contest)
            {
                List<Entry> finals = Ranked(4, null);
                for (int i = 0; i < finals.Count; i++)
                    history.Add((finals[i].RoleId, new GS2C_Beauty_History_Record_Res.RecordInfo { contestNumber = contest, themeNumber = 1, themeName = ThemeName(), girlId = finals[i].WarshipId, girlName = GirlName(finals[i].WarshipId), roleName = finals[i].Name, rank = i + 1 }));
                contest = Contest;
                entries.Clear();
                boards.Clear();
                for (int i = 1; i <= Boards; i++)
                    boards.Add(new Board { Id = i });
                jackpot = 0;
            }
            Entry e;
            if (!entries.TryGetValue(account.Id, out e))
                entries[account.Id] = e = new Entry { RoleId = account.Id };
            Role r = account.Role;
            e.Name = r.Name ?? string.Empty;
            e.WarshipId = r.WarshipId;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.C2GS_PAGEANT_REQ:
                    View(c, e);
                    return true;
                case PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ:
                {
                    var res = new GS2C_Beauty_History_Record_Res { errorCode = Codec.Success };
                    res.championList.AddRange(history.Where(x => x.Record.rank == 1).Select(x => x.Record));
                    res.myList.AddRange(history.Where(x => x.RoleId == e.RoleId).Select(x => x.Record));
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_AUDITIONS_JOIN_REQ:
                    if (Stage == 1 && e.Round == 0)
                        e.Round = 1;
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, Stage == 1 ? Codec.Success : NotAllowed, 0));
                    return true;
                case PacketOpcode.C2GS_GOTSHOW_REQ:
                {
                    var req = (C2GS_Beauty_Go_TShow_Req)Codec.Deserialize(typeof(C2GS_Beauty_Go_TShow_Req), body);
                    int round = req.isAgain ? req.themeNumber : e.Round;
                    bool open = Stage == 1 && (req.isAgain ? e.Passed.ContainsKey(round) : round >= 1 && round <= Rounds);
                    if (!open || !RoleState.Spend(r, 0, 0, ShowEnergy))
                    {
                        c.Send(opcode, new GS2C_Beauty_Go_TShow_Res { errorCode = open ? 31002 : NotAllowed });
                        return true;
                    }
                    e.Girl = req.girlId;
                    e.Showing = true;
                    e.ShowRound = round;
                    // Each judge gives a quarter of the round's score and five points more.
                    for (int i = 0; i < e.Judges.Length; i++)
                        e.Judges[i] = NeedScore(round) / 4 + 5;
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
                    if (e.Showing && e.ShowRound < e.Round)
                        e.Passed[e.ShowRound] = Math.Max(e.Passed[e.ShowRound], e.Judges.Sum());
                    else if (e.Showing && e.Judges.Sum() >= NeedScore(e.Round))
                    {
                        e.Passed[e.Round] = e.Judges.Sum();
                        reward = 100 * e.Round;
                        lock (r) r.Money += reward;
                        e.Score += e.Judges.Sum();
                        e.Round++;
                        RoleState.PushRole(c, account);
                    }
                    bool showing = e.Showing;
                    e.Showing = false;
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, showing ? Codec.Success : NotAllowed, reward));
                    return true;
                }
                case PacketOpcode.C2GS_ROUND_RECORD_REQ:
                {
                    var res = new GS2C_Beauty_First_Stage_Pass_Record_Res { errorCode = Stage == 1 ? Codec.Success : NotAllowed };
                    res.record.AddRange(e.Passed.Select(p => new GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord { round = p.Key, themeId = p.Key, themeName = "Round " + p.Key, score = p.Value }));
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.BEAUTY_ENTER_SECOND_STAGE_REQ:
                    // Through the auditions before they end: the second stage's start, the role's votes and rank to come.
                    if (Stage == 1)
                        c.Send((int)PacketOpcode.BEAUTY_SECOND_INFO_RES, new GS2C_Beauty_Second_Info_Res { errorCode = e.Through ? Codec.Success : NotAllowed, contestNum = Contest, totalVoteNum = e.Votes, totalRankNum = Rank(e, 2), startTime = Day });
                    else
                        View(c, e);
                    return true;
                case PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ:
                {
                    var req = (C2GS_Beauty_Second_Rank_Req)Codec.Deserialize(typeof(C2GS_Beauty_Second_Rank_Req), body);
                    List<Entry> list = Ranked(req.dataType, e).Where(x => req.chartType == 1 || x.RoleId == e.RoleId).ToList();
                    int pages = Math.Max(1, (list.Count + PageSize - 1) / PageSize), page = Math.Min(Math.Max(req.nPage, 1), pages);
                    var res = new GS2C_Beauty_Second_Rank_Res { errorCode = Codec.Success, chartType = req.chartType, nowPage = page, totalPage = pages, themeName = ThemeText(), remainVotingNum = Math.Max(0, FreeVotes - e.VotesCast), dataType = req.dataType, viewType = req.viewType };
                    for (int i = (page - 1) * PageSize; i < Math.Min(list.Count, page * PageSize); i++)
                        res.rankRecord.Add(RankRow(list[i], i + 1, req.dataType, e));
                    int mine = list.IndexOf(e);
                    if (mine >= 0)
                        res.myRank = RankRow(e, mine + 1, req.dataType, e);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_Beauty_Second_Vote_Req:
                {
                    var req = (C2GS_Beauty_Second_Vote_Req)Codec.Deserialize(typeof(C2GS_Beauty_Second_Vote_Req), body);
                    Entry target = entries.TryGetValue(req.targetRoleId, out target) ? target : null;
                    int error = Stage != 2 || target == null || !target.Through ? NotAllowed
                        : e.VotesCast < FreeVotes ? Codec.Success : !req.isPay ? VoteNotEnough
                        : RoleState.Spend(r, 0, VoteDiamonds) ? Codec.Success : RoleState.NotEnoughDiamonds;
                    var res = new GS2C_Beauty_Second_Vote_Res { errorCode = error, payMoney = VoteDiamonds, roleName = string.Empty, girlName = string.Empty };
                    if (error == Codec.Success)
                    {
                        target.Votes++;
                        e.VotesCast++;
                        lock (r) r.Money += VoteReward;
                        RoleState.PushRole(c, account);
                        res.reward = VoteReward;
                        res.roleName = target.Name;
                        res.girlName = GirlName(target.WarshipId);
                        res.targetNewRank = Rank(target, 1);
                        res.targetNewTickets = target.Votes;
                    }
                    res.remainVotingNum = Math.Max(0, FreeVotes - e.VotesCast);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req:
                {
                    var res = new GS2C_Beauty_Enter_BillBoard_Info_Res { errorCode = Stage == 2 ? Codec.Success : NotAllowed, sysDate = Now() };
                    // The billboards show tomorrow, two hours each from noon.
                    long noon = (Now() / Day + 1) * Day + Day / 2;
                    foreach (Board b in boards)
                        res.billboardInfo.Add(new GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard { boardId = b.Id, startTime = noon + (b.Id - 1) * Day / 12, endTime = noon + b.Id * Day / 12, bidMoney = b.Money, bidRoleId = b.RoleId, bidRoleName = b.RoleName, companyName = string.Empty });
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req:
                {
                    var req = (C2GS_Beauty_Buy_BillBoard_Req)Codec.Deserialize(typeof(C2GS_Beauty_Buy_BillBoard_Req), body);
                    Board b = boards.FirstOrDefault(x => x.Id == req.billboardId);
                    int error = Stage != 2 || b == null || !e.Through || req.bidMoney <= b.Money ? NotAllowed
                        : RoleState.Spend(r, req.bidMoney) ? Codec.Success : BillboardMoneyNotEnough;
                    c.Send(opcode, new GS2C_Beauty_Buy_BillBoard_Res { errorCode = error });
                    if (error != Codec.Success)
                        return true;
                    b.RoleId = e.RoleId;
                    b.RoleName = e.Name;
                    b.Money = req.bidMoney;
                    RoleState.PushRole(c, account);
                    c.Send((int)PacketOpcode.GS2C_BEAUTY_SECOND_BILLBOARD_BID_REFRESH_RES, new GS2C_Beauty_BillBoard_Bid_Refresh_Res { errorCode = Codec.Success, boardId = b.Id, bidMoney = b.Money, bidRoleId = b.RoleId, bidRoleName = b.RoleName, companyName = string.Empty });
                    return true;
                }
                case PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ:
                {
                    var res = new GS2C_Beauty_BillBoard_Show_Res { errorCode = Codec.Success, stage = Stage, contestNumber = Contest, remainVotingNum = Math.Max(0, FreeVotes - e.VotesCast), showInfo = new GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo() };
                    foreach (long id in boards.Where(b => b.RoleId != 0).Select(b => b.RoleId).Distinct())
                        res.showInfo.winners.Add(Contestant(entries[id], Rank(entries[id], 1), entries[id].Votes));
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ:
                {
                    List<Entry> finalists = Ranked(4, e);
                    var res = new GS2C_Beauty_Third_Enter_Judge_Res { errorCode = Stage != 3 ? NotAllowed : finalists.Count < 2 ? TooFewFinalists : Codec.Success, JackpotNum = jackpot, myVoteNum = e.JudgeCast };
                    for (int i = 0; i + 1 < finalists.Count; i += 2)
                    {
                        var pair = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
                        pair.contestants.Add(Contestant(finalists[i], i + 1, finalists[i].JudgeVotes));
                        pair.contestants.Add(Contestant(finalists[i + 1], i + 2, finalists[i + 1].JudgeVotes));
                        res.contestantInfo.Add(pair);
                    }
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ:
                {
                    var req = (C2GS_Beauty_Third_Vote_Req)Codec.Deserialize(typeof(C2GS_Beauty_Third_Vote_Req), body);
                    Entry target = Ranked(4, e).FirstOrDefault(x => x.RoleId == req.targetRoleId);
                    int error = Stage != 3 || target == null ? NotAllowed : e.JudgeCast >= MaxJudgeVotes ? PaperFull
                        : e.JudgeCast < FreeVotes ? Codec.Success : !req.isPay ? JudgeVotesMax
                        : RoleState.Spend(r, JudgeVoteMoney) ? Codec.Success : BillboardMoneyNotEnough;
                    if (error == Codec.Success)
                    {
                        target.JudgeVotes++;
                        e.JudgeCast++;
                        int n;
                        e.Backed[target.RoleId] = e.Backed.TryGetValue(target.RoleId, out n) ? n + 1 : 1;
                        jackpot += req.isPay ? JudgeVoteMoney : 0;
                        // The voter's support reward, as the client shows it: g_system_property's BEAUTY_THIRD_SUPPORT_YBAO.
                        lock (r) r.Money += Tables.Rows<g_system_property>().Where(p => p.Conf_Name == "BEAUTY_THIRD_SUPPORT_YBAO").Select(p => p.Conf_Value).FirstOrDefault();
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Beauty_Third_Vote_Res { errorCode = error, voteNum = e.JudgeCast });
                    return true;
                }
                case PacketOpcode.BEAUTY_FINALS_READY_REQ:
                {
                    // A finalist's showcase: asked for with girl -1, set with her girl and outfit (one change free, later ones 20 diamonds).
                    var req = (C2GS_Beauty_Finals_Ready_Req)Codec.Deserialize(typeof(C2GS_Beauty_Finals_Ready_Req), body);
                    bool finalist = Ranked(4, e).Contains(e);
                    int error = Stage == 4 ? FinalIng : Stage != 3 || !finalist ? NotAllowed : Codec.Success;
                    if (error == Codec.Success && req.roleGirlId > 0)
                    {
                        if (e.ShowcaseChanges > 0 && !RoleState.Spend(r, 0, 20))
                            error = RoleState.NotEnoughDiamonds;
                        else
                        {
                            e.Showcase = req.roleCloths ?? string.Empty;
                            e.ShowcaseChanges++;
                            RoleState.PushRole(c, account);
                        }
                    }
                    c.Send(opcode, new GS2C_Beauty_Finals_Ready_Res { errorCode = error, girlId = e.WarshipId, girlName = GirlName(e.WarshipId), girlClothes = e.Showcase ?? string.Empty, freeNum = e.ShowcaseChanges == 0 ? 1 : 0 });
                    return true;
                }
                case PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ:
                {
                    GS2C_Beauty_Second_Reward_Res reward = Stage == 5 && !e.RewardTaken ? Reward(e) : null;
                    if (reward != null)
                    {
                        e.RewardTaken = true;
                        lock (r) r.Money += reward.rewardMoney;
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Beauty_Fourth_Receive_Reward_Res { errorCode = reward != null ? Codec.Success : NotAllowed });
                    return true;
                }
                default:
                    return false;
            }
        }

        /// <summary>The reply whose opcode opens the stage's screen.</summary>
        void View(Connection c, Entry e)
        {
            GS2C_Beauty_Second_Reward_Res reward;
            switch (Stage)
            {
                case 1:
                    if (e.Round > 0)
                        c.Send((int)PacketOpcode.GS2C_PAGEANT_JOIN_RES, Joined(e, Codec.Success, 0));
                    else
                        c.Send((int)PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, new GS2C_Beauty_First_Enter_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day });
                    break;
                case 2:
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_VOTE_RES, new GS2C_Beauty_Second_Stage_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day, isEnter = e.Through, score = e.Votes, rank = Rank(e, 1), roleGirlId = e.Girl });
                    break;
                case 3:
                {
                    bool finalist = Ranked(4, e).Contains(e);
                    c.Send((int)PacketOpcode.GS2C_PAGEANT_JUDGE_RES, new GS2C_Beauty_Third_Stage_Res { errorCode = Codec.Success, contestNumber = Contest, remainTime = Day, JackpotNum = jackpot, isEnterThirdStage = finalist, myInfo = Contestant(e, Rank(e, 4), e.JudgeVotes) });
                    break;
                }
                case 5 when !e.RewardTaken && (reward = Reward(e)) != null:
                    c.Send((int)PacketOpcode.BEAUTY_SECOND_REWARD_RES, reward);
                    break;
                default:
                    c.Send((int)PacketOpcode.BEAUTY_FINALS_INFO_RES, new GS2C_Beauty_Finals_Info_Res { errorCode = Codec.Success, contestNum = Contest, startTime = Day });
                    break;
            }
        }

        /// <summary>The contestants (roles through the auditions) ranked for a rank list's data type:
        /// 1, 2 by votes, 3 by the auditions' score, votes and judges' votes together, 4 the finalists
        /// (the best four by votes) by judges' votes, 5 the finalists the role backed, by its votes.</summary>
        List<Entry> Ranked(int dataType, Entry me)
        {
            IEnumerable<Entry> through = entries.Values.Where(x => x.Through);
            switch (dataType)
            {
                case 3:
                    return through.OrderByDescending(x => x.Score + x.Votes + x.JudgeVotes).ToList();
                case 4:
                    return through.OrderByDescending(x => x.Votes).ThenByDescending(x => x.Score).Take(Finalists).OrderByDescending(x => x.JudgeVotes).ToList();
                case 5:
                    return through.Where(x => me.Backed.ContainsKey(x.RoleId)).OrderByDescending(x => me.Backed[x.RoleId]).ToList();
                default:
                    return through.OrderByDescending(x => x.Votes).ThenByDescending(x => x.Score).ToList();
            }
        }

        int Rank(Entry e, int dataType) => Ranked(dataType, e).IndexOf(e) + 1;

        static int Points(Entry x, int dataType, Entry me) =>
            dataType == 3 ? x.Score + x.Votes + x.JudgeVotes : dataType == 4 ? x.JudgeVotes : dataType == 5 ? me.Backed[x.RoleId] : x.Votes;

        static GS2C_Beauty_Second_Rank_Res.rank RankRow(Entry x, int rank, int dataType, Entry me) => new GS2C_Beauty_Second_Rank_Res.rank
        {
            roleId = x.RoleId, roleName = x.Name, girlId = x.WarshipId, girlName = GirlName(x.WarshipId), roleRank = rank, roleScore = Points(x, dataType, me), companyName = string.Empty,
        };

        static Beauty_Contestant Contestant(Entry x, int rank, int score) => new Beauty_Contestant
        {
            roleId = x.RoleId, roleName = x.Name, girlId = x.WarshipId, girlName = GirlName(x.WarshipId), score = score, rank = rank, companyName = string.Empty,
        };

        /// <summary>The role's reward at the end: a finalist's by her placing (type 2, placing
        /// shown), a contestant's by her votes' rank (type 2), a judge's share of the jackpot for
        /// the finalist she backed most (type 1); null for a role with none.</summary>
        GS2C_Beauty_Second_Reward_Res Reward(Entry e)
        {
            List<Entry> finals = Ranked(4, e);
            var res = new GS2C_Beauty_Second_Reward_Res { errorCode = Codec.Success, contestNumber = Contest, girlName = GirlName(e.WarshipId), girlId = e.WarshipId, voteRoleName = string.Empty, totalJackpotNum = jackpot, totalVoteGirl = finals.Count };
            if (finals.Contains(e))
            {
                res.rewardType = 2;
                res.auditionNum = 1;
                res.rank = finals.IndexOf(e) + 1;
                res.score = e.JudgeVotes;
                res.rewardMoney = 2000 / res.rank;
            }
            else if (e.Through)
            {
                res.rewardType = 2;
                res.auditionNum = 2;
                res.rank = Rank(e, 1);
                res.score = e.Votes;
                res.rewardMoney = 200;
            }
            else if (e.Backed.Count > 0)
            {
                Entry backed = entries[e.Backed.OrderByDescending(b => b.Value).First().Key];
                res.rewardType = 1;
                res.rank = finals.IndexOf(backed) + 1;
                res.voteRoleId = backed.RoleId;
                res.voteRoleName = backed.Name;
                res.score = e.Backed[backed.RoleId];
                int all = finals.Sum(f => f.JudgeVotes);
                res.rewardMoney = 100 + (all > 0 ? jackpot * res.score / all : 0);
            }
            else
                return null;
            return res;
        }

        static string ThemeName() => Tables.Rows<g_beauty_theme_last>().Where(t => t.Contest_Number == 1).Select(t => t.Theme_Name).FirstOrDefault() ?? string.Empty;

        /// <summary>The theme's name as text (the rank list shows it as sent): its g_loc_text row in the
        /// client's default language, Chinese.</summary>
        static string ThemeText() => Tables.Rows<g_loc_text>().Where(t => t.id == ThemeName()).Select(t => t.chinese).FirstOrDefault() ?? ThemeName();

        static string GirlName(int warshipId) => Tables.Rows<g_war_ship>().Where(g => g.WarShip_ID == warshipId).Select(g => g.WarShip_Name).FirstOrDefault() ?? string.Empty;

        static long Now() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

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
