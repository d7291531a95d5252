// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: home. The activity list is
// every row of the client's g_activity table, open, each on the tile slot its Sort_ID gives.
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Home
    {
        /// <summary>Answers the home requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            Role r = account.Role;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.ACTIVICY_LIST_REQ:
                {
                    var res = new GS2C_Activity_List_Res { errorCode = Codec.Success };
                    res.activitys.AddRange(Tables.Rows<g_activity>().Where(a => a.Is_Available != 0).Select(a => new BI_Activity
                    {
                        activityId = a.Activity_ID,
                        activityType = a.Activity_Type,
                        activeStatus = r.Level >= a.Limit_Role_LV ? 1 : -1,
                        limitRoleLv = a.Limit_Role_LV,
                        activitySlotId = a.Sort_ID,
                    }));
                    c.Send(opcode, res);
                    return true;
                }
                default:
                    return false;
            }
        }
    }
}
