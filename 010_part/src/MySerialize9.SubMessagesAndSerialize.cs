/*
 * Holds hand-written protobuf-net read and write routines for a few message types, plus the
 * key-based dispatch that sends any known object to its writer. GetKeyImpl turns a Type into an
 * integer key by its index in knownTypes. Serialize switches on that key, casts the object and
 * calls the matching Write method. Each writer emits field headers with fixed field numbers and
 * wire types. Each reader loops over field headers until none remain, fills an existing instance
 * or creates one on demand, and skips fields it does not know.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// Reads one varint as an Int32 and maps it to the enum member with that wire number. The
	/// accepted numbers are sparse (1–4, 11–13, 21–22), so 0, 5 or 14 all fall through to the throw
	/// below. The incoming value argument plays no part in the result.
	/// </summary>
	private static GS2C_Random_Copy_Chest_Res.FallGroupTreasureType ReadFallGroupTreasureType(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoReader source)
	{
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
		// Placing default first does not change matching; it only leaves the switch so unmatched
		// numbers reach the exception.
		default: break;
		case 1: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing;
		case 2: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup;
		case 3: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair;
		case 4: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines;
		case 11: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer;
		case 12: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer;
		case 13: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer;
		case 21: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking;
		case 22: return GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip;
		}
		// Any wire number without a case ends here; ThrowEnumException reports the enum type and
		// the offending number, and C# still needs a return on this path.
		source.ThrowEnumException(typeof(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), wireValue);
		return default(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType);
	}
	/// <summary>
	/// Writes Magic_Slot as two varint fields. Both fields are always written, even when zero, so
	/// slotId 0 still produces header 1 followed by a 0 byte. The exact-type check rejects subclass
	/// instances instead of writing them as the base type.
	/// </summary>
	private static void WriteMagic_Slot(Magic_Slot instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(Magic_Slot)) TypeModel.ThrowUnexpectedSubtype(typeof(Magic_Slot), instance.GetType());

		int num_slotId = (int)(instance.slotId);
		// Field 1, varint encoding; a negative slotId is written through WriteInt32 like any other
		// int.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num_slotId, dest);
		int num_magicId = (int)(instance.magicId);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num_magicId, dest);
	}
	/// <summary>
	/// Merges fields into the instance passed in, or creates one when it is null. ReadFieldHeader
	/// returns 0 or less at the end of the message, which ends the loop. A field repeated on the
	/// wire overwrites the earlier value, so the last one read wins.
	/// </summary>
	private static Magic_Slot ReadMagic_Slot(Magic_Slot instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// The instance is created on first use and registered with NoteObject before any field
			// is assigned, so the reader tracks the new object while it is being filled.
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new Magic_Slot(), source); } instance.slotId = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new Magic_Slot(), source); } instance.magicId = (int)source.ReadInt32(); break;
			// Unknown field numbers are skipped, but the instance is still created, so a message
			// holding only unknown fields yields an object rather than null.
			default: if (instance == null) { ProtoReader.NoteObject(instance = new Magic_Slot(), source); } source.SkipField(); break;
			}
		}
		// An empty message, with no headers at all, still returns a new default Magic_Slot instead
		// of null.
		if (instance == null) { ProtoReader.NoteObject(instance = new Magic_Slot(), source); }
		return instance;
	}
	/// <summary>
	/// Unlike Magic_Slot, every field here is written only when it differs from its default. An
	/// instance with a null message and all numbers zero therefore writes no bytes at all.
	/// </summary>
	private static void WriteBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(BI_Chat_Detail.BI_Chat_Message)) TypeModel.ThrowUnexpectedSubtype(typeof(BI_Chat_Detail.BI_Chat_Message), instance.GetType());

		string field_message = instance.message;
		// Null and empty strings are both omitted. On reading, a missing field 1 leaves message at
		// whatever the instance already held.
		if(field_message != null && field_message != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(field_message, dest); };

		long num_sendTime = (long)(instance.sendTime);
		// sendTime goes out as an Int64 varint; a negative value occupies the full ten varint
		// bytes.
		if(num_sendTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(num_sendTime, dest);};

		int num_flashId = (int)(instance.flashId);
		if(num_flashId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(num_flashId, dest);};

		long num_talkId = (long)(instance.talkId);
		if(num_talkId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(num_talkId, dest);};

		long num_chatId = (long)(instance.chatId);
		if(num_chatId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt64(num_chatId, dest);};
	}
	/// <summary>
	/// Same lazy-create-and-merge loop as ReadMagic_Slot, with fields 1–5 matching the numbers
	/// WriteBI_Chat_Message uses.
	/// </summary>
	private static BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// The null check keeps any existing message value when ReadString yields null; an
			// empty string on the wire is assigned as empty.
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } string field_message = source.ReadString(); if(field_message != null) { instance.message = field_message; }; break;
			// Fields 2, 4 and 5 are read as Int64 to match the writer; reading them as Int32 would
			// misinterpret values above the int range.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } instance.sendTime = (long)source.ReadInt64(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } instance.flashId = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } instance.talkId = (long)source.ReadInt64(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } instance.chatId = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new BI_Chat_Detail.BI_Chat_Message(), source); }
		return instance;
	}
	/// <summary>
	/// Like WriteMagic_Slot, writes both fields unconditionally, so zero values still appear on the
	/// wire.
	/// </summary>
	private static void WriteDepartment_Info(Department_Info instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(Department_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(Department_Info), instance.GetType());

		int num_departmentId = (int)(instance.departmentId);
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num_departmentId, dest);
		int num_departmentGrade = (int)(instance.departmentGrade);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num_departmentGrade, dest);
	}
	/// <summary>
	/// Reads fields 1 and 2 into departmentId and departmentGrade, skips anything else, and returns
	/// a default instance for an empty message.
	/// </summary>
	private static Department_Info ReadDepartment_Info(Department_Info instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new Department_Info(), source); } instance.departmentId = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new Department_Info(), source); } instance.departmentGrade = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new Department_Info(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new Department_Info(), source); }
		return instance;
	}

	/// <summary>
	/// Array.IndexOf compares Type objects for equality, so only an exact type in knownTypes
	/// matches; a subclass or unlisted type gives -1.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf(knownTypes, type);
	}
	/// <summary>
	/// Dispatches on the key and casts value to the type expected for that case. If the object does
	/// not match the key's type, the cast throws before anything is written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		switch(key)
		{
		// Keys with no case, including -1 from GetKeyImpl, fall here and write nothing without any
		// error.
		default: break;
		case 0: WriteC2GS_Notify_Add_Inform_Res((C2GS_Notify_Add_Inform_Res) value, dest); break;
		case 1: WriteGS2C_Notify_Add_Res((GS2C_Notify_Add_Res) value, dest); break;
		case 2: WriteGS2C_Notify_Del_Res((GS2C_Notify_Del_Res) value, dest); break;
		case 3: WriteGS2C_Notify_Del_Role_Res((GS2C_Notify_Del_Role_Res) value, dest); break;
		case 4: WriteGS2C_Notify_Get_Cache_Res((GS2C_Notify_Get_Cache_Res) value, dest); break;
		case 5: WriteGS2C_Notify_Get_Cache_Target_Res((GS2C_Notify_Get_Cache_Target_Res) value, dest); break;
		case 6: WriteGS2C_Notify_Read_Res((GS2C_Notify_Read_Res) value, dest); break;
		case 7: WriteGS2C_Notify_Send_Res((GS2C_Notify_Send_Res) value, dest); break;
		case 8: WriteGS2C_Notify_System_Send_Res((GS2C_Notify_System_Send_Res) value, dest); break;
		case 9: WriteGS2C_Package_Login_Check_Res((GS2C_Package_Login_Check_Res) value, dest); break;
		case 10: WriteGS2C_Pay_Add_Order_Res((GS2C_Pay_Add_Order_Res) value, dest); break;
		case 11: WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res((GS2C_Pay_Get_Appstore_Receipt_Status_Res) value, dest); break;
		// Nested types such as Card_Month_Reward_Info get their own keys and writers, dispatched
		// the same way as top-level messages.
		case 12: WriteCard_Month_Reward_Info((GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info) value, dest); break;
		case 13: WriteGS2C_Pay_Card_Month_Res((GS2C_Pay_Card_Month_Res) value, dest); break;
		case 14: WriteGS2C_Pay_Confirm_Notify_Res((GS2C_Pay_Confirm_Notify_Res) value, dest); break;
		case 15: WriteGS2C_Pay_Get_Dordano_Status_Res((GS2C_Pay_Get_Dordano_Status_Res) value, dest); break;
		case 16: WritePayGoodInfo((GS2C_Pay_Get_Goods_Res.PayGoodInfo) value, dest); break;
		case 17: WriteGS2C_Pay_Get_Goods_Res((GS2C_Pay_Get_Goods_Res) value, dest); break;
		case 18: WriteGS2C_Pay_Get_Order_Res((GS2C_Pay_Get_Order_Res) value, dest); break;
		case 19: WriteGS2C_Pay_Get_Status_Res((GS2C_Pay_Get_Status_Res) value, dest); break;
		case 20: WriteGS2C_Pay_GooglePlay_Res((GS2C_Pay_GooglePlay_Res) value, dest); break;
		case 21: WritePay_Identy((GS2C_Pay_Identy_List_Res.Pay_Identy) value, dest); break;
		case 22: WriteGS2C_Pay_Identy_List_Res((GS2C_Pay_Identy_List_Res) value, dest); break;
		case 23: WriteGS2C_Pay_Notify_Status_Res((GS2C_Pay_Notify_Status_Res) value, dest); break;
		case 24: WriteGS2C_Pay_Order_Log_Res((GS2C_Pay_Order_Log_Res) value, dest); break;
		case 25: WriteGS2C_Pay_Send_Status_Notify_Res((GS2C_Pay_Send_Status_Notify_Res) value, dest); break;
		case 26: WriteGS2C_Pk_Result_Res((GS2C_Pk_Result_Res) value, dest); break;
		case 27: WriteGS2C_Player_Beginners_Res((GS2C_Player_Beginners_Res) value, dest); break;
		case 28: WriteGS2C_Player_Beginner_Finish_Res((GS2C_Player_Beginner_Finish_Res) value, dest); break;
		case 29: WritePlayerCheckResult((PlayerCheckResult) value, dest); break;
		case 30: WriteGS2C_Player_Company_Info_Res((GS2C_Player_Company_Info_Res) value, dest); break;
		case 31: WriteDaliyTask((GS2C_Player_Daily_Info_Res.DaliyTask) value, dest); break;
		case 32: WriteGS2C_Player_Daily_Info_Res((GS2C_Player_Daily_Info_Res) value, dest); break;
		case 33: WriteGS2C_Player_Feed_Back_Res((GS2C_Player_Feed_Back_Res) value, dest); break;
		case 34: WriteJob_Exp((GS2C_Player_Job_Exp_Res.Job_Exp) value, dest); break;
		case 35: WriteGS2C_Player_Job_Exp_Res((GS2C_Player_Job_Exp_Res) value, dest); break;
		case 36: WriteRecord((GS2C_Player_Reminder_List_Res.Record) value, dest); break;
		case 37: WriteGS2C_Player_Reminder_List_Res((GS2C_Player_Reminder_List_Res) value, dest); break;
		case 38: WriteGS2C_Potting_Push_Res((GS2C_Potting_Push_Res) value, dest); break;
		case 39: WriteGS2C_Power_Love_Receive_Res((GS2C_Power_Love_Receive_Res) value, dest); break;
		case 40: WriteGS2C_Push_Info_Res((GS2C_Push_Info_Res) value, dest); break;
		case 41: WriteRoleCurrentLife((GS2C_Quit_Copy_Res.RoleCurrentLife) value, dest); break;
		case 42: WriteGS2C_Quit_Copy_Res((GS2C_Quit_Copy_Res) value, dest); break;
		// WriteNPCFall, WriteBaseInfo, WriteItemInfo and WriteCopyFall are overloads; the cast
		// chooses which one runs. Keys 43–46, 48–51 and 56–59 therefore reach different writers
		// for the CopyFall types nested in three different responses.
		case 43: WriteNPCFall((GS2C_Raid_Accelerate_Res.CopyFall.NPCFall) value, dest); break;
		case 44: WriteBaseInfo((GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo) value, dest); break;
		case 45: WriteItemInfo((GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo) value, dest); break;
		case 46: WriteCopyFall((GS2C_Raid_Accelerate_Res.CopyFall) value, dest); break;
		case 47: WriteGS2C_Raid_Accelerate_Res((GS2C_Raid_Accelerate_Res) value, dest); break;
		case 48: WriteNPCFall((GS2C_Raid_GetRaid_Res.CopyFall.NPCFall) value, dest); break;
		case 49: WriteBaseInfo((GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo) value, dest); break;
		case 50: WriteItemInfo((GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo) value, dest); break;
		case 51: WriteCopyFall((GS2C_Raid_GetRaid_Res.CopyFall) value, dest); break;
		case 52: WriteGS2C_Raid_GetRaid_Res((GS2C_Raid_GetRaid_Res) value, dest); break;
		case 53: WriteGS2C_Raid_GetStatus_Res((GS2C_Raid_GetStatus_Res) value, dest); break;
		case 54: WriteGS2C_Raid_IsShow_Res((GS2C_Raid_IsShow_Res) value, dest); break;
		case 55: WriteGS2C_Raid_Start_Res((GS2C_Raid_Start_Res) value, dest); break;
		case 56: WriteNPCFall((GS2C_Raid_Stop_Res.CopyFall.NPCFall) value, dest); break;
		case 57: WriteBaseInfo((GS2C_Raid_Stop_Res.CopyFall.BaseInfo) value, dest); break;
		case 58: WriteItemInfo((GS2C_Raid_Stop_Res.CopyFall.ItemInfo) value, dest); break;
		case 59: WriteCopyFall((GS2C_Raid_Stop_Res.CopyFall) value, dest); break;
		case 60: WriteGS2C_Raid_Stop_Res((GS2C_Raid_Stop_Res) value, dest); break;
		case 61: WriteGeneralPackUseItemRes((GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes) value, dest); break;
		case 62: WriteRoleWarShip((GS2C_Random_Copy_Chest_Res.RoleWarShip) value, dest); break;
		case 63: WriteGS2C_Random_Copy_Chest_Res((GS2C_Random_Copy_Chest_Res) value, dest); break;
		case 64: WriteGS2C_Rank_Info_Res((GS2C_Rank_Info_Res) value, dest); break;
		case 65: WriteRank_Detail((Rank_Detail) value, dest); break;
		case 66: WriteGS2C_Rank_List_Res((GS2C_Rank_List_Res) value, dest); break;
		case 67: WriteGS2C_Rank_Package_Send_Res((GS2C_Rank_Package_Send_Res) value, dest); break;
		case 68: WriteGS2C_Rank_Promotion_Res((GS2C_Rank_Promotion_Res) value, dest); break;
		case 69: WriteGS2C_Rank_Worship_Res((GS2C_Rank_Worship_Res) value, dest); break;
		case 70: WriteGS2C_Rank_Worship_Reward_Res((GS2C_Rank_Worship_Reward_Res) value, dest); break;
		case 71: WriteGS2C_Read_Email_Res((GS2C_Read_Email_Res) value, dest); break;
		case 72: WriteGS2C_Read_Push_Res((GS2C_Read_Push_Res) value, dest); break;
		case 73: WriteGS2C_Receive_Daily_Reward_Res((GS2C_Receive_Daily_Reward_Res) value, dest); break;
		case 74: WriteGS2C_Receive_Ingot_Package_Res((GS2C_Receive_Ingot_Package_Res) value, dest); break;
		case 75: WriteGS2C_Receive_Liveness_Reward_Res((GS2C_Receive_Liveness_Reward_Res) value, dest); break;
		case 76: WriteGS2C_Receive_Login_Package_Res((GS2C_Receive_Login_Package_Res) value, dest); break;
		case 77: WriteGS2C_Receive_Rank_Package_Res((GS2C_Receive_Rank_Package_Res) value, dest); break;
		case 78: WriteGS2C_Recharge_Add_Res((GS2C_Recharge_Add_Res) value, dest); break;
		case 79: WriteGS2C_Recharge_Update_State_Res((GS2C_Recharge_Update_State_Res) value, dest); break;
		case 80: WriteGS2C_Reconnection_Res((GS2C_Reconnection_Res) value, dest); break;
		case 81: WriteGS2C_Refresh_Girl_Dream_Res((GS2C_Refresh_Girl_Dream_Res) value, dest); break;
		case 82: WriteGS2C_Role_Level_Up_Res((GS2C_Role_Level_Up_Res) value, dest); break;
		case 83: WriteGS2C_Room_Buy_Res((GS2C_Room_Buy_Res) value, dest); break;
		case 84: WriteRole_Room((GS2C_Room_Info_Res.Role_Room) value, dest); break;
		case 85: WriteGS2C_Room_Info_Res((GS2C_Room_Info_Res) value, dest); break;
		case 86: WriteGS2C_Room_Interactive_Res((GS2C_Room_Interactive_Res) value, dest); break;
		case 87: WriteGS2C_Room_InviteOrChangeGirl_Res((GS2C_Room_InviteOrChangeGirl_Res) value, dest); break;
		case 88: WriteGS2C_Room_Level_Up_Res((GS2C_Room_Level_Up_Res) value, dest); break;
		case 89: WriteGS2C_Room_ReEnergy_Res((GS2C_Room_ReEnergy_Res) value, dest); break;
		case 90: WriteGS2C_Room_ReLove_Res((GS2C_Room_ReLove_Res) value, dest); break;
		case 91: WriteGS2C_Room_SaveRoomId_Res((GS2C_Room_SaveRoomId_Res) value, dest); break;
		case 92: Writeseed((GS2C_Room_Seed_Get_Res.seed) value, dest); break;
		case 93: WriteGS2C_Room_Seed_Get_Res((GS2C_Room_Seed_Get_Res) value, dest); break;
		case 94: WriteGS2C_Save_Magic_Slot_Res((GS2C_Save_Magic_Slot_Res) value, dest); break;
		case 95: WriteBI_Chat_Detail((BI_Chat_Detail) value, dest); break;
		case 96: WriteBI_Chat_Player((BI_Chat_Player) value, dest); break;
		case 97: WriteBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes) value, dest); break;
		case 98: WriteCompany_Info((Company_Info) value, dest); break;
		case 99: WritePlayer_Company_Info((Player_Company_Info) value, dest); break;
		// The cast unboxes the boxed enum, so value must be exactly that enum type; a plain boxed
		// int would fail the cast.
		case 100: WriteFallGroupTreasureType((GS2C_Random_Copy_Chest_Res.FallGroupTreasureType) value, dest); break;
		// Keys 101–103 dispatch to the writers defined above, so a change to their field layouts
		// affects every message written through this path.
		case 101: WriteMagic_Slot((Magic_Slot) value, dest); break;
		case 102: WriteBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message) value, dest); break;
		case 103: WriteDepartment_Info((Department_Info) value, dest); break;
		}
	}
}
