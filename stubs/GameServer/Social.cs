// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the mailbox and the chat
// relay, which the generic answer cannot play: a role's mail (one welcome mail with an attachment,
// made when the role is first seen), read, claimed, deleted; chat sent to the world reaches every
// player online and the world's recent history, a private message its target.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Social
    {
        const int PageSize = 5, HistorySize = 100, NotFound = 10106;

        readonly Dictionary<long, List<Emails>> mailboxes = new Dictionary<long, List<Emails>>();
        readonly Dictionary<long, Connection> online = new Dictionary<long, Connection>();
        readonly List<BI_Chat_Detail> worldDetails = new List<BI_Chat_Detail>();
        readonly List<BI_Chat_Player> worldPlayers = new List<BI_Chat_Player>();
        long nextMailId = 1;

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
                        c.Send(opcode, res);
                        return true;
                    }
                }
            }
            return false;
        }

        List<Emails> Mailbox(Account account)
        {
            List<Emails> box;
            if (!mailboxes.TryGetValue(account.Id, out box))
            {
                var welcome = new Emails { email_Id = nextMailId++, title = "Welcome", contents = "Welcome, " + account.Role.Name + ".", time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
                welcome.attachments.Add(new Attachments { type = 3, param = 1000 });
                mailboxes[account.Id] = box = new List<Emails> { welcome };
            }
            return box;
        }

        /// <summary>targetId -1 is the world, -2 the company (no company here: only acknowledged), else a role.</summary>
        void Chat(Connection c, Account account, int opcode, C2GS_Notify_Add_Req req)
        {
            var message = new BI_Chat_Detail.BI_Chat_Message { message = req.message ?? string.Empty, sendTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), flashId = req.flashId, talkId = account.Id };
            var detail = new BI_Chat_Detail { chatNum = 1, chatRoleId = account.Id };
            detail.messages.Add(message);
            var player = new BI_Chat_Player { roleId = account.Id, roleName = account.Role.Name ?? string.Empty, roleLocation = string.Empty, admiralAvatar = account.Role.Avatar ?? string.Empty };
            c.Send(opcode, new GS2C_Notify_Add_Res { errorCode = Codec.Success, isFirstChat = req.isFirstChat, chatDetail = detail, targetId = (int)req.targetId });

            var push = new GS2C_Notify_Send_Res { chatType = req.targetId == -1 ? 1 : 2, chatDetail = detail, chatPlayer = player };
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
            else if (req.targetId > 0 && req.targetId != account.Id)
                to = online.Where(o => o.Key == req.targetId).ToList();
            foreach (KeyValuePair<long, Connection> o in to)
            {
                try { o.Value.Send((int)PacketOpcode.GS2C_NOTIFY_SEND_RES, push); }
                catch (Exception) { online.Remove(o.Key); }
            }
        }
    }
}
