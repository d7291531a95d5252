/*
 * Maps integer keys to typed protobuf-net readers for the rennotia message types, in a sealed
 * TypeModel subclass split across partial files. The constructor fills knownTypes with the types
 * in a fixed order. Deserialize switches on the same key numbers, casts the incoming object to the
 * type at that position, and passes it with the ProtoReader to a Read method for that type. The
 * array and the switch share no code, only their order, so a key means the same type in both only
 * while the two are edited together. Key 100 goes through a helper because its type is an enum.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Reads one message of the type registered under key. value is an existing instance to read
    /// into, or null to have the reader create one; the result is the filled instance, which for a
    /// value type is a new boxed copy and not the object passed in.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Keys run without gaps from 0 to 103, matching the 104 entries in knownTypes.
        switch(key)
        {
            // Each key must equal the position of the same type in knownTypes, so 0 here pairs
            // with the first typeof entry in the constructor; moving, inserting or removing a case
            // without doing the same there sends data to the wrong reader.
            case 0: return ReadC2GS_Notify_Add_Inform_Res((rennotia.C2GS_Notify_Add_Inform_Res)value, source);
            // For a class type, a null value passes the cast unchanged and reaches the reader as
            // null. A non-null object of some other type makes the cast throw InvalidCastException
            // before any bytes are read from source.
            case 1: return ReadGS2C_Notify_Add_Res((rennotia.GS2C_Notify_Add_Res)value, source);
            // Keys 1 to 8 are the notify responses, sorted by name in the same run as their typeof
            // entries, so a type inserted among them would shift every later key by one.
            case 2: return ReadGS2C_Notify_Del_Res((rennotia.GS2C_Notify_Del_Res)value, source);
            case 3: return ReadGS2C_Notify_Del_Role_Res((rennotia.GS2C_Notify_Del_Role_Res)value, source);
            case 4: return ReadGS2C_Notify_Get_Cache_Res((rennotia.GS2C_Notify_Get_Cache_Res)value, source);
            case 5: return ReadGS2C_Notify_Get_Cache_Target_Res((rennotia.GS2C_Notify_Get_Cache_Target_Res)value, source);
            case 6: return ReadGS2C_Notify_Read_Res((rennotia.GS2C_Notify_Read_Res)value, source);
            case 7: return ReadGS2C_Notify_Send_Res((rennotia.GS2C_Notify_Send_Res)value, source);
            case 8: return ReadGS2C_Notify_System_Send_Res((rennotia.GS2C_Notify_System_Send_Res)value, source);
            // Key 9 sits between the notify run ending at 8 and the pay run starting at 10. With
            // no gaps in the numbering, each entry's key equals the number of entries before it in
            // knownTypes.
            case 9: return ReadGS2C_Package_Login_Check_Res((rennotia.GS2C_Package_Login_Check_Res)value, source);
            case 10: return ReadGS2C_Pay_Add_Order_Res((rennotia.GS2C_Pay_Add_Order_Res)value, source);
            // Key 11 is the last pay message before the first nested type appears at 12.
            case 11: return ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res((rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, source);
            // Nested types sit just before their containing message in both lists, as with
            // Card_Month_Reward_Info at 12 and GS2C_Pay_Card_Month_Res at 13; keep that pairing
            // when adding members.
            case 12: return ReadCard_Month_Reward_Info((rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)value, source);
            // Key 13 reads the containing message one key after its nested type at 12. A further
            // nested type added to this message would go before 13 and push this case and every
            // later one up by one.
            case 13: return ReadGS2C_Pay_Card_Month_Res((rennotia.GS2C_Pay_Card_Month_Res)value, source);
            case 14: return ReadGS2C_Pay_Confirm_Notify_Res((rennotia.GS2C_Pay_Confirm_Notify_Res)value, source);
            case 15: return ReadGS2C_Pay_Get_Dordano_Status_Res((rennotia.GS2C_Pay_Get_Dordano_Status_Res)value, source);
            // PayGoodInfo at 16 and GS2C_Pay_Get_Goods_Res at 17 are the second nested pair, laid
            // out the same way as 12 and 13.
            case 16: return ReadPayGoodInfo((rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, source);
            case 17: return ReadGS2C_Pay_Get_Goods_Res((rennotia.GS2C_Pay_Get_Goods_Res)value, source);
            case 18: return ReadGS2C_Pay_Get_Order_Res((rennotia.GS2C_Pay_Get_Order_Res)value, source);
            case 19: return ReadGS2C_Pay_Get_Status_Res((rennotia.GS2C_Pay_Get_Status_Res)value, source);
            case 20: return ReadGS2C_Pay_GooglePlay_Res((rennotia.GS2C_Pay_GooglePlay_Res)value, source);
            // Key 21 holds Pay_Identy, which is nested in GS2C_Pay_Identy_List_Res at 22.
            case 21: return ReadPay_Identy((rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy)value, source);
            case 22: return ReadGS2C_Pay_Identy_List_Res((rennotia.GS2C_Pay_Identy_List_Res)value, source);
            case 23: return ReadGS2C_Pay_Notify_Status_Res((rennotia.GS2C_Pay_Notify_Status_Res)value, source);
            case 24: return ReadGS2C_Pay_Order_Log_Res((rennotia.GS2C_Pay_Order_Log_Res)value, source);
            case 25: return ReadGS2C_Pay_Send_Status_Notify_Res((rennotia.GS2C_Pay_Send_Status_Notify_Res)value, source);
            // GS2C_Pk_Result_Res at 26 is a top-level message with no nested entries, so its key
            // follows straight on from 25.
            case 26: return ReadGS2C_Pk_Result_Res((rennotia.GS2C_Pk_Result_Res)value, source);
            case 27: return ReadGS2C_Player_Beginners_Res((rennotia.GS2C_Player_Beginners_Res)value, source);
            case 28: return ReadGS2C_Player_Beginner_Finish_Res((rennotia.GS2C_Player_Beginner_Finish_Res)value, source);
            // PlayerCheckResult at 29 is declared directly in rennotia, not nested in a message,
            // yet it sits inside the GS2C_Player run. The type's position in the list, not its
            // name, is what fixes its key.
            case 29: return ReadPlayerCheckResult((rennotia.PlayerCheckResult)value, source);
            case 30: return ReadGS2C_Player_Company_Info_Res((rennotia.GS2C_Player_Company_Info_Res)value, source);
            // Keys 31 to 37 alternate nested type and container three times: DaliyTask then its
            // daily-info response, Job_Exp then its job response, and Record then its reminder
            // list.
            case 31: return ReadDaliyTask((rennotia.GS2C_Player_Daily_Info_Res.DaliyTask)value, source);
            case 32: return ReadGS2C_Player_Daily_Info_Res((rennotia.GS2C_Player_Daily_Info_Res)value, source);
            case 33: return ReadGS2C_Player_Feed_Back_Res((rennotia.GS2C_Player_Feed_Back_Res)value, source);
            case 34: return ReadJob_Exp((rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)value, source);
            case 35: return ReadGS2C_Player_Job_Exp_Res((rennotia.GS2C_Player_Job_Exp_Res)value, source);
            case 36: return ReadRecord((rennotia.GS2C_Player_Reminder_List_Res.Record)value, source);
            case 37: return ReadGS2C_Player_Reminder_List_Res((rennotia.GS2C_Player_Reminder_List_Res)value, source);
            // Keys 38 to 40 are top-level messages without nested entries, one key each.
            case 38: return ReadGS2C_Potting_Push_Res((rennotia.GS2C_Potting_Push_Res)value, source);
            case 39: return ReadGS2C_Power_Love_Receive_Res((rennotia.GS2C_Power_Love_Receive_Res)value, source);
            case 40: return ReadGS2C_Push_Info_Res((rennotia.GS2C_Push_Info_Res)value, source);
            // RoleCurrentLife at 41 is nested in GS2C_Quit_Copy_Res, which follows at 42.
            case 41: return ReadRoleCurrentLife((rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)value, source);
            case 42: return ReadGS2C_Quit_Copy_Res((rennotia.GS2C_Quit_Copy_Res)value, source);
            // ReadNPCFall, ReadBaseInfo, ReadItemInfo and ReadCopyFall are overloads: the cast
            // chooses which one runs, so keys 43 to 46, 48 to 51 and 56 to 59 each reach the
            // reader for their own parent message even though the method names match.
            case 43: return ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, source);
            // Each raid block nests two levels deep and lists the innermost types first: the three
            // members of CopyFall, then CopyFall, then the message itself, as 43 to 45, 46 and 47
            // here.
            case 44: return ReadBaseInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, source);
            case 45: return ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, source);
            case 46: return ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)value, source);
            case 47: return ReadGS2C_Raid_Accelerate_Res((rennotia.GS2C_Raid_Accelerate_Res)value, source);
            // The GetRaid block repeats the same five-entry layout at 48 to 52, exactly five keys
            // after the Accelerate block. So key 48 reads the GetRaid NPCFall where key 43 reads
            // the Accelerate one.
            case 48: return ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, source);
            case 49: return ReadBaseInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, source);
            case 50: return ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, source);
            case 51: return ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)value, source);
            case 52: return ReadGS2C_Raid_GetRaid_Res((rennotia.GS2C_Raid_GetRaid_Res)value, source);
            // Keys 53 to 55 are three raid messages with no nested entries, sitting between the
            // second and third CopyFall blocks.
            case 53: return ReadGS2C_Raid_GetStatus_Res((rennotia.GS2C_Raid_GetStatus_Res)value, source);
            case 54: return ReadGS2C_Raid_IsShow_Res((rennotia.GS2C_Raid_IsShow_Res)value, source);
            case 55: return ReadGS2C_Raid_Start_Res((rennotia.GS2C_Raid_Start_Res)value, source);
            // The Stop block is the third copy of the layout, at 56 to 60. That makes twelve keys
            // in all that call the four shared overload names, each reaching the reader for its
            // own message type.
            case 56: return ReadNPCFall((rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, source);
            case 57: return ReadBaseInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, source);
            case 58: return ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, source);
            case 59: return ReadCopyFall((rennotia.GS2C_Raid_Stop_Res.CopyFall)value, source);
            case 60: return ReadGS2C_Raid_Stop_Res((rennotia.GS2C_Raid_Stop_Res)value, source);
            // GS2C_Random_Copy_Chest_Res lists two nested types here, at 61 and 62, before itself
            // at 63. Its nested enum FallGroupTreasureType is not in this group; it sits at 100.
            case 61: return ReadGeneralPackUseItemRes((rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, source);
            case 62: return ReadRoleWarShip((rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)value, source);
            case 63: return ReadGS2C_Random_Copy_Chest_Res((rennotia.GS2C_Random_Copy_Chest_Res)value, source);
            case 64: return ReadGS2C_Rank_Info_Res((rennotia.GS2C_Rank_Info_Res)value, source);
            // Rank_Detail at 65 is a top-level type placed between two rank messages, just before
            // GS2C_Rank_List_Res at 66.
            case 65: return ReadRank_Detail((rennotia.Rank_Detail)value, source);
            case 66: return ReadGS2C_Rank_List_Res((rennotia.GS2C_Rank_List_Res)value, source);
            // Keys 67 to 83 are plain messages with no nested types, so each takes exactly one
            // key.
            case 67: return ReadGS2C_Rank_Package_Send_Res((rennotia.GS2C_Rank_Package_Send_Res)value, source);
            case 68: return ReadGS2C_Rank_Promotion_Res((rennotia.GS2C_Rank_Promotion_Res)value, source);
            case 69: return ReadGS2C_Rank_Worship_Res((rennotia.GS2C_Rank_Worship_Res)value, source);
            case 70: return ReadGS2C_Rank_Worship_Reward_Res((rennotia.GS2C_Rank_Worship_Reward_Res)value, source);
            case 71: return ReadGS2C_Read_Email_Res((rennotia.GS2C_Read_Email_Res)value, source);
            case 72: return ReadGS2C_Read_Push_Res((rennotia.GS2C_Read_Push_Res)value, source);
            case 73: return ReadGS2C_Receive_Daily_Reward_Res((rennotia.GS2C_Receive_Daily_Reward_Res)value, source);
            case 74: return ReadGS2C_Receive_Ingot_Package_Res((rennotia.GS2C_Receive_Ingot_Package_Res)value, source);
            case 75: return ReadGS2C_Receive_Liveness_Reward_Res((rennotia.GS2C_Receive_Liveness_Reward_Res)value, source);
            case 76: return ReadGS2C_Receive_Login_Package_Res((rennotia.GS2C_Receive_Login_Package_Res)value, source);
            case 77: return ReadGS2C_Receive_Rank_Package_Res((rennotia.GS2C_Receive_Rank_Package_Res)value, source);
            case 78: return ReadGS2C_Recharge_Add_Res((rennotia.GS2C_Recharge_Add_Res)value, source);
            case 79: return ReadGS2C_Recharge_Update_State_Res((rennotia.GS2C_Recharge_Update_State_Res)value, source);
            case 80: return ReadGS2C_Reconnection_Res((rennotia.GS2C_Reconnection_Res)value, source);
            case 81: return ReadGS2C_Refresh_Girl_Dream_Res((rennotia.GS2C_Refresh_Girl_Dream_Res)value, source);
            case 82: return ReadGS2C_Role_Level_Up_Res((rennotia.GS2C_Role_Level_Up_Res)value, source);
            case 83: return ReadGS2C_Room_Buy_Res((rennotia.GS2C_Room_Buy_Res)value, source);
            // Role_Room at 84 and its container at 85 follow the nested-first pairing.
            case 84: return ReadRole_Room((rennotia.GS2C_Room_Info_Res.Role_Room)value, source);
            case 85: return ReadGS2C_Room_Info_Res((rennotia.GS2C_Room_Info_Res)value, source);
            case 86: return ReadGS2C_Room_Interactive_Res((rennotia.GS2C_Room_Interactive_Res)value, source);
            case 87: return ReadGS2C_Room_InviteOrChangeGirl_Res((rennotia.GS2C_Room_InviteOrChangeGirl_Res)value, source);
            case 88: return ReadGS2C_Room_Level_Up_Res((rennotia.GS2C_Room_Level_Up_Res)value, source);
            case 89: return ReadGS2C_Room_ReEnergy_Res((rennotia.GS2C_Room_ReEnergy_Res)value, source);
            case 90: return ReadGS2C_Room_ReLove_Res((rennotia.GS2C_Room_ReLove_Res)value, source);
            case 91: return ReadGS2C_Room_SaveRoomId_Res((rennotia.GS2C_Room_SaveRoomId_Res)value, source);
            // Readseed keeps the lower-case name of the nested type seed. Key 92 pairs with its
            // container at 93.
            case 92: return Readseed((rennotia.GS2C_Room_Seed_Get_Res.seed)value, source);
            case 93: return ReadGS2C_Room_Seed_Get_Res((rennotia.GS2C_Room_Seed_Get_Res)value, source);
            case 94: return ReadGS2C_Save_Magic_Slot_Res((rennotia.GS2C_Save_Magic_Slot_Res)value, source);
            // From 95 on, the entries leave the GS2C naming run. BI_Chat_Detail is read here at
            // 95, but its nested BI_Chat_Message sits at 102, after it, so the nested-first
            // grouping does not hold in this tail.
            case 95: return ReadBI_Chat_Detail((rennotia.BI_Chat_Detail)value, source);
            case 96: return ReadBI_Chat_Player((rennotia.BI_Chat_Player)value, source);
            case 97: return ReadBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, source);
            // Company_Info at 98 and Player_Company_Info at 99 are top-level rennotia types, not
            // nested in GS2C_Player_Company_Info_Res at 30.
            case 98: return ReadCompany_Info((rennotia.Company_Info)value, source);
            case 99: return ReadPlayer_Company_Info((rennotia.Player_Company_Info)value, source);
            // This key skips the direct cast because its type is an enum and the incoming value
            // may be null.
            case 100: return ReadFallGroupTreasureTypeOrDefault(value, source);
            // Keys 101 to 103 follow the enum. A new type added at the end would take key 104 and
            // needs both a case 104 here and a typeof entry as the last array element.
            case 101: return ReadMagic_Slot((rennotia.Magic_Slot)value, source);
            // Like FallGroupTreasureType at 100, BI_Chat_Message comes after its container. The
            // cast still names the full nested path, so the type being read is fixed by that path
            // and not by where it sits.
            case 102: return ReadBI_Chat_Message((rennotia.BI_Chat_Detail.BI_Chat_Message)value, source);
            // 103 is the highest key. Key 104 and above, and any negative key, fall through to
            // default.
            case 103: return ReadDepartment_Info((rennotia.Department_Info)value, source);
            // An unregistered key returns null rather than throwing, leaving the caller to decide
            // how to treat a type this model does not handle.
            default: return null;
        }
    }
    /// <summary>
    /// Reads a FallGroupTreasureType when the incoming value may be null, keeping the null case out
    /// of the switch in Deserialize.
    /// </summary>
    internal static object ReadFallGroupTreasureTypeOrDefault(object value, ProtoReader source)
    {
        // Key 100 is the only key routed through this helper because its type is a value type, an
        // enum, which cannot be unboxed from null the way the other cases cast their reference
        // types.
        if (value != null)
        {
            // Unboxing copies the enum out of value, so the reader works on that copy and the
            // caller's boxed object is left as it was.
            return ReadFallGroupTreasureType((rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, source);
        }
        // A null value means the caller has no existing instance, so the reader starts from the
        // enum's default and the read result is what gets returned; casting null to the value type
        // would throw instead.
        return ReadFallGroupTreasureType(default(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), source);
    }
    /// <summary>
    /// Sets up the type table that the keys in Deserialize index into.
    /// </summary>
    public MySerialize9()
    {
        // The order of this array is the key mapping itself: entry n is the type read by case n in
        // Deserialize, so only append at the end or renumber both lists together.
        knownTypes = new Type[] {
            typeof(rennotia.C2GS_Notify_Add_Inform_Res),
            typeof(rennotia.GS2C_Notify_Add_Res),
            typeof(rennotia.GS2C_Notify_Del_Res),
            typeof(rennotia.GS2C_Notify_Del_Role_Res),
            typeof(rennotia.GS2C_Notify_Get_Cache_Res),
            typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res),
            typeof(rennotia.GS2C_Notify_Read_Res),
            typeof(rennotia.GS2C_Notify_Send_Res),
            typeof(rennotia.GS2C_Notify_System_Send_Res),
            typeof(rennotia.GS2C_Package_Login_Check_Res),
            typeof(rennotia.GS2C_Pay_Add_Order_Res),
            typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res),
            typeof(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info),
            typeof(rennotia.GS2C_Pay_Card_Month_Res),
            typeof(rennotia.GS2C_Pay_Confirm_Notify_Res),
            typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res),
            typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo),
            typeof(rennotia.GS2C_Pay_Get_Goods_Res),
            typeof(rennotia.GS2C_Pay_Get_Order_Res),
            typeof(rennotia.GS2C_Pay_Get_Status_Res),
            typeof(rennotia.GS2C_Pay_GooglePlay_Res),
            typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy),
            typeof(rennotia.GS2C_Pay_Identy_List_Res),
            typeof(rennotia.GS2C_Pay_Notify_Status_Res),
            typeof(rennotia.GS2C_Pay_Order_Log_Res),
            typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res),
            typeof(rennotia.GS2C_Pk_Result_Res),
            typeof(rennotia.GS2C_Player_Beginners_Res),
            typeof(rennotia.GS2C_Player_Beginner_Finish_Res),
            typeof(rennotia.PlayerCheckResult),
            typeof(rennotia.GS2C_Player_Company_Info_Res),
            typeof(rennotia.GS2C_Player_Daily_Info_Res.DaliyTask),
            typeof(rennotia.GS2C_Player_Daily_Info_Res),
            typeof(rennotia.GS2C_Player_Feed_Back_Res),
            typeof(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp),
            typeof(rennotia.GS2C_Player_Job_Exp_Res),
            typeof(rennotia.GS2C_Player_Reminder_List_Res.Record),
            typeof(rennotia.GS2C_Player_Reminder_List_Res),
            typeof(rennotia.GS2C_Potting_Push_Res),
            typeof(rennotia.GS2C_Power_Love_Receive_Res),
            typeof(rennotia.GS2C_Push_Info_Res),
            typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife),
            typeof(rennotia.GS2C_Quit_Copy_Res),
            typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall),
            typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo),
            typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo),
            typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall),
            typeof(rennotia.GS2C_Raid_Accelerate_Res),
            typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall),
            typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo),
            typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo),
            typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall),
            typeof(rennotia.GS2C_Raid_GetRaid_Res),
            typeof(rennotia.GS2C_Raid_GetStatus_Res),
            typeof(rennotia.GS2C_Raid_IsShow_Res),
            typeof(rennotia.GS2C_Raid_Start_Res),
            typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall),
            typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo),
            typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo),
            typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall),
            typeof(rennotia.GS2C_Raid_Stop_Res),
            typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes),
            typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip),
            typeof(rennotia.GS2C_Random_Copy_Chest_Res),
            typeof(rennotia.GS2C_Rank_Info_Res),
            typeof(rennotia.Rank_Detail),
            typeof(rennotia.GS2C_Rank_List_Res),
            typeof(rennotia.GS2C_Rank_Package_Send_Res),
            typeof(rennotia.GS2C_Rank_Promotion_Res),
            typeof(rennotia.GS2C_Rank_Worship_Res),
            typeof(rennotia.GS2C_Rank_Worship_Reward_Res),
            typeof(rennotia.GS2C_Read_Email_Res),
            typeof(rennotia.GS2C_Read_Push_Res),
            typeof(rennotia.GS2C_Receive_Daily_Reward_Res),
            typeof(rennotia.GS2C_Receive_Ingot_Package_Res),
            typeof(rennotia.GS2C_Receive_Liveness_Reward_Res),
            typeof(rennotia.GS2C_Receive_Login_Package_Res),
            typeof(rennotia.GS2C_Receive_Rank_Package_Res),
            typeof(rennotia.GS2C_Recharge_Add_Res),
            typeof(rennotia.GS2C_Recharge_Update_State_Res),
            typeof(rennotia.GS2C_Reconnection_Res),
            typeof(rennotia.GS2C_Refresh_Girl_Dream_Res),
            typeof(rennotia.GS2C_Role_Level_Up_Res),
            typeof(rennotia.GS2C_Room_Buy_Res),
            typeof(rennotia.GS2C_Room_Info_Res.Role_Room),
            typeof(rennotia.GS2C_Room_Info_Res),
            typeof(rennotia.GS2C_Room_Interactive_Res),
            typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res),
            typeof(rennotia.GS2C_Room_Level_Up_Res),
            typeof(rennotia.GS2C_Room_ReEnergy_Res),
            typeof(rennotia.GS2C_Room_ReLove_Res),
            typeof(rennotia.GS2C_Room_SaveRoomId_Res),
            typeof(rennotia.GS2C_Room_Seed_Get_Res.seed),
            typeof(rennotia.GS2C_Room_Seed_Get_Res),
            typeof(rennotia.GS2C_Save_Magic_Slot_Res),
            typeof(rennotia.BI_Chat_Detail),
            typeof(rennotia.BI_Chat_Player),
            typeof(rennotia.BI_Pay_HandselResources_Mes),
            typeof(rennotia.Company_Info),
            typeof(rennotia.Player_Company_Info),
            typeof(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType),
            typeof(rennotia.Magic_Slot),
            typeof(rennotia.BI_Chat_Detail.BI_Chat_Message),
            typeof(rennotia.Department_Info),
        };
    }
}
