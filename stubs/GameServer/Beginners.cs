// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the role's tutorial steps
// (the beginner guides' states that the client loads and saves, keyed "x03" for guide 3).
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Beginners
    {
        readonly Accounts accounts;

        public Beginners(Accounts accounts)
        {
            this.accounts = accounts;
        }

        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Role r = account == null ? null : account.Role;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ:
                {
                    // Guide n's state is entry n - 1; a new role's guides (g_beginners_guide) all stand at 0.
                    var res = new GS2C_Player_Beginners_Res { errorCode = Codec.Success };
                    int guides = Tables.Rows<g_beginners_guide>().Select(g => g.Guide_ID).DefaultIfEmpty(0).Max();
                    lock (r ?? new object())
                    {
                        if (r != null && r.Beginners.Count > 0) guides = Math.Max(guides, r.Beginners.Keys.Max());
                        for (int id = 1; id <= guides; id++)
                        {
                            int step;
                            res.beginnerStatus.Add(r != null && r.Beginners.TryGetValue(id, out step) ? step : 0);
                        }
                    }
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ:
                {
                    var req = (C2GS_Player_Beginner_Finish_Req)Codec.Deserialize(typeof(C2GS_Player_Beginner_Finish_Req), body);
                    int id;
                    if (r == null || req.beginnerId == null || !req.beginnerId.StartsWith("x") || !int.TryParse(req.beginnerId.Substring(1), out id))
                        return false;
                    lock (r) r.Beginners[id] = req.beginnerStatus;
                    accounts.Save();
                    Console.WriteLine("[game] " + account.Name + " tutorial " + req.beginnerId + " at " + req.beginnerStatus);
                    c.Send(opcode, new GS2C_Player_Beginner_Finish_Res { errorCode = Codec.Success, isBeginnerFinsh = req.beginnerStatus == TeachManager.TeachFinishedValue ? 1 : 0 });
                    return true;
                }
            }
            return false;
        }
    }
}
