// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: naming the role's girl.
// Until the player has named her, her acceptable tasks (GS2C_ALL_GIRL_TASK_RES) hold the rename
// task of g_task_rename_girl; its dialogue ends in the client's naming window, whose rename request
// (0x1206) names her (an empty name is refused); her task list (GS2C_GIRL_TASK_RES, which the home
// screen takes its girl's task from) then no longer holds it, and the task is completed as any other (Girls.cs).
// The role's own rename (0x1005) keeps the new name with the role; an empty one is refused, as at
// role creation.
using System;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Naming
    {
        readonly Accounts accounts;

        public Naming(Accounts accounts)
        {
            this.accounts = accounts;
        }

        /// <summary>The girl's acceptable tasks: her rename task while she is not named by the player.</summary>
        public static void PushTasks(Connection c, Role r)
        {
            var res = new GS2C_All_Girl_Task_Res { errorCode = Codec.Success };
            g_task_rename_girl rename = Tables.Rows<g_task_rename_girl>().FirstOrDefault(t => t.GrilID == r.WarshipId);
            if (rename != null && !r.GirlNamed)
            {
                var tasks = new GS2C_All_Girl_Task_Res.GirlId_And_TaskLst { girlId = r.WarshipId };
                tasks.taskIdLst.Add(rename.TaskID);
                res.girlId_And_TaskLst.Add(tasks);
            }
            c.Send((int)PacketOpcode.GS2C_ALL_GIRL_TASK_RES, res);
        }

        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if ((PacketOpcode)opcode == PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ && account != null && account.Role != null)
            {
                var rename = (C2GS_Update_Role_Fleet_Name_Req)Codec.Deserialize(typeof(C2GS_Update_Role_Fleet_Name_Req), body);
                bool named = !string.IsNullOrWhiteSpace(rename.roleFleetName);
                if (named)
                {
                    lock (account.Role)
                        account.Role.Name = rename.roleFleetName;
                    accounts.Save();
                    Console.WriteLine("[game] " + account.Name + " renamed the role " + rename.roleFleetName);
                }
                c.Send(opcode, new GS2C_Update_Role_Fleet_Name_Res { errorCode = named ? Codec.Success : Errors.NameEmpty });
                return true;
            }
            if ((PacketOpcode)opcode != PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ || account == null || account.Role == null)
                return false;
            var req = (C2GS_Update_Role_Girl_Name_Req)Codec.Deserialize(typeof(C2GS_Update_Role_Girl_Name_Req), body);
            Role r = account.Role;
            int error = string.IsNullOrWhiteSpace(req.roleGirlName) ? Errors.NameEmpty : req.roleGirlId != Girls.RoleGirlId ? Errors.GirlUnknown : Codec.Success;
            if (error == Codec.Success)
            {
                lock (r)
                {
                    Girls.Of(r).Name = req.roleGirlName;
                    r.GirlNamed = true;
                }
                accounts.Save();
                Console.WriteLine("[game] " + account.Name + " named the girl " + req.roleGirlName);
            }
            c.Send(opcode, new GS2C_Update_Role_Girl_Name_Res { errorCode = error, roleGirlId = req.roleGirlId, roleGirlName = req.roleGirlName, useChangeNameCard = req.useChangeNameCard });
            if (error == Codec.Success)
                c.Send((int)PacketOpcode.GS2C_GIRL_TASK_RES, new GS2C_Girl_Task_Res { errorCode = Codec.Success, girlId = r.WarshipId });
            return true;
        }
    }
}
