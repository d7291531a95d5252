// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: home. The activity list is
// every row of the client's g_activity table, open, each on the tile slot its Sort_ID gives. The
// role's apartments (g_room: apartment, room level, the girl living there) start with the first
// apartment and the role's girl in it; apartments are bought and upgraded for the g_room row's
// money or diamonds, moved to, and a girl is invited into one with an invitation (item 15002).
// A girl not yet interacted with can be touched for an interaction, once: it hands her own
// task InteractTask to the client. The phone holds the role's messages (tasks, first unread: task 1301,
// and 1302, whose talk ends in its choices); accepting one marks it read. Each apartment has a
// flower pot: a seed (g_room_flowerpot) planted
// from the seed bag grows for its Grow_Time (seconds), plant food (11701001 half an hour, 11701002
// all of it) hurries it, a bloom is picked for the seed's reward up to Max_Pick_Count times, and a
// pot is cleared for the next seed. A rest is taken in an apartment with a girl, for up to its
// g_room Rest_Time minutes in all; the minutes rested count toward the rest events' points (g_rest_event
// Event_Point), across rests. A rest event's choice (g_rest_event_lable) costs and gives what its row
// says, and the rest pays when it stops what the rest screen shows: the whole minutes rested times
// the gold a minute that the role level's g_rest_reward row makes of the girl's charm and knowledge. The daily tasks (g_task_daily) count,
// each day, the jobs of their Task_Type that the role does (a date, an arena challenge) up to their
// Need_Count; a task done brings its Reward_Liveness, and a g_task_daily_reward row the day's
// liveness reaches pays its reward once.
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    /// <summary>One apartment a role owns: its g_room Apartment_ID, Room_ID (level) and the girl living there (a role girl id, 0 for none).</summary>
    public sealed class RoomState
    {
        public int ApartmentId { get; set; }
        public int Level { get; set; }
        public long GirlId { get; set; }
        public bool Interacted { get; set; }
        /// <summary>The pot: the seed growing (0 none), when it blooms (Unix ms), blooms picked.</summary>
        public int SeedId { get; set; }
        public long BloomsAt { get; set; }
        public int Picked { get; set; }
    }

    /// <summary>A role's home (saved with the role).</summary>
    public sealed class HomeState
    {
        public List<RoomState> Rooms { get; set; } = new List<RoomState>();
        /// <summary>The phone's messages: task id, read (TipsType 0) or not (1).</summary>
        public Dictionary<int, int> Tips { get; set; } = new Dictionary<int, int> { { Home.PhoneTask, 1 }, { Home.PhoneChoiceTask, 1 } };
        /// <summary>The rest under way: its apartment (0 none), start (Unix ms); the minutes rested
        /// before (they count toward the rest events' points) and the last event point passed.</summary>
        public int RestApartment { get; set; }
        public long RestStartedAt { get; set; }
        public int RestUsed { get; set; }
        public int RestPoint { get; set; }
        /// <summary>The daily tasks' day (UTC), each g_task_daily task's count that day and the liveness rewards claimed.</summary>
        public string DailyDay { get; set; }
        public Dictionary<int, int> DailyCounts { get; set; } = new Dictionary<int, int>();
        public List<int> DailyClaimed { get; set; } = new List<int>();
    }

    public sealed class Home
    {
        /// <summary>The role's one girl (GameServer's girl push).</summary>
        public const long RoleGirl = 1;
        public const int Invitation = 15002, PhoneTask = 1301, PhoneChoiceTask = 1302, InteractTask = 91301;
        /// <summary>The g_task_daily Task_Type that a date and an arena challenge count for.</summary>
        public const int DailyDate = 1, DailyArena = 8;
        const int NotFound = 10106, PlantFood = 11701001, FinePlantFood = 11701002;
        const long Day = 24 * 3600 * 1000L;
        /// <summary>How far a test has put the stand-in's clock forward (ms), as time passing would.</summary>
        static long shift;

        /// <summary>Puts the clock forward, as if the minutes had passed (a test's; the rest's minutes count by this clock).</summary>
        public static void Pass(int minutes) { System.Threading.Interlocked.Add(ref shift, minutes * 60000L); }

        public static HomeState Of(Role r)
        {
            lock (r)
            {
                if (r.Home == null)
                {
                    r.Home = new HomeState();
                    r.Home.Rooms.Add(new RoomState { ApartmentId = r.RoomId, Level = 1, GirlId = RoleGirl });
                }
                return r.Home;
            }
        }

        /// <summary>The role's apartments, the one a girl left too (the client merges them by apartment id).</summary>
        public static void PushRooms(Connection c, Role r)
        {
            var res = new GS2C_Room_Info_Res { errorCode = Codec.Success };
            foreach (RoomState room in Of(r).Rooms)
                res.roleRoom.Add(new GS2C_Room_Info_Res.Role_Room { apartmentId = room.ApartmentId, roomId = room.Level, girlId = room.GirlId });
            c.Send((int)PacketOpcode.ROOM_INFO_RES, res);
        }

        /// <summary>Which apartments' girls can be touched for an interaction.</summary>
        public static void PushInteractions(Connection c, Role r)
        {
            var res = new GS2C_Apartment_Interact_Info_Res { errorCode = Codec.Success };
            foreach (RoomState room in Of(r).Rooms.Where(o => o.GirlId > 0))
                res.info.Add(new GS2C_Apartment_Interact_Info_Res.Interact_Info { ApartmentId = room.ApartmentId, isInteract = !room.Interacted });
            c.Send((int)PacketOpcode.ROOM_INTERACTIVE_INFO_REQ, res);
        }

        /// <summary>All the phone's messages (type 0: the client replaces its list).</summary>
        public static void PushTips(Connection c, Role r)
        {
            var res = new Player_Tips_Cg_Res { errorCode = Codec.Success, type = 0 };
            foreach (KeyValuePair<int, int> tip in Of(r).Tips)
                res.tipsCg.Add(new Player_Tips_Cg_Res.TipsCg { TipsId = tip.Key, TipsType = tip.Value });
            c.Send((int)PacketOpcode.PLAYER_TIPS_CG_RES, res);
        }

        /// <summary>The role's daily tasks, started over on a new day.</summary>
        static HomeState Today(Role r)
        {
            HomeState home = Of(r);
            string day = System.DateTime.UtcNow.ToString("yyyy-MM-dd");
            lock (r)
                if (home.DailyDay != day)
                {
                    home.DailyDay = day;
                    home.DailyCounts.Clear();
                    home.DailyClaimed.Clear();
                }
            return home;
        }

        /// <summary>A job done, counted for the day's g_task_daily tasks of its Task_Type, up to their Need_Count.</summary>
        public static void CountDaily(Role r, int taskType)
        {
            HomeState home = Today(r);
            lock (r)
                foreach (g_task_daily t in Tables.Rows<g_task_daily>().Where(t => t.Task_Type == taskType))
                    home.DailyCounts[t.Task_Daily_ID] = System.Math.Min(t.Need_Count, home.DailyCounts.GetValueOrDefault(t.Task_Daily_ID) + 1);
        }

        /// <summary>The liveness that the day's tasks done bring.</summary>
        static int Liveness(HomeState home)
        {
            return Tables.Rows<g_task_daily>().Where(t => home.DailyCounts.GetValueOrDefault(t.Task_Daily_ID) >= t.Need_Count).Sum(t => t.Reward_Liveness);
        }

        static long Now() { return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + System.Threading.Interlocked.Read(ref shift); }

        static long GrowLeft(RoomState room) { return room.SeedId > 0 ? System.Math.Max(0, room.BloomsAt - Now()) : 0; }

        static g_room_flowerpot Seed(int seedId)
        {
            return Tables.Rows<g_room_flowerpot>().FirstOrDefault(o => o.Seed_ID == seedId);
        }

        /// <summary>Whole minutes of the rest under way, as the rest screen counts them.</summary>
        static int RestMinutes(HomeState home) { return (int)((Now() - home.RestStartedAt) / 60000); }

        /// <summary>The rest's gold a minute as UI_Dormitory_Rest reckons it: for the role level's g_rest_reward row, the girl's
        /// charm and her knowledge each over Girl_Attr times Ratio, to a tenth, at least 0.1 and at most g_system_property 74.</summary>
        static float RestRate(Role r)
        {
            g_rest_reward row = Tables.Rows<g_rest_reward>().FirstOrDefault(o => r.Level >= o.MinLevel && r.Level <= o.MaxLevel);
            if (row == null)
                return 0.1f;
            int most = Tables.Rows<g_system_property>().First(p => p.ID == 74).Conf_Value;
            float Share(int value)
            {
                float share = System.Math.Max(0.1f, (float)System.Math.Round(value * 1f / row.Girl_Attr * row.Ratio, 1));
                return share > most ? most : share;
            }
            GirlState girl = Girls.Of(r);
            return Share(girl.Charm) + Share(girl.Knowledge);
        }

        static List<int[]> Amounts(string list)
        {
            return (list ?? string.Empty).Split('|').Select(a => a.Split(',')).Where(a => a.Length == 3).Select(a => a.Select(int.Parse).ToArray()).ToList();
        }

        static g_room Row(int apartmentId, int level)
        {
            return Tables.Rows<g_room>().FirstOrDefault(o => o.Apartment_ID == apartmentId && o.Room_ID == level);
        }

        /// <summary>Answers the home requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            Role r = account.Role;
            HomeState home = Of(r);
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
                case PacketOpcode.ROOM_SAVEROOMID_REQ:
                {
                    var req = (C2GS_Room_SaveRoomId_Req)Codec.Deserialize(typeof(C2GS_Room_SaveRoomId_Req), body);
                    bool owned = home.Rooms.Any(o => o.ApartmentId == req.roomId);
                    if (owned)
                        r.RoomId = req.roomId;
                    c.Send(opcode, new GS2C_Room_SaveRoomId_Res { errorCode = owned ? Codec.Success : NotFound, roomId = req.roomId });
                    return true;
                }
                case PacketOpcode.C2GS_ROOM_BUY_REQ:
                {
                    // A new apartment or the next level of an owned one, paid as the client chose (1 money, 2 diamonds).
                    var req = (C2GS_Room_Buy_Req)Codec.Deserialize(typeof(C2GS_Room_Buy_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId);
                    g_room row = Row(req.apartmentId, req.roomId);
                    int error = Codec.Success;
                    if (row == null || room != null && room.Level >= req.roomId)
                        error = NotFound;
                    else if (!(req.costType == 1 ? RoleState.Spend(r, row.Cost_Money) : RoleState.Spend(r, 0, row.Cost_Ingot)))
                        error = req.costType == 1 ? RoleState.NotEnoughMoney : RoleState.NotEnoughDiamonds;
                    if (error == Codec.Success)
                    {
                        if (room == null)
                            home.Rooms.Add(room = new RoomState { ApartmentId = req.apartmentId });
                        room.Level = req.roomId;
                        RoleState.PushRole(c, account);
                        PushRooms(c, r);
                    }
                    c.Send(opcode, new GS2C_Room_Buy_Res { errorCode = error, apartmentId = req.apartmentId, roomId = req.roomId });
                    return true;
                }
                case PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ:
                {
                    // The girl moves into the apartment (out of the one she lived in) for one invitation.
                    var req = (C2GS_Room_InviteOrChangeGirl_Req)Codec.Deserialize(typeof(C2GS_Room_InviteOrChangeGirl_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId);
                    int error = Codec.Success;
                    Item_Pack taken = null;
                    if (room == null || req.girlId != RoleGirl)
                        error = NotFound;
                    else if ((taken = RoleState.Take(r, Invitation, 1)) == null)
                        error = RoleState.NotEnoughItems;
                    if (error == Codec.Success)
                    {
                        foreach (RoomState o in home.Rooms.Where(o => o.GirlId == req.girlId))
                            o.GirlId = 0;
                        room.GirlId = req.girlId;
                        RoleState.PushItems(c, new List<Item_Pack> { taken });
                        PushRooms(c, r);
                        PushInteractions(c, r);
                    }
                    c.Send(opcode, new GS2C_Room_InviteOrChangeGirl_Res { errorCode = error, apartmentId = req.apartmentId });
                    return true;
                }
                case PacketOpcode.ROOM_INTERACTIVE_INFO_REQ:
                    PushInteractions(c, r);
                    return true;
                case PacketOpcode.ROOM_INTERACTIVE_REQ:
                {
                    // The girl's interaction task (g_task, hers by TaskGirlId) is the interaction's story; once.
                    var req = (C2GS_Room_Interactive_Req)Codec.Deserialize(typeof(C2GS_Room_Interactive_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && o.GirlId > 0 && !o.Interacted);
                    g_task task = Tables.Rows<g_task>().FirstOrDefault(t => t.Task_ID == InteractTask && t.TaskGirlId == req.girlId);
                    if (room != null && task != null)
                    {
                        room.Interacted = true;
                        PushInteractions(c, r);
                    }
                    c.Send(opcode, new GS2C_Room_Interactive_Res { errorCode = room != null && task != null ? Codec.Success : NotFound, taskId = task != null ? task.Task_ID : 0 });
                    return true;
                }
                case PacketOpcode.FLOWERPOT_LIST_REQ:
                {
                    var res = new GS2C_Flowerpot_List_Res { errorCode = Codec.Success };
                    foreach (RoomState o in home.Rooms)
                        res.pots.Add(new GS2C_Flowerpot_List_Res.Flowerpot { apartmentId = o.ApartmentId, seedId = o.SeedId, growLeftTime = GrowLeft(o), lifeLeftTime = o.SeedId > 0 ? Day : 0, nowPickCount = o.Picked });
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.FLOWERPOT_PLANT_REQ:
                {
                    var req = (C2GS_Flowerpot_Plant_Req)Codec.Deserialize(typeof(C2GS_Flowerpot_Plant_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && o.SeedId <= 0);
                    g_room_flowerpot seed = req.ItemPack != null && req.ItemPack.playerItem != null ? Seed(req.ItemPack.playerItem.playerItemBase.itemId) : null;
                    Item_Pack taken = room != null && seed != null ? RoleState.Take(r, seed.Seed_ID, 1) : null;
                    if (taken == null)
                    {
                        c.Send(opcode, new GS2C_Flowerpot_Plant_Res { errorCode = room == null || seed == null ? NotFound : RoleState.NotEnoughItems });
                        return true;
                    }
                    room.SeedId = seed.Seed_ID;
                    room.Picked = 0;
                    room.BloomsAt = Now() + seed.Grow_Time * 1000L;
                    RoleState.PushItems(c, new[] { taken });
                    c.Send(opcode, new GS2C_Flowerpot_Plant_Res { errorCode = Codec.Success, apartmentId = room.ApartmentId, seedId = room.SeedId, growLeftTime = GrowLeft(room), lifeLeftTime = Day });
                    return true;
                }
                case PacketOpcode.FLOWERPOT_SPEEDUP_REQ:
                {
                    var req = (C2GS_Flowerpot_Speed_Up_Req)Codec.Deserialize(typeof(C2GS_Flowerpot_Speed_Up_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && GrowLeft(o) > 0);
                    Item_Pack taken = room != null && (req.itemId == PlantFood || req.itemId == FinePlantFood) ? RoleState.Take(r, req.itemId, 1) : null;
                    if (taken == null)
                    {
                        c.Send(opcode, new GS2C_Flowerpot_Speed_Up_Res { errorCode = room == null ? NotFound : RoleState.NotEnoughItems });
                        return true;
                    }
                    room.BloomsAt = req.itemId == FinePlantFood ? Now() : room.BloomsAt - 1800 * 1000L;
                    RoleState.PushItems(c, new[] { taken });
                    c.Send(opcode, new GS2C_Flowerpot_Speed_Up_Res { errorCode = Codec.Success, apartmentId = room.ApartmentId, itemId = req.itemId, seedId = room.SeedId, growLeftTime = GrowLeft(room), lifeLeftTime = Day, nowPickCount = room.Picked });
                    return true;
                }
                case PacketOpcode.FLOWERPOT_PICK_REQ:
                {
                    var req = (C2GS_Flowerpot_Pick_Req)Codec.Deserialize(typeof(C2GS_Flowerpot_Pick_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && o.SeedId > 0 && GrowLeft(o) == 0);
                    g_room_flowerpot seed = room != null ? Seed(room.SeedId) : null;
                    if (seed == null || room.Picked >= seed.Max_Pick_Count)
                    {
                        c.Send(opcode, new GS2C_Flowerpot_Pick_Res { errorCode = NotFound });
                        return true;
                    }
                    // The next bloom grows again while picks are left.
                    room.Picked++;
                    if (room.Picked < seed.Max_Pick_Count)
                        room.BloomsAt = Now() + seed.Grow_Time * 1000L;
                    RoleState.PushItems(c, new[] { RoleState.Give(r, seed.Reward_Item, seed.Reward_Item_Count) });
                    c.Send(opcode, new GS2C_Flowerpot_Pick_Res { errorCode = Codec.Success, apartmentId = room.ApartmentId, rewardItem = seed.Reward_Item, rewardNum = seed.Reward_Item_Count, growLeftTime = GrowLeft(room), lifeLeftTime = Day });
                    return true;
                }
                case PacketOpcode.FLOWERPOT_CLEAR_REQ:
                {
                    var req = (C2GS_Flowerpot_Clear_Req)Codec.Deserialize(typeof(C2GS_Flowerpot_Clear_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && o.SeedId > 0);
                    int seedId = room != null ? room.SeedId : 0;
                    if (room != null)
                        room.SeedId = room.Picked = 0;
                    c.Send(opcode, new GS2C_Flowerpot_Clear_Res { errorCode = room != null ? Codec.Success : NotFound, apartmentId = req.apartmentId, itemId = seedId });
                    return true;
                }
                case PacketOpcode.POTTING_PUSH_REQ:
                {
                    // 0 no seed growing, 1 growing (time to the first bloom), 2 a bloom to pick or a pot to clear.
                    var planted = home.Rooms.Where(o => o.SeedId > 0).ToList();
                    int status = planted.Count == 0 ? 0 : planted.Any(o => GrowLeft(o) == 0) ? 2 : 1;
                    c.Send(opcode, new GS2C_Potting_Push_Res { errorCode = Codec.Success, flowerStatus = status, remainingTime = status == 1 ? planted.Min(o => GrowLeft(o)) : 0 });
                    return true;
                }
                case PacketOpcode.APARTMENT_REST_REQ:
                {
                    // Type 1: no rest under way, the client opens its rest window; 2: the rest going on.
                    var res = new GS2C_Apartment_Rest_Res { errorCode = Codec.Success, restType = home.RestApartment == 0 ? 1 : 2, restPoint = home.RestPoint, LastUseTime = home.RestUsed };
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == (home.RestApartment != 0 ? home.RestApartment : r.RoomId));
                    int budget = room != null ? Row(room.ApartmentId, room.Level).Rest_Time : 0;
                    res.useTime = home.RestApartment != 0 ? RestMinutes(home) : 0;
                    res.noUseTime = System.Math.Max(0, budget - home.RestUsed - res.useTime);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.APARTMENT_REST_START_REQ:
                {
                    var req = (C2GS_Apartment_Rest_Start_Req)Codec.Deserialize(typeof(C2GS_Apartment_Rest_Start_Req), body);
                    RoomState room = home.Rooms.FirstOrDefault(o => o.ApartmentId == req.apartmentId && o.GirlId > 0);
                    if (room == null || home.RestApartment != 0 || home.RestUsed >= Row(room.ApartmentId, room.Level).Rest_Time)
                    {
                        c.Send(opcode, new GS2C_Apartment_Rest_Start_Res { errorCode = NotFound });
                        return true;
                    }
                    home.RestApartment = room.ApartmentId;
                    home.RestStartedAt = Now();
                    r.RoomId = room.ApartmentId;
                    c.Send(opcode, new GS2C_Apartment_Rest_Start_Res { errorCode = Codec.Success, apartmentId = room.ApartmentId, LastUseTime = home.RestUsed, restPoint = home.RestPoint, noUseTime = Row(room.ApartmentId, room.Level).Rest_Time - home.RestUsed });
                    return true;
                }
                case PacketOpcode.COMPLETED_REST_EVENT_REQ:
                {
                    var req = (C2GS_Completed_Rest_Event_Req)Codec.Deserialize(typeof(C2GS_Completed_Rest_Event_Req), body);
                    g_rest_event_lable label = Tables.Rows<g_rest_event_lable>().FirstOrDefault(o => o.Rest_Lable == req.labelId);
                    int error = home.RestApartment == 0 || label == null || req.restPoint <= home.RestPoint ? NotFound : Codec.Success;
                    if (error == Codec.Success)
                    {
                        // "type,id,count|...": type 1 money, 2 diamonds, 901 an item.
                        var cost = Amounts(label.Need_Condition);
                        if (!RoleState.Spend(r, cost.Where(a => a[0] == 1).Sum(a => a[2]), cost.Where(a => a[0] == 2).Sum(a => a[2])))
                            error = RoleState.NotEnoughMoney;
                    }
                    if (error == Codec.Success)
                    {
                        home.RestPoint = req.restPoint;
                        foreach (int[] a in Amounts(label.Lable_Reward))
                        {
                            if (a[0] == 901)
                                RoleState.PushItems(c, new[] { RoleState.Give(r, a[1], a[2]) });
                            lock (r)
                            {
                                if (a[0] == 1) r.Money += a[2];
                                if (a[0] == 2) r.Diamond += a[2];
                            }
                        }
                        RoleState.PushRole(c, account);
                    }
                    c.Send(opcode, new GS2C_Completed_Rest_Event_Res { errorCode = error, restPoint = req.restPoint, lableId = req.labelId });
                    return true;
                }
                case PacketOpcode.APARTMENT_REST_STOP_REQ:
                {
                    if (home.RestApartment == 0)
                    {
                        c.Send(opcode, new GS2C_Apartment_Rest_Stop_Res { errorCode = NotFound });
                        return true;
                    }
                    RoomState room = home.Rooms.First(o => o.ApartmentId == home.RestApartment);
                    int minutes = System.Math.Min(RestMinutes(home), Row(room.ApartmentId, room.Level).Rest_Time - home.RestUsed);
                    int pay = (int)System.Math.Floor(RestRate(r) * minutes);
                    home.RestApartment = 0;
                    home.RestUsed += minutes;
                    lock (r) r.Money += pay;
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Apartment_Rest_Stop_Res { errorCode = Codec.Success, useRestTime = minutes, rewardNum = pay });
                    return true;
                }
                case PacketOpcode.TASKDAILY_INFO_REQ:
                {
                    HomeState today = Today(r);
                    var res = new GS2C_Player_Daily_Info_Res { errorCode = Codec.Success };
                    lock (r)
                    {
                        res.liveness = Liveness(today);
                        foreach (g_task_daily t in Tables.Rows<g_task_daily>())
                        {
                            int count = today.DailyCounts.GetValueOrDefault(t.Task_Daily_ID);
                            res.tasks.Add(new GS2C_Player_Daily_Info_Res.DaliyTask { taskId = t.Task_Daily_ID, completeCount = count, isCompleteTask = count >= t.Need_Count });
                        }
                        res.rewardId.AddRange(today.DailyClaimed);
                    }
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.TASKDAILY_RECEIVE_REQ:
                {
                    // A liveness reward (1 money, 2 diamonds, 901 an item), once a day, when the day's liveness reaches it.
                    var req = (C2GS_Receive_Daily_Reward_Req)Codec.Deserialize(typeof(C2GS_Receive_Daily_Reward_Req), body);
                    HomeState today = Today(r);
                    g_task_daily_reward reward = Tables.Rows<g_task_daily_reward>().FirstOrDefault(o => o.Id == req.rewardId);
                    bool paid;
                    lock (r)
                    {
                        paid = reward != null && !today.DailyClaimed.Contains(reward.Id) && Liveness(today) >= reward.NeedLiveness;
                        if (paid)
                        {
                            today.DailyClaimed.Add(reward.Id);
                            if (reward.RewardType == 1) r.Money += reward.RewardCount;
                            if (reward.RewardType == 2) r.Diamond += reward.RewardCount;
                        }
                    }
                    if (paid && reward.RewardType == 901)
                        RoleState.PushItems(c, new[] { RoleState.Give(r, reward.RewardId, reward.RewardCount) });
                    if (paid)
                        RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Receive_Daily_Reward_Res { errorCode = paid ? Codec.Success : NotFound, rewardId = req.rewardId });
                    return true;
                }
                case PacketOpcode.C2GS_TASK_ACCEPT_REQ:
                {
                    // A phone message read; the task itself is answered as any other.
                    var req = (C2GS_Task_Accept_Req)Codec.Deserialize(typeof(C2GS_Task_Accept_Req), body);
                    if (home.Tips.ContainsKey(req.taskId) && home.Tips[req.taskId] == 1)
                    {
                        home.Tips[req.taskId] = 0;
                        PushTips(c, r);
                    }
                    return false;
                }
                default:
                    return false;
            }
        }
    }
}
