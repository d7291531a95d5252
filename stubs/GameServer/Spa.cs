// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the hot spring (activity
// 1). A role has three visits a day, each with a girl not yet taken that day; a visit starts (the
// start request, refused with 71001 when none is left), and its end, with the liking and charm
// the session earned (at most MaxGain each), which the girl gains, uses the visit up.
using System;
using System.Collections.Generic;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Spa
    {
        const int Activity = 1, Visits = 3, MaxGain = 100, NoVisitsLeft = 71001, NotStarted = 10106;

        sealed class Visit
        {
            public long Started;
            public readonly List<long> Taken = new List<long>();
        }

        readonly PerRole<Visit> visits = new PerRole<Visit>(() => new Visit());

        /// <summary>Answers the spa requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Visit v = visits.Of(account.Id);
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.ACTIVICY_INFO_REQ:
                {
                    var res = new GS2C_Activity_Info_Res
                    {
                        errorCode = Codec.Success, activityId = Activity, activityType = Activity,
                        activityCount = new GS2C_Activity_Info_Res.Activity_Count { leftCount = Visits - v.Taken.Count, maxCount = Visits, totalMaxCount = Visits, totalUseCount = v.Taken.Count },
                    };
                    res.noRoleGirlIds.AddRange(v.Taken);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.ACTIVICY_SPA_BUY_REQ:
                {
                    var req = (C2GS_Activity_Start_SPA_Req)Codec.Deserialize(typeof(C2GS_Activity_Start_SPA_Req), body);
                    bool open = v.Taken.Count < Visits && !v.Taken.Contains(req.roleGirlId);
                    if (open)
                        v.Started = req.roleGirlId;
                    c.Send(opcode, new GS2C_Activity_Start_SPA_Res { errorCode = open ? Codec.Success : NoVisitsLeft, activityId = req.activityId, buyPoseIndex = req.buyPoseIndex, buyEnterIngot = req.buyEnterIngot });
                    return true;
                }
                case PacketOpcode.ACTIVICY_SPA_REQ:
                {
                    var req = (C2GS_Activity_SPA_Req)Codec.Deserialize(typeof(C2GS_Activity_SPA_Req), body);
                    bool started = v.Started != 0 && v.Started == req.roleGirlId && req.addIntimacy <= MaxGain && req.addCharm <= MaxGain;
                    if (started)
                    {
                        v.Taken.Add(v.Started);
                        v.Started = 0;
                        Girls.Of(account.Role).Charm += req.addCharm;
                        Girls.AddIntimacy(c, account.Role, req.addIntimacy);
                        Girls.Push(c, account.Role);
                    }
                    c.Send(opcode, new GS2C_Activity_SPA_Res { errorCode = started ? Codec.Success : NotStarted, activityId = req.activityId, leftCount = Visits - v.Taken.Count, noRoleGirlId = req.roleGirlId, totalMaxCount = Visits, totalUseCount = v.Taken.Count });
                    return true;
                }
                default:
                    return false;
            }
        }
    }
}
