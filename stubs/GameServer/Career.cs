// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the competitive activities
// that the generic answer cannot play. The pageant's view request has no reply of its own; the
// opcode of the reply tells the client the pageant's stage, and this server's pageant is always in
// its auditions (contest 1, a day left). The model rounds run one round: theme 1 at level 1 of the
// g_model_round_theme and g_model_round_level tables, three auditions left, a day to go.
using rennotia;

namespace GameServerStandIn
{
    public static class Career
    {
        const int Day = 24 * 3600;

        /// <summary>Answers the pageant view and the model round list; false for any other request.</summary>
        public static bool Answer(Connection c, int opcode)
        {
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.C2GS_PAGEANT_REQ:
                    c.Send((int)PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, new GS2C_Beauty_First_Enter_Res { errorCode = Codec.Success, contestNumber = 1, remainTime = Day * 1000L });
                    return true;
                case PacketOpcode.MODELROUND_LIST_REQ:
                    c.Send(opcode, new GS2C_Model_Round_List_Res { errorCode = Codec.Success, themeId = 1, levelId = 1, canEnterCount = 3, endTime = Day });
                    return true;
                default:
                    return false;
            }
        }
    }
}
