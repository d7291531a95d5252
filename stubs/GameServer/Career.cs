// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the career activities that
// the generic answer cannot play. Part-time work: the jobs of the g_work table (industry 801
// ordinary, 802 company), three offered at a time, a new three on a refresh (the first refresh of a
// role is free, later ones cost diamonds); a job costs its energy, runs its Cost_Time seconds (or
// less once sped up with diamonds) and pays its money and exp, with a bonus for the partner
// invited (the role's girl or one of its friends), and a company job its company fields to the role's
// company and the role (Company.Credit). Study: the subjects of g_subject, each studied with a
// partner for its vigour (Energy_Need), giving its stats and score until Total_Score. The flower
// shop, the model rounds, the hot spring and the pageant are in FlowerShop.cs, ModelRounds.cs,
// Spa.cs and Pageant.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Career
    {
        const int Offered = 3, RefreshCost = 20, DiamondMinutes = 5, HourCost = 12;
        const int NotFound = 10106, Busy = 6901, NotFinished = 6902, NoTriesLeft = 6903, LowLevel = 6904, NotEnoughVigour = 68003;
        /// <summary>The client's partner kinds: 1 the role's girl (its GirlData), 3 another (a friend).</summary>
        const int GirlPartner = 1, Friend = 3;

        /// <summary>A role's career: its running job, tries done, refreshes and subjects.</summary>
        sealed class State
        {
            public int JobId, Refreshes;
            /// <summary>The running job's partner: 1 the girl, 2 a friend, 0 none.</summary>
            public long JobFriend;
            public DateTime JobEnd;
            public readonly Dictionary<int, int> Tries = new Dictionary<int, int>();
            /// <summary>Subject id -> score, times studied.</summary>
            public readonly Dictionary<int, int[]> Subjects = new Dictionary<int, int[]>();
        }

        readonly PerRole<State> states = new PerRole<State>(() => new State());
        readonly Social social;
        readonly Company company;
        readonly FlowerShop flowers;
        readonly ModelRounds models = new ModelRounds();
        readonly Spa spa = new Spa();
        readonly Pageant pageant = new Pageant();

        public Career(Social social)
        {
            this.social = social;
            company = social.Company;
            flowers = new FlowerShop(company);
        }

        State Of(Account account) => states.Of(account.Id);

        /// <summary>Answers the career requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                if (flowers.Answer(c, account, opcode, body) || models.Answer(c, account, opcode, body) || spa.Answer(c, account, opcode, body)
                    || pageant.Answer(c, account, opcode, body))
                    return true;
                State s = Of(account);
                Role r = account.Role;
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ:
                    {
                        var req = (C2GS_Job_Choice_Req)Codec.Deserialize(typeof(C2GS_Job_Choice_Req), body);
                        var res = new GS2C_Job_Choice_Res { errorCode = Codec.Success, refreshTime = RefreshIn(), refreshMoney = RefreshPrice(s) };
                        res.choice.AddRange(Choice(s, req.industry));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_REFRESH_REQ:
                    {
                        var req = (C2GS_Job_Refresh_Req)Codec.Deserialize(typeof(C2GS_Job_Refresh_Req), body);
                        if (!RoleState.Spend(r, 0, RefreshPrice(s)))
                        {
                            c.Send(opcode, new GS2C_Job_Refresh_Res { errorCode = RoleState.NotEnoughDiamonds });
                            return true;
                        }
                        s.Refreshes++;
                        RoleState.PushRole(c, account);
                        var res = new GS2C_Job_Refresh_Res { errorCode = Codec.Success, refreshTime = RefreshIn(), refreshMoney = RefreshPrice(s) };
                        res.choice.AddRange(Choice(s, req.industry));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_INVITE_LIST_REQ:
                    {
                        var req = (C2GS_Job_Invite_Req)Codec.Deserialize(typeof(C2GS_Job_Invite_Req), body);
                        g_work job = Job(req.job_Id);
                        var res = new GS2C_Job_Invite_Res { errorCode = job != null ? Codec.Success : NotFound };
                        if (job != null)
                        {
                            res.inviteMes.Add(new GS2C_Job_Invite_Res.Job_Invite { id = 1, name = GirlName(r), type = GirlPartner, money = job.Reward_Money / 5, exp = job.Reward_Exp / 5, familyId = string.Empty });
                            foreach (Account f in social.Friends(account.Id))
                                res.inviteMes.Add(new GS2C_Job_Invite_Res.Job_Invite { id = f.Id, name = f.Role.Name ?? string.Empty, type = Friend, money = job.Reward_Money / 10, exp = job.Reward_Exp / 10, familyId = string.Empty });
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_BEGIN_REQ:
                    {
                        var req = (C2GS_Job_Req)Codec.Deserialize(typeof(C2GS_Job_Req), body);
                        g_work job = Job(req.Job_Id);
                        int price = job != null ? Price(job) : 0;
                        int error = job == null ? NotFound : s.JobId != 0 ? Busy : r.Level < job.Need_RoleLv ? LowLevel
                            : Tries(s, job.Job_ID) >= job.Limit_Cont ? NoTriesLeft
                            : r.Energy < job.Need_Energy ? 31002 : r.Diamond < price ? RoleState.NotEnoughDiamonds : Codec.Success;
                        if (error == Codec.Success)
                        {
                            RoleState.Spend(r, 0, price, job.Need_Energy);
                            s.JobId = job.Job_ID;
                            s.JobFriend = req.Buddy_Id == 1 ? 1 : IsFriend(account, req.Buddy_Id) ? 2 : 0;
                            s.JobEnd = DateTime.UtcNow.AddSeconds(job.Cost_Time);
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, new GS2C_Job_Res { errorCode = error, job_Id = req.Job_Id, job_Time = error == Codec.Success ? job.Cost_Time : 0, needMoney = price });
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_SPEEDUP_REQ:
                    {
                        var req = (C2GS_Job_Speed_Req)Codec.Deserialize(typeof(C2GS_Job_Speed_Req), body);
                        int left = Left(s);
                        // Speed 1 finishes the job at once (a diamond for each five minutes left), 0 takes an hour off.
                        int cost = req.speed_Id == 1 ? (int)Math.Ceiling(left / 60.0 / DiamondMinutes) : HourCost;
                        int error = s.JobId == 0 || s.JobId != req.job_Id ? NotFound : !RoleState.Spend(r, 0, cost) ? RoleState.NotEnoughDiamonds : Codec.Success;
                        if (error == Codec.Success)
                        {
                            s.JobEnd = req.speed_Id == 1 ? DateTime.UtcNow : s.JobEnd.AddHours(-1);
                            left = Left(s);
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, new GS2C_Job_speed_Res { errorCode = error, jobType = left > 0 ? 0 : 1, endTime = left, speedIngot = error == Codec.Success ? cost : 0 });
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_STOP_REQ:
                    {
                        var req = (C2GS_Job_Stop_Req)Codec.Deserialize(typeof(C2GS_Job_Stop_Req), body);
                        bool running = s.JobId != 0 && s.JobId == req.jobId;
                        if (running)
                            s.JobId = 0;
                        c.Send(opcode, new GS2C_Job_Stop_Res { errorCode = running ? Codec.Success : NotFound, jobId = req.jobId });
                        return true;
                    }
                    case PacketOpcode.C2GS_JOB_GET_SALARY_REQ:
                    {
                        var req = (C2GS_Job_Salary_Req)Codec.Deserialize(typeof(C2GS_Job_Salary_Req), body);
                        g_work job = s.JobId == req.job_Id ? Job(s.JobId) : null;
                        if (job == null || Left(s) > 0)
                        {
                            c.Send(opcode, new GS2C_Job_Salary_Res { errorCode = job == null ? NotFound : NotFinished, JobId = req.job_Id });
                            return true;
                        }
                        // The partner adds a fifth (the girl) or a tenth (a friend) of the pay.
                        int share = s.JobFriend == 1 ? 5 : s.JobFriend == 2 ? 10 : 0;
                        int money = job.Reward_Money + (share > 0 ? job.Reward_Money / share : 0), exp = job.Reward_Exp + (share > 0 ? job.Reward_Exp / share : 0);
                        lock (r)
                            r.Money += money;
                        s.Tries[job.Job_ID] = Tries(s, job.Job_ID) + 1;
                        s.JobId = 0;
                        RoleState.AddExp(c, account, exp);
                        // A company job's row also pays the role's company its capital and prosperity, and the role contribution and liveness.
                        bool member = company.Credit(account.Id, job.Reward_Company_Exp, job.Reward_Company_Money, job.Reward_Contribution, job.Reward_Liveness);
                        c.Send(opcode, new GS2C_Job_Salary_Res
                        {
                            errorCode = Codec.Success, MyMoney = money, MyExp = exp, JobId = job.Job_ID, CompanyMoney = member ? job.Reward_Company_Money : 0,
                            CompanyExp = member ? job.Reward_Company_Exp : 0, MyCompanyExp = member ? job.Reward_Contribution : 0, MyCompanyLiveness = member ? job.Reward_Liveness : 0,
                        });
                        return true;
                    }
                    case PacketOpcode.C2GS_SUBJECT_GET_REQ:
                    {
                        var req = (C2GS_Subject_Get_Req)Codec.Deserialize(typeof(C2GS_Subject_Get_Req), body);
                        var res = new GS2C_Subject_Get_Res { errorCode = Codec.Success };
                        foreach (g_subject subject in Tables.Rows<g_subject>().Where(x => x.Subject_Type == req.Subject_Type))
                        {
                            int[] done = Studied(s, subject.Subject_ID);
                            res.subjects.Add(new GS2C_Subject_Get_Res.Subject { subjectId = subject.Subject_ID, score = done[0], totalScore = subject.Total_Score, subjectNum = done[1] });
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ:
                    {
                        var req = (C2GS_Subject_Get_Buddy_Req)Codec.Deserialize(typeof(C2GS_Subject_Get_Buddy_Req), body);
                        g_subject subject = Subject(req.subjectId);
                        var res = new GS2C_Subject_Get_Buddy_Res { errorCode = subject != null ? Codec.Success : NotFound };
                        if (subject != null)
                        {
                            // Studying with the girl adds 5 to the score, with a friend 2.
                            res.buddys.Add(new GS2C_Subject_Get_Buddy_Res.Buddy { buddyType = GirlPartner, buddyId = 1, buddyName = GirlName(r), rewardType = 1, rewardParam = 5, familyId = string.Empty });
                            foreach (Account f in social.Friends(account.Id))
                                res.buddys.Add(new GS2C_Subject_Get_Buddy_Res.Buddy { buddyType = Friend, buddyId = f.Id, buddyName = f.Role.Name ?? string.Empty, rewardType = 1, rewardParam = 2, familyId = string.Empty });
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_SUBJECT_STUDY_REQ:
                    {
                        var req = (C2GS_Subject_Study_Req)Codec.Deserialize(typeof(C2GS_Subject_Study_Req), body);
                        g_subject subject = Subject(req.subjectId);
                        int[] done = subject != null ? Studied(s, subject.Subject_ID) : null;
                        int error = subject == null ? NotFound : done[0] >= subject.Total_Score ? NotFinished : r.Essence < subject.Energy_Need ? NotEnoughVigour : Codec.Success;
                        if (error != Codec.Success)
                        {
                            c.Send(opcode, new GS2C_Subject_Study_Res { errorCode = error, subjectId = req.subjectId });
                            return true;
                        }
                        int bonus = req.inviteBuddyId == 1 ? 5 : IsFriend(account, req.inviteBuddyId) ? 2 : 0;
                        lock (r)
                        {
                            r.Essence -= subject.Energy_Need;
                            int[] gets = { subject.LiteratureGet, subject.MathGet, subject.LanguageGet, subject.TechnologyGet, subject.SportsGet, subject.ArtGet };
                            for (int i = 0; i < gets.Length; i++) r.Study[i] += gets[i];
                        }
                        done[0] = Math.Min(subject.Total_Score, done[0] + 10 + bonus);
                        done[1]++;
                        bool complete = done[0] >= subject.Total_Score;
                        RoleState.AddExp(c, account, subject.Reward_Exp);
                        c.Send(opcode, new GS2C_Subject_Study_Res
                        {
                            errorCode = Codec.Success, subjectId = subject.Subject_ID, needEnergy = subject.Energy_Need, isComplete = complete,
                            literatureGet = subject.LiteratureGet, mathGet = subject.MathGet, languageGet = subject.LanguageGet,
                            technologyGet = subject.TechnologyGet, sportsGet = subject.SportsGet, artGet = subject.ArtGet,
                        });
                        c.Send((int)PacketOpcode.C2GS_SUBJECT_REWARDEXTRE_REQ, new GS2C_Subject_RewardExtra_Res { errorCode = Codec.Success, subjectId = subject.Subject_ID, score = done[0], totalScore = subject.Total_Score, isComplete = complete, subjectNum = done[1] });
                        return true;
                    }
                    default:
                        return false;
                }
            }
        }

        /// <summary>The role's running job, sent after the game data (the client never asks for it).</summary>
        public void Push(Connection c, Account account)
        {
            var res = new GS2C_Job_Get_Palyer_Res { errorCode = Codec.Success };
            lock (this)
            {
                State s = Of(account);
                if (s.JobId != 0)
                    res.job.Add(new Job_Item { job_id = s.JobId, type = Left(s) > 0 ? 0 : 1, endTime = Left(s), invite_id = s.JobFriend });
            }
            c.Send((int)PacketOpcode.C2GS_PLAYER_JOB_LIST_REQ, res);
        }

        bool IsFriend(Account account, long id) => social.Friends(account.Id).Any(f => f.Id == id);

        static g_work Job(int id) => Tables.Rows<g_work>().FirstOrDefault(j => j.Job_ID == id);

        static g_subject Subject(int id) => Tables.Rows<g_subject>().FirstOrDefault(x => x.Subject_ID == id);

        /// <summary>The jobs offered: three of the industry's jobs, a new three after each refresh.</summary>
        static IEnumerable<Job_Items> Choice(State s, int industry)
        {
            List<g_work> jobs = Tables.Rows<g_work>().Where(j => j.Industry == industry).ToList();
            for (int i = 0; i < Math.Min(Offered, jobs.Count); i++)
            {
                g_work job = jobs[(s.Refreshes * Offered + i) % jobs.Count];
                yield return new Job_Items { job_id = job.Job_ID, job_type = industry, isOpen = true, index = i + 1, needMoney = Price(job), haveDoCount = Tries(s, job.Job_ID) };
            }
        }

        /// <summary>The rarest jobs (rarity 3) cost diamonds to start: ten.</summary>
        static int Price(g_work job) => job.Rarity_Level >= 3 ? 10 : 0;

        static int RefreshPrice(State s) => s.Refreshes == 0 ? 0 : RefreshCost;

        /// <summary>Milliseconds to the next free refresh: the next hour.</summary>
        static long RefreshIn() => (long)(3600 - DateTime.UtcNow.TimeOfDay.TotalSeconds % 3600) * 1000;

        static int Tries(State s, int jobId)
        {
            int n;
            return s.Tries.TryGetValue(jobId, out n) ? n : 0;
        }

        static int Left(State s) => Math.Max(0, (int)Math.Ceiling((s.JobEnd - DateTime.UtcNow).TotalSeconds));

        static int[] Studied(State s, int subjectId)
        {
            int[] done;
            if (!s.Subjects.TryGetValue(subjectId, out done))
                s.Subjects[subjectId] = done = new int[2];
            return done;
        }

        /// <summary>The name of the role's girl (her g_war_ship row).</summary>
        static string GirlName(Role r) => Tables.Rows<g_war_ship>().Where(g => g.WarShip_ID == r.WarshipId).Select(g => g.WarShip_Name).FirstOrDefault() ?? "Girl";
    }
}
