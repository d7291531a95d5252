// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the companies (guilds).
// A role with the diamonds (system property 62) creates one and is its chairman; others find it
// in the list, by search or in the ranking, apply, and are accepted or refused by the chairman or
// a vice-chairman (identity 1 / 2; members are 3). Members sign in (g_sign_reward), and work
// company jobs and company flower orders (Credit), which bring liveness, contribution and the
// company's experience and capital; liveness opens the salary boxes (g_liveness_reward),
// contribution a staff promotion (g_staff_rank), capital a department upgrade
// (g_company_department). Every change of a member's view is pushed to him as the company info
// reply. State is kept while the server runs.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Company
    {
        const int Refused = 10003, NotFound = 10106;
        const int Hr = 26501, Training = 26503;

        sealed class Firm
        {
            public long Id;
            public string Name, Notice = string.Empty;
            public bool AllowJoin = true;
            public int Rank = 1, Exp, Capital;
            public readonly SortedDictionary<int, int> Departments = new SortedDictionary<int, int>();
            public readonly List<long> Applicants = new List<long>();
            public readonly List<GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> News = new List<GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>();
        }

        sealed class Staff
        {
            public Firm Firm;
            public int Identity = 3, Rank = 1, Contribution, Liveness;
            public readonly List<int> Signs = new List<int>(), Boxes = new List<int>();
        }

        readonly Social social;
        readonly List<Firm> firms = new List<Firm>();
        readonly Dictionary<long, Staff> staff = new Dictionary<long, Staff>();
        long nextId = 1001;

        public Company(Social social)
        {
            this.social = social;
            RoleState.CompanyOf = id =>
            {
                lock (social)
                {
                    Staff s;
                    return staff.TryGetValue(id, out s)
                        ? new Player_Role.Player_Role_Company { companyId = s.Firm.Id, companyName = s.Firm.Name, companyStaffRank = s.Rank }
                        : new Player_Role.Player_Role_Company { companyId = -1, companyName = string.Empty };
                }
            };
        }

        /// <summary>The roles of the role's company (none without one).</summary>
        public List<long> Colleagues(long roleId)
        {
            Staff me;
            return staff.TryGetValue(roleId, out me) ? Members(me.Firm) : new List<long>();
        }

        /// <summary>The id of the role's company, 0 without one.</summary>
        public long IdOf(long roleId)
        {
            Staff me;
            return staff.TryGetValue(roleId, out me) ? me.Firm.Id : 0;
        }

        /// <summary>A member's work for the company (a company job, a company order): prosperity (the company's
        /// experience) and capital to the company, contribution and liveness (up to his staff rank's) to him;
        /// false without a company.</summary>
        public bool Credit(long roleId, int exp, int capital, int contribution, int liveness)
        {
            lock (social)
            {
                Staff s;
                if (!staff.TryGetValue(roleId, out s))
                    return false;
                Earn(s, exp, capital, contribution, liveness);
                Push(roleId);
                return true;
            }
        }

        /// <summary>Liveness (up to his staff rank's) and contribution to the member, prosperity and capital to his company.</summary>
        static void Earn(Staff s, int exp, int capital, int contribution, int liveness)
        {
            s.Liveness = Math.Min(s.Liveness + liveness, Rank(s.Rank).Max_Liveness);
            s.Contribution += contribution;
            Grow(s.Firm, exp, capital);
        }

        List<long> Members(Firm f)
        {
            return staff.Where(s => s.Value.Firm == f).Select(s => s.Key).ToList();
        }

        static int Property(int id)
        {
            return Tables.Rows<g_system_property>().First(p => p.ID == id).Conf_Value;
        }

        static g_company_department Department(int id, int grade)
        {
            return Tables.Rows<g_company_department>().FirstOrDefault(d => d.Department_ID == id && d.Department_Rank == grade);
        }

        /// <summary>Answers the company requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            long me = account.Id;
            Staff my;
            staff.TryGetValue(me, out my);
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.PLAYER_COMPANY_INFO_REQ:
                    c.Send(opcode, Info(me));
                    return true;
                case PacketOpcode.CREATE_COMPANY_REQ:
                {
                    var req = (C2GS_Create_Company_Req)Codec.Deserialize(typeof(C2GS_Create_Company_Req), body);
                    string name = (req.companyName ?? string.Empty).Trim();
                    int error = my != null || name.Length == 0 || Named(name) != null ? Refused
                        : !RoleState.Spend(account.Role, 0, Property(62)) ? RoleState.NotEnoughDiamonds : Codec.Success;
                    if (error == Codec.Success)
                    {
                        var f = new Firm { Id = nextId++, Name = name };
                        foreach (int d in Tables.Rows<g_company_department>().Select(d => d.Department_ID).Distinct())
                            f.Departments[d] = 1;
                        firms.Add(f);
                        Hire(f, me, 1);
                        News(f, 10, account, null);
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Create_Company_Res { errorCode = error, companyName = name });
                    if (error == Codec.Success)
                        c.Send((int)PacketOpcode.PLAYER_COMPANY_INFO_RES, Info(me));
                    return true;
                }
                case PacketOpcode.GET_COMPANY_LIST_REQ:
                {
                    // Type 1: only the companies that take applications and have room.
                    var req = (C2GS_Get_Company_List_Req)Codec.Deserialize(typeof(C2GS_Get_Company_List_Req), body);
                    var res = new GS2C_Get_Company_List_Res { errorCode = Codec.Success, pageNum = 1 };
                    res.companyList.AddRange(firms.Where(f => req.type != 1 || f.AllowJoin && Members(f).Count < Department(Hr, f.Departments[Hr]).Max_Staff).Select(Card));
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.GET_SERACH_COMPANY_REQ:
                {
                    var req = (C2GS_Search_Company_Req)Codec.Deserialize(typeof(C2GS_Search_Company_Req), body);
                    string text = (req.searchCompanyName ?? string.Empty).Trim();
                    var res = new GS2C_Search_Company_Res { errorCode = Codec.Success };
                    res.companyList.AddRange(firms.Where(f => f.Id.ToString() == text || f.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).Select(Card));
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.JOIN_COMPANY_REQ:
                {
                    var req = (C2GS_Join_Company_Req)Codec.Deserialize(typeof(C2GS_Join_Company_Req), body);
                    Firm f = firms.FirstOrDefault(x => x.Id == req.companyId);
                    int error = f == null ? NotFound : Codec.Success;
                    if (f != null && req.isJoin)
                    {
                        if (my != null || !f.AllowJoin || f.Applicants.Contains(me) || firms.Count(x => x.Applicants.Contains(me)) >= Property(77))
                            error = Refused;
                        else
                            f.Applicants.Add(me);
                    }
                    else if (f != null && !f.Applicants.Remove(me))
                        error = NotFound;
                    c.Send(opcode, new GS2C_Join_Company_Res { errorCode = error, isJoin = req.isJoin, companyName = f != null ? f.Name : string.Empty });
                    return true;
                }
                case PacketOpcode.GET_APPLY_COMPANY_LIST_REQ:
                {
                    var res = new GS2C_Get_Apply_Company_List_Res { errorCode = Codec.Success };
                    res.companyList.AddRange(firms.Where(f => f.Applicants.Contains(me)).Select(Card));
                    c.Send(opcode, res);
                    return true;
                }
            }
            if (!Enum.IsDefined(typeof(PacketOpcode), opcode) || !IsMemberRequest((PacketOpcode)opcode))
                return false;
            if (my == null)
            {
                // Not a member (any more): the reply of the opcode's type with an error code.
                var res = Codec.Answer(Codec.ResponseTypes[opcode], null);
                res.GetType().GetProperty("errorCode").SetValue(res, Refused);
                c.Send(opcode, res);
                return true;
            }
            Firm firm = my.Firm;
            bool leader = my.Identity <= 2;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.GET_COMPANY_APPLY_REQ:
                {
                    var res = new GS2C_Get_Company_Apply_Res { errorCode = Codec.Success };
                    foreach (Account a in firm.Applicants.Select(social.Find).Where(a => a != null && a.Role != null))
                        res.applyInfo.Add(new GS2C_Get_Company_Apply_Res.Player_Apply_Info { playerId = a.Id, playerName = a.Role.Name ?? string.Empty, playerRank = a.Role.Level, playerAvatar = a.Role.Avatar ?? string.Empty });
                    c.Send(opcode, res);
                    break;
                }
                case PacketOpcode.ACCEPT_APPLY_REQ:
                {
                    var req = (C2GS_Accept_Apply_Req)Codec.Deserialize(typeof(C2GS_Accept_Apply_Req), body);
                    Account who = social.Find(req.roleId);
                    int error = !leader || who == null || !firm.Applicants.Contains(req.roleId) ? Refused : Codec.Success;
                    if (error == Codec.Success && req.isAccept && (staff.ContainsKey(req.roleId) || Members(firm).Count >= Department(Hr, firm.Departments[Hr]).Max_Staff))
                        error = Refused;
                    if (error == Codec.Success)
                    {
                        firm.Applicants.Remove(req.roleId);
                        if (req.isAccept)
                        {
                            foreach (Firm f in firms)
                                f.Applicants.Remove(req.roleId);
                            Hire(firm, req.roleId, 3);
                            News(firm, 6, who, null);
                            Push(req.roleId);
                        }
                    }
                    c.Send(opcode, new GS2C_Accept_Apply_Res { errorCode = error, roleName = who != null && who.Role != null ? who.Role.Name : string.Empty });
                    break;
                }
                case PacketOpcode.GET_COMPANY_STAFF_REQ:
                {
                    List<long> members = Members(firm);
                    var res = new GS2C_Get_Company_Staff_Res { errorCode = Codec.Success, staffNum = members.Count, directorNum = members.Count(m => staff[m].Identity == 2) };
                    foreach (long id in members.OrderBy(m => staff[m].Identity))
                    {
                        Account a = social.Find(id);
                        res.staffLst.Add(new GS2C_Get_Company_Staff_Res.Staff_Info
                        {
                            roleId = id, roleName = a.Role.Name ?? string.Empty, roleRank = a.Role.Level, staffRank = staff[id].Rank,
                            identify = staff[id].Identity, avatar = a.Role.Avatar ?? string.Empty, downTime = social.LastSeen(id),
                        });
                    }
                    c.Send(opcode, res);
                    break;
                }
                case PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ:
                {
                    // 1 appoints a vice-chairman, 2 dismisses one, 3 expels a member, 4 hands the chair over.
                    var req = (C2GS_Modify_Staff_Identity_Req)Codec.Deserialize(typeof(C2GS_Modify_Staff_Identity_Req), body);
                    Staff them;
                    bool ok = staff.TryGetValue(req.staffRoleId, out them) && them.Firm == firm && req.staffRoleId != me;
                    switch (req.identityType)
                    {
                        case 1: ok = ok && my.Identity == 1 && them.Identity == 3 && Members(firm).Count(m => staff[m].Identity == 2) < Department(Hr, firm.Departments[Hr]).Max_Director; break;
                        case 2: ok = ok && my.Identity == 1 && them.Identity == 2; break;
                        case 3: ok = ok && leader && them.Identity > my.Identity; break;
                        case 4: ok = ok && my.Identity == 1; break;
                        default: ok = false; break;
                    }
                    if (ok)
                    {
                        Account a = social.Find(req.staffRoleId);
                        if (req.identityType == 3)
                        {
                            staff.Remove(req.staffRoleId);
                            News(firm, 8, account, a.Role.Name);
                        }
                        else if (req.identityType == 4)
                        {
                            them.Identity = 1;
                            my.Identity = 2;
                            News(firm, 4, a, account.Role.Name);
                        }
                        else
                        {
                            them.Identity = req.identityType == 1 ? 2 : 3;
                            if (req.identityType == 1)
                                News(firm, 4, account, a.Role.Name);
                        }
                        Push(req.staffRoleId);
                        Push(me);
                    }
                    c.Send(opcode, new GS2C_Modify_Staff_Identity_Res { errorCode = ok ? Codec.Success : Refused, identityType = req.identityType, staffRoleId = req.staffRoleId });
                    break;
                }
                case PacketOpcode.MODIFY_COMPANY_INFO_REQ:
                {
                    // 1 renames (chairman, property 63 diamonds), 2 dissolves (chairman), 3 leaves
                    // (not the chairman), 4 sets the notice (chairman, vice-chairman).
                    var req = (C2GS_Modify_Company_Info_Req)Codec.Deserialize(typeof(C2GS_Modify_Company_Info_Req), body);
                    string text = (req.content ?? string.Empty).Trim();
                    int error = Codec.Success;
                    List<long> members = Members(firm);
                    switch (req.modifyType)
                    {
                        case 1:
                            if (my.Identity != 1 || text.Length == 0 || Named(text) != null)
                                error = Refused;
                            else if (!RoleState.Spend(account.Role, 0, Property(63)))
                                error = RoleState.NotEnoughDiamonds;
                            else
                            {
                                firm.Name = text;
                                News(firm, 12, account, text);
                                RoleState.PushRole(c, account);
                            }
                            break;
                        case 2:
                            if (my.Identity != 1)
                                error = Refused;
                            else
                            {
                                firms.Remove(firm);
                                members.ForEach(m => staff.Remove(m));
                            }
                            break;
                        case 3:
                            if (my.Identity == 1)
                                error = Refused;
                            else
                            {
                                staff.Remove(me);
                                News(firm, 9, account, null);
                            }
                            break;
                        case 4:
                            if (!leader)
                                error = Refused;
                            else
                                firm.Notice = req.content ?? string.Empty;
                            break;
                        default:
                            error = Refused;
                            break;
                    }
                    c.Send(opcode, new GS2C_Modify_Company_Info_Res { errorCode = error, modifyType = req.modifyType });
                    if (error == Codec.Success)
                        members.ForEach(Push);
                    break;
                }
                case PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ:
                {
                    var req = (C2GS_Company_Set_AllowJoin_Req)Codec.Deserialize(typeof(C2GS_Company_Set_AllowJoin_Req), body);
                    if (leader)
                        firm.AllowJoin = req.isAllowJoin;
                    c.Send(opcode, new GS2C_Company_Set_AllowJoin_Res { errorCode = leader ? Codec.Success : Refused, isAllowJoin = firm.AllowJoin });
                    break;
                }
                case PacketOpcode.DEPARTMENT_UPGRADE_REQ:
                {
                    var req = (C2GS_Department_UpGrade_Req)Codec.Deserialize(typeof(C2GS_Department_UpGrade_Req), body);
                    int grade;
                    g_company_department next = Department(req.departmentId, req.newGarde);
                    bool ok = leader && firm.Departments.TryGetValue(req.departmentId, out grade) && req.newGarde == grade + 1 && next != null
                        && firm.Rank >= next.Need_Company_Rank && firm.Capital >= next.Need_Company_Capital;
                    if (ok)
                    {
                        firm.Departments[req.departmentId] = req.newGarde;
                        firm.Capital -= next.Need_Company_Capital;
                        Grow(firm, next.Add_Company_Exp, 0);
                    }
                    c.Send(opcode, new GS2C_Department_UpGrade_Res { errorCode = ok ? Codec.Success : Refused, departmentId = req.departmentId, newGarde = req.newGarde });
                    if (ok)
                        Members(firm).ForEach(Push);
                    break;
                }
                case PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ:
                {
                    var res = new GS2C_Company_Notice_Info_Res { errorCode = Codec.Success };
                    res.infoLst.AddRange(firm.News);
                    c.Send(opcode, res);
                    break;
                }
                case PacketOpcode.COMPANY_SGIN_REQ:
                {
                    // One sign-in of each type a day (here: while the server runs).
                    var req = (C2GS_Company_Sign_Req)Codec.Deserialize(typeof(C2GS_Company_Sign_Req), body);
                    g_sign_reward sign = Tables.Rows<g_sign_reward>().FirstOrDefault(s => s.Sign_Type == req.signType);
                    int error = sign == null || my.Signs.Contains(req.signType) ? Refused
                        : !RoleState.Spend(account.Role, 0, sign.Need_Diamond) ? RoleState.NotEnoughDiamonds : Codec.Success;
                    if (error == Codec.Success)
                    {
                        my.Signs.Add(req.signType);
                        Earn(my, sign.Company_Exp, sign.Company_Exp, sign.Contribution, sign.Liveness);
                        if (sign.Need_Diamond > 0)
                            RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Company_Sign_Res { errorCode = error, signType = req.signType });
                    if (error == Codec.Success)
                        Push(me);
                    break;
                }
                case PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ:
                {
                    // The salary: the staff rank's base money times the box's ratio.
                    var req = (C2GS_Receive_Liveness_Reward_Req)Codec.Deserialize(typeof(C2GS_Receive_Liveness_Reward_Req), body);
                    g_liveness_reward box = Tables.Rows<g_liveness_reward>().FirstOrDefault(l => l.Liveness == req.livenessNum);
                    bool ok = box != null && !my.Boxes.Contains(box.Liveness) && my.Liveness >= box.Liveness && Rank(my.Rank).Max_Liveness >= box.Liveness;
                    int money = ok ? (int)(Rank(my.Rank).Staff_Base_Money * box.Ratio) : 0;
                    if (ok)
                    {
                        my.Boxes.Add(box.Liveness);
                        account.Role.Money += money;
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Receive_Liveness_Reward_Res { errorCode = ok ? Codec.Success : Refused, rewardMoney = money });
                    if (ok)
                        Push(me);
                    break;
                }
                case PacketOpcode.RANK_PROTOMOTION_REQ:
                {
                    // The next staff rank, with the current rank's contribution, up to what training (26503) allows.
                    var req = (C2GS_Rank_Promotion_Req)Codec.Deserialize(typeof(C2GS_Rank_Promotion_Req), body);
                    bool ok = req.newRank == my.Rank + 1 && Rank(req.newRank) != null && my.Contribution >= Rank(my.Rank).Need_Contribution
                        && req.newRank <= Department(Training, firm.Departments[Training]).Max_Staff_Rank;
                    if (ok)
                        my.Rank = req.newRank;
                    c.Send(opcode, new GS2C_Rank_Promotion_Res { errorCode = ok ? Codec.Success : Refused, newRank = my.Rank });
                    if (ok)
                        Push(me);
                    break;
                }
                case PacketOpcode.GET_COMPANY_RANK_INFO_REQ:
                {
                    var res = new GS2C_Company_Rank_Res { errorCode = Codec.Success };
                    foreach (Firm f in Ranked())
                        res.rankList.Add(new GS2C_Company_Rank_Res.rankInfo { rank = Ranking(f), companyId = f.Id, companyName = f.Name, companyExp = f.Exp });
                    res.myRank = res.rankList.First(r => r.companyId == firm.Id);
                    c.Send(opcode, res);
                    break;
                }
                case PacketOpcode.CHECK_COMPANY_INFO_REQ:
                {
                    var req = (C2GS_Check_Company_Info_Req)Codec.Deserialize(typeof(C2GS_Check_Company_Info_Req), body);
                    Firm f = firms.FirstOrDefault(x => x.Id == req.companyId);
                    c.Send(opcode, new GS2C_Check_Company_Info_Res { errorCode = f != null ? Codec.Success : NotFound, companyInfo = f != null ? Card(f) : null });
                    break;
                }
            }
            return true;
        }

        static bool IsMemberRequest(PacketOpcode op)
        {
            switch (op)
            {
                case PacketOpcode.GET_COMPANY_APPLY_REQ: case PacketOpcode.ACCEPT_APPLY_REQ: case PacketOpcode.GET_COMPANY_STAFF_REQ:
                case PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ: case PacketOpcode.MODIFY_COMPANY_INFO_REQ: case PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ:
                case PacketOpcode.DEPARTMENT_UPGRADE_REQ: case PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ: case PacketOpcode.COMPANY_SGIN_REQ:
                case PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ: case PacketOpcode.RANK_PROTOMOTION_REQ: case PacketOpcode.GET_COMPANY_RANK_INFO_REQ:
                case PacketOpcode.CHECK_COMPANY_INFO_REQ:
                    return true;
            }
            return false;
        }

        static g_staff_rank Rank(int rank)
        {
            return Tables.Rows<g_staff_rank>().FirstOrDefault(r => r.Staff_Rank == rank);
        }

        Firm Named(string name)
        {
            return firms.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        void Hire(Firm f, long roleId, int identity)
        {
            staff[roleId] = new Staff { Firm = f, Identity = identity };
        }

        /// <summary>Experience raises the company's rank once it reaches the next g_company_rank row's.</summary>
        static void Grow(Firm f, int exp, int capital)
        {
            f.Exp += exp;
            g_company_rank rank = Tables.Rows<g_company_rank>().FirstOrDefault(r => r.Company_Rank == f.Rank);
            f.Capital = Math.Min(f.Capital + capital, rank != null ? rank.Max_Capital : int.MaxValue);
            for (g_company_rank next; (next = Tables.Rows<g_company_rank>().FirstOrDefault(r => r.Company_Rank == f.Rank + 1)) != null && f.Exp >= next.Need_Exp;)
                f.Rank++;
        }

        List<Firm> Ranked()
        {
            return firms.OrderByDescending(f => f.Exp).ThenBy(f => f.Id).ToList();
        }

        int Ranking(Firm f)
        {
            return Ranked().IndexOf(f) + 1;
        }

        void News(Firm f, int type, Account who, string other)
        {
            f.News.Add(new GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info
            {
                createTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), noticeType = type, operatorIdentifyID = staff.ContainsKey(who.Id) ? staff[who.Id].Identity : 3,
                operatorRoleName = who.Role.Name ?? string.Empty, companyName = f.Name, beOperatorRoleName = other ?? string.Empty,
            });
        }

        Company_Info Card(Firm f)
        {
            List<long> members = Members(f);
            long chairman = members.FirstOrDefault(m => staff[m].Identity == 1);
            Account boss = social.Find(chairman);
            var info = new Company_Info
            {
                companyId = f.Id, companyName = f.Name, companyRank = f.Rank, companyExp = f.Exp, staffNum = members.Count, capitalNum = f.Capital,
                chairmanId = chairman, chairmanName = boss != null && boss.Role != null ? boss.Role.Name : string.Empty, notice = f.Notice,
                isAllowJoin = f.AllowJoin, ranking = Ranking(f),
            };
            info.departmentInfo.AddRange(f.Departments.Select(d => new Department_Info { departmentId = d.Key, departmentGrade = d.Value }));
            return info;
        }

        GS2C_Player_Company_Info_Res Info(long roleId)
        {
            Staff s;
            if (!staff.TryGetValue(roleId, out s))
                return new GS2C_Player_Company_Info_Res { errorCode = Codec.Success, isJoin = false };
            var player = new Player_Company_Info { contribution = s.Contribution, Liveness = s.Liveness, identity = s.Identity, myRank = s.Rank, buyMagazineNum = 0 };
            player.signType.AddRange(s.Signs);
            player.rewardLiveness.AddRange(s.Boxes);
            return new GS2C_Player_Company_Info_Res { errorCode = Codec.Success, isJoin = true, companyInfo = Card(s.Firm), playerInfo = player };
        }

        /// <summary>The role's company info and its role (which names its company), pushed to it when it is online.</summary>
        void Push(long roleId)
        {
            social.Tell(roleId, (int)PacketOpcode.PLAYER_COMPANY_INFO_RES, Info(roleId));
            Account a = social.Find(roleId);
            social.Tell(roleId, (int)PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { playerRole = RoleState.PlayerRole(a) });
        }
    }
}
