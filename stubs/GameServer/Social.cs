// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the mailbox, the chat
// relay and the friends, which the generic answer cannot play: a role's mail (a welcome mail with
// money and an item attached and a note without, made when the role is first seen), read, claimed,
// deleted; chat sent to the world reaches every player online and the world's recent history, a
// company line the company's members and its history, a private message its target (when it next
// asks for its chats, if it was offline); friend requests, answered
// from the requests list, friends listed and deleted, players online listed or found by name; the
// system message (marquee) to everyone online. The companies are in Company.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Social
    {
        const int PageSize = 5, HistorySize = 100, NotFound = 10106, Refused = 10003, MaxFriends = 50;

        readonly Accounts accounts;
        readonly Company company;
        /// <summary>The companies, which the company jobs and company flower orders credit.</summary>
        public Company Company => company;
        readonly Dictionary<long, long> lastSeen = new Dictionary<long, long>();
        readonly PerRole<HashSet<long>> friends = new PerRole<HashSet<long>>(() => new HashSet<long>());
        /// <summary>Friend requests: whom to, from whom (in order).</summary>
        readonly PerRole<List<long>> requests = new PerRole<List<long>>(() => new List<long>());
        /// <summary>Private lines to roles that were offline, handed over when they next ask for their chats.</summary>
        readonly Dictionary<long, List<GS2C_Notify_Send_Res>> unread = new Dictionary<long, List<GS2C_Notify_Send_Res>>();
        readonly Dictionary<long, List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>>> companyChats = new Dictionary<long, List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>>>();

        readonly Dictionary<long, List<Emails>> mailboxes = new Dictionary<long, List<Emails>>();
        readonly Dictionary<long, Connection> online = new Dictionary<long, Connection>();
        readonly List<BI_Chat_Detail> worldDetails = new List<BI_Chat_Detail>();
        readonly List<BI_Chat_Player> worldPlayers = new List<BI_Chat_Player>();
        long nextMailId = 1;

        public Social(Accounts accounts)
        {
            this.accounts = accounts;
            company = new Company(this);
        }

        public Account Find(long roleId)
        {
            return accounts.Find(roleId);
        }

        /// <summary>The role's friends (their accounts with a role).</summary>
        public List<Account> Friends(long roleId)
        {
            lock (this)
                return friends.Of(roleId).Select(accounts.Find).Where(a => a != null && a.Role != null).ToList();
        }

        /// <summary>0 while the role is online, else when it was last seen (Unix ms).</summary>
        public long LastSeen(long roleId)
        {
            lock (this)
            {
                long seen;
                return online.ContainsKey(roleId) ? 0 : lastSeen.TryGetValue(roleId, out seen) ? seen : 1;
            }
        }

        /// <summary>The client's link has closed.</summary>
        public void Gone(Connection c)
        {
            lock (this)
                foreach (long id in online.Where(o => o.Value == c).Select(o => o.Key).ToList())
                {
                    online.Remove(id);
                    lastSeen[id] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                }
        }

        /// <summary>Sends a message to the role if it is online.</summary>
        public void Tell(long roleId, int opcode, object message)
        {
            Connection c;
            if (online.TryGetValue(roleId, out c))
            {
                try { c.Send(opcode, message); }
                catch (Exception) { online.Remove(roleId); }
            }
        }

        /// <summary>The system message (marquee) to every client online.</summary>
        public void Marquee(string text)
        {
            lock (this)
                foreach (long id in online.Keys.ToList())
                    Tell(id, (int)PacketOpcode.GS2C_Notify_System_Send_Res, new GS2C_Notify_System_Send_Res { message = text });
        }

        /// <summary>Answers the mail and chat requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                online[account.Id] = c;
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.C2GS_EMAIL_LIST_REQ:
                    {
                        var req = (C2GS_Email_Req)Codec.Deserialize(typeof(C2GS_Email_Req), body);
                        List<Emails> box = Mailbox(account);
                        var res = new GS2C_Email_Res { errorCode = Codec.Success, maxPageNum = (box.Count + PageSize - 1) / PageSize };
                        res.emails.AddRange(box.Skip((Math.Max(req.pageNum, 1) - 1) * PageSize).Take(PageSize));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_READ_EMAIL_REQ:
                    {
                        var req = (C2GS_Read_Email_Req)Codec.Deserialize(typeof(C2GS_Read_Email_Req), body);
                        Emails mail = Mailbox(account).FirstOrDefault(m => m.email_Id == req.email_Id);
                        if (mail != null)
                            mail.haveRead = true;
                        c.Send(opcode, new GS2C_Read_Email_Res { errorCode = mail != null ? Codec.Success : NotFound, emailId = req.email_Id });
                        return true;
                    }
                    case PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ:
                    {
                        var req = (C2GS_Get_Email_Attachment_Req)Codec.Deserialize(typeof(C2GS_Get_Email_Attachment_Req), body);
                        Emails mail = Mailbox(account).FirstOrDefault(m => m.email_Id == req.email_Id && m.attachments.Count > 0);
                        if (mail != null)
                        {
                            // Type 1 is an item (goodsId), 2 diamonds, 3 money.
                            Role r = account.Role;
                            RoleState.PushItems(c, mail.attachments.Where(a => a.type == 1).Select(a => RoleState.Give(r, (int)a.goodsId, a.param)).ToList());
                            r.Money += mail.attachments.Where(a => a.type == 3).Sum(a => a.param);
                            r.Diamond += mail.attachments.Where(a => a.type == 2).Sum(a => a.param);
                            RoleState.PushRole(c, account);
                            mail.attachments.Clear();
                            mail.haveRead = true;
                        }
                        c.Send(opcode, new GS2C_Get_Email_Attachment_Res { errorCode = mail != null ? Codec.Success : NotFound });
                        return true;
                    }
                    case PacketOpcode.C2GS_DELETE_EMAIL_REQ:
                    {
                        var req = (C2GS_Delete_Email_Req)Codec.Deserialize(typeof(C2GS_Delete_Email_Req), body);
                        // -1 deletes every read mail that holds no attachment.
                        int removed = Mailbox(account).RemoveAll(m => req.email_Id == -1 ? m.haveRead && m.attachments.Count == 0 : m.email_Id == req.email_Id);
                        c.Send(opcode, new GS2C_Delete_Email_Res { errorCode = removed > 0 ? Codec.Success : NotFound });
                        return true;
                    }
                    case PacketOpcode.C2GS_NOTIFY_ADD_REQ:
                        Chat(c, account, opcode, (C2GS_Notify_Add_Req)Codec.Deserialize(typeof(C2GS_Notify_Add_Req), body));
                        return true;
                    case PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ:
                    {
                        var req = (C2GS_Notify_Get_Cache_Req)Codec.Deserialize(typeof(C2GS_Notify_Get_Cache_Req), body);
                        var res = new GS2C_Notify_Get_Cache_Res { errorCode = Codec.Success, chatType = req.chatType };
                        if (req.chatType == 1)
                        {
                            res.chatDetail.AddRange(worldDetails);
                            res.chatPlayer.AddRange(worldPlayers);
                        }
                        else if (req.chatType == 3)
                            foreach (var line in CompanyChat(account.Id))
                            {
                                res.chatDetail.Add(line.Key);
                                res.chatPlayer.Add(line.Value);
                            }
                        c.Send(opcode, res);
                        List<GS2C_Notify_Send_Res> lines;
                        if (unread.TryGetValue(account.Id, out lines) && unread.Remove(account.Id))
                            lines.ForEach(l => c.Send((int)PacketOpcode.GS2C_NOTIFY_SEND_RES, l));
                        return true;
                    }
                    case PacketOpcode.C2GS_Friend_List_Req:
                    {
                        var res = new GS2C_Friend_List_Res { errorCode = Codec.Success, maxFriendCount = MaxFriends };
                        res.friendRes.AddRange(friends.Of(account.Id).Select(Friend));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ:
                    {
                        var res = new GS2C_Friend_AddMessage_List_Res { errorCode = Codec.Success };
                        res.friendRes.AddRange(requests.Of(account.Id).Select(Friend));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_Add_Friend_Req:
                    {
                        // By id (the nearby list, the company's staff) or else by role name. A friend,
                        // oneself or a request already made is refused.
                        var req = (C2GS_Add_Friend_Req)Codec.Deserialize(typeof(C2GS_Add_Friend_Req), body);
                        Account to = req.friendId > 0 ? accounts.Find(req.friendId) : Named(req.Admiral_Name);
                        bool ok = to != null && to.Role != null && to.Id != account.Id && !friends.Of(account.Id).Contains(to.Id) && !requests.Of(to.Id).Contains(account.Id)
                            && friends.Of(account.Id).Count < MaxFriends;
                        if (ok)
                            requests.Of(to.Id).Add(account.Id);
                        c.Send(opcode, new GS2C_Add_Friend_Res { errorCode = ok ? Codec.Success : Refused });
                        return true;
                    }
                    case PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ:
                    {
                        // 1 accepts the request, 2 refuses it.
                        var req = (C2GS_Friend_Message_Operate_Req)Codec.Deserialize(typeof(C2GS_Friend_Message_Operate_Req), body);
                        bool ok = requests.Of(account.Id).Remove(req.targetFriendId) && (req.operateType == 1 || req.operateType == 2);
                        if (ok && req.operateType == 1)
                        {
                            friends.Of(account.Id).Add(req.targetFriendId);
                            friends.Of(req.targetFriendId).Add(account.Id);
                            requests.Of(req.targetFriendId).Remove(account.Id);
                        }
                        c.Send(opcode, new GS2C_Friend_Message_Operate_Res { errorCode = ok ? Codec.Success : NotFound, targetRoleId = req.targetFriendId, operateType = req.operateType });
                        return true;
                    }
                    case PacketOpcode.C2GS_Delete_Friend_Req:
                    {
                        var req = (C2GS_Delete_Friend_Req)Codec.Deserialize(typeof(C2GS_Delete_Friend_Req), body);
                        bool ok = friends.Of(account.Id).Remove(req.friendId);
                        friends.Of(req.friendId).Remove(account.Id);
                        c.Send(opcode, new GS2C_Delete_Friend_Res { errorCode = ok ? Codec.Success : NotFound, roleId = req.friendId });
                        return true;
                    }
                    case PacketOpcode.C2GS_Nearby_Friend_List_Req:
                    {
                        // nearSearch: the players online (not oneself, not friends); else those whose role name holds the text.
                        var req = (C2GS_Nearby_Friend_List_Req)Codec.Deserialize(typeof(C2GS_Nearby_Friend_List_Req), body);
                        string text = (req.targetName ?? string.Empty).Trim();
                        IEnumerable<Account> found = req.nearSearch
                            ? online.Keys.Where(id => id != account.Id && !friends.Of(account.Id).Contains(id)).Select(accounts.Find)
                            : accounts.All().Where(a => a.Id != account.Id && text.Length > 0 && (a.Role?.Name ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                        var res = new GS2C_Nearby_Friend_List_Res { errorCode = Codec.Success };
                        foreach (Account a in found.Where(a => a != null && a.Role != null))
                            res.friendRes.Add(new GS2C_Nearby_Friend_List_Res.BI_Friend_Un { roleId = a.Id, Admiral_Name = a.Role.Name ?? string.Empty, Admiral_Avatar = a.Role.Avatar ?? string.Empty, level = a.Role.Level, location = string.Empty });
                        c.Send(opcode, res);
                        return true;
                    }
                }
                return company.Answer(c, account, opcode, body);
            }
        }

        Account Named(string roleName)
        {
            return accounts.All().FirstOrDefault(a => a.Role != null && string.Equals(a.Role.Name, (roleName ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));
        }

        Friend_Res Friend(long roleId)
        {
            Account a = accounts.Find(roleId);
            long seen = LastSeen(roleId);
            return new Friend_Res
            {
                roleId = roleId, Admiral_Name = a?.Role?.Name ?? string.Empty, Admiral_Avatar = a?.Role?.Avatar ?? string.Empty, level = a?.Role?.Level ?? 1,
                offlineTime = seen == 0 ? 0 : (int)Math.Max(1, (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - seen) / 1000), location = string.Empty,
            };
        }

        /// <summary>The recent lines of the role's company (none without one).</summary>
        List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>> CompanyChat(long roleId)
        {
            long id = company.IdOf(roleId);
            List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>> list;
            if (!companyChats.TryGetValue(id, out list))
                list = new List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>>();
            if (id != 0)
                companyChats[id] = list;
            return list;
        }

        List<Emails> Mailbox(Account account)
        {
            List<Emails> box;
            if (!mailboxes.TryGetValue(account.Id, out box))
            {
                var welcome = new Emails { email_Id = nextMailId++, title = "Welcome", contents = "Welcome, " + account.Role.Name + ".", time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
                welcome.attachments.Add(new Attachments { type = 3, param = 1000 });
                welcome.attachments.Add(new Attachments { type = 1, goodsId = 13001, param = 1 });
                var note = new Emails { email_Id = nextMailId++, title = "Notice", contents = "The company screen opens from the home screen.", time = welcome.time };
                mailboxes[account.Id] = box = new List<Emails> { welcome, note };
            }
            return box;
        }

        /// <summary>targetId -1 is the world, -2 the role's company (refused without one), else a role.</summary>
        void Chat(Connection c, Account account, int opcode, C2GS_Notify_Add_Req req)
        {
            var message = new BI_Chat_Detail.BI_Chat_Message { message = req.message ?? string.Empty, sendTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), flashId = req.flashId, talkId = account.Id };
            var detail = new BI_Chat_Detail { chatNum = 1, chatRoleId = account.Id };
            detail.messages.Add(message);
            var player = new BI_Chat_Player { roleId = account.Id, roleName = account.Role.Name ?? string.Empty, roleLocation = string.Empty, admiralAvatar = account.Role.Avatar ?? string.Empty };
            bool toCompany = req.targetId == -2, refused = toCompany && company.IdOf(account.Id) == 0;
            c.Send(opcode, new GS2C_Notify_Add_Res { errorCode = refused ? Refused : Codec.Success, isFirstChat = req.isFirstChat, chatDetail = detail, targetId = (int)req.targetId });
            if (refused)
                return;

            var push = new GS2C_Notify_Send_Res { chatType = req.targetId == -1 ? 1 : toCompany ? 3 : 2, chatDetail = detail, chatPlayer = player };
            if (push.chatType == 2)
            {
                // A private line's chatRoleId is its receiver's, as in the sender's own reply: the client
                // draws the lines whose talkId is its own role's on the right, live and reopened.
                push.chatDetail = new BI_Chat_Detail { chatNum = 1, chatRoleId = req.targetId };
                push.chatDetail.messages.Add(message);
            }
            IEnumerable<KeyValuePair<long, Connection>> to = Enumerable.Empty<KeyValuePair<long, Connection>>();
            if (req.targetId == -1)
            {
                worldDetails.Add(detail);
                worldPlayers.Add(player);
                if (worldDetails.Count > HistorySize)
                {
                    worldDetails.RemoveAt(0);
                    worldPlayers.RemoveAt(0);
                }
                to = online.ToList();
            }
            else if (toCompany)
            {
                List<KeyValuePair<BI_Chat_Detail, BI_Chat_Player>> lines = CompanyChat(account.Id);
                lines.Add(new KeyValuePair<BI_Chat_Detail, BI_Chat_Player>(detail, player));
                if (lines.Count > HistorySize)
                    lines.RemoveAt(0);
                List<long> members = company.Colleagues(account.Id);
                to = online.Where(o => members.Contains(o.Key)).ToList();
            }
            else if (req.targetId > 0 && req.targetId != account.Id)
            {
                to = online.Where(o => o.Key == req.targetId).ToList();
                if (!to.Any() && accounts.Find(req.targetId) != null)
                {
                    List<GS2C_Notify_Send_Res> lines;
                    if (!unread.TryGetValue(req.targetId, out lines))
                        unread[req.targetId] = lines = new List<GS2C_Notify_Send_Res>();
                    lines.Add(push);
                }
            }
            foreach (KeyValuePair<long, Connection> o in to)
            {
                try { o.Value.Send((int)PacketOpcode.GS2C_NOTIFY_SEND_RES, push); }
                catch (Exception) { online.Remove(o.Key); }
            }
        }
    }
}
