using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize5 : TypeModel
{
    /// <summary>
    /// Rebuilds an Enter_Game_Req from the wire, or merges into the given instance when it is not
    /// null. The object is only created once the first field arrives, so a caller's existing
    /// instance is kept and filled in place.
    /// </summary>
    private static Enter_Game_Req ReadEnter_Game_Req(Enter_Game_Req instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may come in any order, and if a field is repeated, the last value wins.
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			// NoteObject registers the new object with the reader before any field is set, so
			// protobuf-net reference tracking sees it as soon as it exists.
			case 1: if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.roleId = source.ReadInt64();
				break;
			case 2: if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.deviceModel = source.ReadInt32();
				break;
			case 3: if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.serverId = source.ReadInt32();
				break;
			case 4: if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.isGM = source.ReadBoolean();
				break;
			// Unknown field numbers are skipped rather than rejected, so a message from a newer
			// peer with extra fields still parses. The object is still created, so the result is
			// never null.
			default: if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		// An empty body has no fields and never enters the loop, so this creates a default object.
		// Callers always get a non-null result.
		if(instance == null) { var tmp = new Enter_Game_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    /// <summary>
    /// Writes fields in ascending number order. errorCode is always sent, even when 0. Booleans are
    /// only sent when true, and playerRole is only sent when not null. A reader treats a missing
    /// field as 0, false or null, so nothing is lost.
    /// </summary>
    private static void WriteEnter_Game_Res(Enter_Game_Res instance, ProtoWriter dest)
    {
        // Only the exact type is allowed. A derived instance would need subtype data that this
        // method cannot write, so it throws instead of writing a partial message.
        if(instance.GetType() != typeof(Enter_Game_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Game_Res),instance.GetType());
		int tmpcode;
		tmpcode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Negative Int32 values are sign-extended as a varint and take 10 bytes. For example, an
		// errorCode of -1 costs 10 bytes, while 0 costs 1 byte.
		ProtoWriter.WriteInt32(tmpcode, dest);
		bool tmpcode_2;
		tmpcode_2 = instance.isFirst;
		if(tmpcode_2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmpcode_2, dest);
		}
		Player_Role tmpcode_3;
		tmpcode_3 = instance.playerRole;
		if(null != tmpcode_3)
		{
			// The nested message uses WireType.String, which means it is length-prefixed.
			// StartSubItem reserves the prefix, and EndSubItem fills it in once the body length is
			// known. The two calls must stay paired.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token_tmpcode_3 = ProtoWriter.StartSubItem(tmpcode_3, dest);
			WritePlayer_Role(tmpcode_3, dest);
			ProtoWriter.EndSubItem(token_tmpcode_3, dest);
		}
		bool tmpcode_5;
		tmpcode_5 = instance.isActive;
		if(tmpcode_5)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmpcode_5, dest);
		}
		bool tmpcode_6;
		tmpcode_6 = instance.closeAppstore;
		if(tmpcode_6)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmpcode_6, dest);
		}
    }
    private static Enter_Game_Res ReadEnter_Game_Res(Enter_Game_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.errorCode = source.ReadInt32();
				break;
			case 2: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.isFirst = source.ReadBoolean();
				break;
			case 3: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				// The existing playerRole is passed in, so a repeated field 3 merges into it
				// instead of replacing it. The field is only assigned when a non-null result comes
				// back.
				var tmp_3_dft = instance.playerRole;
				// StartSubItem limits the reader to the length-prefixed body. EndSubItem checks
				// that the body was fully consumed and restores the outer limit.
				SubItemToken readertk_3 = ProtoReader.StartSubItem(source);
				var tmp_3 = ReadPlayer_Role(tmp_3_dft, source);
				ProtoReader.EndSubItem(readertk_3, source);
				if(null != tmp_3) instance.playerRole = tmp_3;				
				break;
			case 4: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.isActive = source.ReadBoolean();
				break;
			case 5: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.closeAppstore = source.ReadBoolean();
				break;
			default: if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Enter_Game_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    /// <summary>
    /// seaId is always written, including 0.
    /// </summary>
    private static void WriteEnter_Port_Req(Enter_Port_Req instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Enter_Port_Req))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Port_Req),instance.GetType());
		int tmpcode;
		tmpcode = instance.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmpcode, dest);
    }
    private static Enter_Port_Req ReadEnter_Port_Req(Enter_Port_Req instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var tmp = new Enter_Port_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.seaId = source.ReadInt32();
				break;
			default: if(instance == null) { var tmp = new Enter_Port_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Enter_Port_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    /// <summary>
    /// errorCode is always written. seaPort is only written when it is set.
    /// </summary>
    private static void WriteEnter_Port_Res(Enter_Port_Res instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Enter_Port_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Port_Res),instance.GetType());
		int tmpcode;
		tmpcode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmpcode, dest);
		Sea_Port tmpcode_2;
		tmpcode_2 = instance.seaPort;
		if(null != tmpcode_2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token_tmpcode_2 = ProtoWriter.StartSubItem(tmpcode_2, dest);
			WriteSea_Port(tmpcode_2, dest);
			ProtoWriter.EndSubItem(token_tmpcode_2, dest);
		}
    }
    private static Enter_Port_Res ReadEnter_Port_Res(Enter_Port_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var tmp = new Enter_Port_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.errorCode = source.ReadInt32();
				break;
			case 2: if(instance == null) { var tmp = new Enter_Port_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				// Merges into any existing seaPort, in the same way as playerRole in
				// Enter_Game_Res.
				var tmp_2_dft = instance.seaPort;
				SubItemToken readertk_2 = ProtoReader.StartSubItem(source);
				var tmp_2 = ReadSea_Port(tmp_2_dft, source);
				ProtoReader.EndSubItem(readertk_2, source);
				if(null != tmp_2) instance.seaPort = tmp_2;				
				break;
			default: if(instance == null) { var tmp = new Enter_Port_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Enter_Port_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    /// <summary>
    /// The request has no fields, so its body is empty and only the exact-type check runs.
    /// </summary>
    private static void WriteEquipment_Clear_Cooling_Req(Equipment_Clear_Cooling_Req instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Equipment_Clear_Cooling_Req))
			TypeModel.ThrowUnexpectedSubtype(typeof(Equipment_Clear_Cooling_Req),instance.GetType());
    }
    /// <summary>
    /// There are no known fields, so every field is skipped. The result is always a fresh or
    /// passed-in object, never null.
    /// </summary>
    private static Equipment_Clear_Cooling_Req ReadEquipment_Clear_Cooling_Req(Equipment_Clear_Cooling_Req instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			default: if(instance == null) { var tmp = new Equipment_Clear_Cooling_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Equipment_Clear_Cooling_Req(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    private static void WriteEquipment_Clear_Cooling_Res(Equipment_Clear_Cooling_Res instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Equipment_Clear_Cooling_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Equipment_Clear_Cooling_Res),instance.GetType());
		int tmpcode;
		tmpcode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tmpcode, dest);
    }
    private static Equipment_Clear_Cooling_Res ReadEquipment_Clear_Cooling_Res(Equipment_Clear_Cooling_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var tmp = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.errorCode = source.ReadInt32();
				break;
			default: if(instance == null) { var tmp = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
    /// <summary>
    /// Maps each AccountType member to a fixed wire number from 0 to 4, independent of the enum's
    /// numeric values. Changing a number here breaks compatibility with the other side. Any other
    /// value throws instead of writing a number the reader would reject.
    /// </summary>
    private static void WriteAccountType(Login_Req.AccountType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(value)
        {
        	case Login_Req.AccountType.Device_Uniquely_ID: ProtoWriter.WriteInt32(0, dest); break;
			case Login_Req.AccountType.OWN_ACCOUNT: ProtoWriter.WriteInt32(1, dest); break;
			case Login_Req.AccountType.DORDANO_ACCOUNT: ProtoWriter.WriteInt32(2, dest); break;
			case Login_Req.AccountType.WEIBO_ACCOUNT: ProtoWriter.WriteInt32(3, dest); break;
			case Login_Req.AccountType.FACEBOOK_ACCOUNT: ProtoWriter.WriteInt32(4, dest); break;
			default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// The token parameter is not read. The wire number alone picks the result, using the same 0 to
    /// 4 table as WriteAccountType. Any other number throws.
    /// </summary>
    private static Login_Req.AccountType ReadAccountType(Login_Req.AccountType token, ProtoReader source)
    {
        Login_Req.AccountType retval = default(Login_Req.AccountType);
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
        	case 0: retval = Login_Req.AccountType.Device_Uniquely_ID; break;
			case 1: retval = Login_Req.AccountType.OWN_ACCOUNT; break;
			case 2: retval = Login_Req.AccountType.DORDANO_ACCOUNT; break;
			case 3: retval = Login_Req.AccountType.WEIBO_ACCOUNT; break;
			case 4: retval = Login_Req.AccountType.FACEBOOK_ACCOUNT; break;
			default: source.ThrowEnumException(typeof(Login_Req.AccountType), wireValue); break;
        }
        return retval;
    }
    /// <summary>
    /// roleId is always written as an Int64 varint. The int fields are skipped when 0, and the
    /// nested messages are skipped when null. A reader gives them these same defaults, so nothing
    /// is lost.
    /// </summary>
    private static void WritePlayer_Role(Player_Role instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Player_Role))
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role),instance.GetType());
		long tmpcode_1;
		tmpcode_1 = instance.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(tmpcode_1, dest);
		int tmpcode_2;
		tmpcode_2 = instance.portId;
		if((int)tmpcode_2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpcode_2, dest);
		}
		Player_Role.Player_Role_Base tmpcode_3;
		tmpcode_3 = instance.playerRoleBase;
		if(null != tmpcode_3)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token_tmpcode_3 = ProtoWriter.StartSubItem(tmpcode_3, dest);
			WritePlayer_Role_Base(tmpcode_3, dest);
			ProtoWriter.EndSubItem(token_tmpcode_3, dest);
		}
		Player_Role.Player_Role_Wealth tmpcode_4;
		tmpcode_4 = instance.playerRoleWealth;
		if(null != tmpcode_4)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token_tmpcode_4 = ProtoWriter.StartSubItem(tmpcode_4, dest);
			WritePlayer_Role_Wealth(tmpcode_4, dest);
			ProtoWriter.EndSubItem(token_tmpcode_4, dest);
		}
		Player_Role.Player_Role_Degree tmpcode_5;
		tmpcode_5 = instance.playerRoleDegree;
		if(null != tmpcode_5)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token_tmpcode_5 = ProtoWriter.StartSubItem(tmpcode_5, dest);
			WritePlayer_Role_Degree(tmpcode_5, dest);
			ProtoWriter.EndSubItem(token_tmpcode_5, dest);
		}
		Player_Role.Player_Role_Vip tmpcode_6;
		tmpcode_6 = instance.playerRoleVip;
		if(null != tmpcode_6)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token_tmpcode_6 = ProtoWriter.StartSubItem(tmpcode_6, dest);
			WritePlayer_Role_Vip(tmpcode_6, dest);
			ProtoWriter.EndSubItem(token_tmpcode_6, dest);
		}
		Player_Role.Player_Role_Rank tmpcode_7;
		tmpcode_7 = instance.playerRoleRank;
		if(null != tmpcode_7)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token_tmpcode_7 = ProtoWriter.StartSubItem(tmpcode_7, dest);
			WritePlayer_Role_Rank(tmpcode_7, dest);
			ProtoWriter.EndSubItem(token_tmpcode_7, dest);
		}
		int tmpcode_8;
		tmpcode_8 = instance.modifyTon;
		if((int)tmpcode_8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpcode_8, dest);
		}
		Player_Role.Player_Role_Girl tmpcode_9;
		tmpcode_9 = instance.playerRoleGirl;
		if(null != tmpcode_9)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token_tmpcode_9 = ProtoWriter.StartSubItem(tmpcode_9, dest);
			WritePlayer_Role_Girl(tmpcode_9, dest);
			ProtoWriter.EndSubItem(token_tmpcode_9, dest);
		}
		int tmpcode_10;
		tmpcode_10 = instance.buildingId;
		if((int)tmpcode_10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpcode_10, dest);
		}
		// Each list element is written with its own field 11 header, not as one packed block. A
		// null list writes nothing, and an empty list also writes nothing. A reader cannot tell
		// the two apart.
		IList tmpcode_11;
		tmpcode_11 = instance.roleEquipmentList;
		if(null != tmpcode_11)
			foreach(Item_Pack tmpcode_11_loopA in tmpcode_11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken token_tmpcode_11_loopA = ProtoWriter.StartSubItem(tmpcode_11_loopA, dest);
				WriteItem_Pack(tmpcode_11_loopA, dest);
				ProtoWriter.EndSubItem(token_tmpcode_11_loopA, dest);
			}
		int tmpcode_12;
		tmpcode_12 = instance.roomId;
		if((int)tmpcode_12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmpcode_12, dest);
		}
		Player_Role.Player_Role_Company tmpcode_13;
		tmpcode_13 = instance.playerCompany;
		if(null != tmpcode_13)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			SubItemToken token_tmpcode_13 = ProtoWriter.StartSubItem(tmpcode_13, dest);
			WritePlayer_Role_Company(tmpcode_13, dest);
			ProtoWriter.EndSubItem(token_tmpcode_13, dest);
		}
    }
    /// <summary>
    /// Nested message fields merge into existing values. The list in field 11 is added to, not
    /// cleared, so reading into an existing instance can append duplicate equipment entries.
    /// </summary>
    private static Player_Role ReadPlayer_Role(Player_Role instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.roleId = source.ReadInt64();
				break;
			case 2: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.portId = source.ReadInt32();
				break;
			case 3: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_3_dft = instance.playerRoleBase;
				SubItemToken readertk_3 = ProtoReader.StartSubItem(source);
				var tmp_3 = ReadPlayer_Role_Base(tmp_3_dft, source);
				ProtoReader.EndSubItem(readertk_3, source);
				if(null != tmp_3) instance.playerRoleBase = tmp_3;				
				break;
			case 4: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_4_dft = instance.playerRoleWealth;
				SubItemToken readertk_4 = ProtoReader.StartSubItem(source);
				var tmp_4 = ReadPlayer_Role_Wealth(tmp_4_dft, source);
				ProtoReader.EndSubItem(readertk_4, source);
				if(null != tmp_4) instance.playerRoleWealth = tmp_4;				
				break;
			case 5: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_5_dft = instance.playerRoleDegree;
				SubItemToken readertk_5 = ProtoReader.StartSubItem(source);
				var tmp_5 = ReadPlayer_Role_Degree(tmp_5_dft, source);
				ProtoReader.EndSubItem(readertk_5, source);
				if(null != tmp_5) instance.playerRoleDegree = tmp_5;				
				break;
			case 6: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_6_dft = instance.playerRoleVip;
				SubItemToken readertk_6 = ProtoReader.StartSubItem(source);
				var tmp_6 = ReadPlayer_Role_Vip(tmp_6_dft, source);
				ProtoReader.EndSubItem(readertk_6, source);
				if(null != tmp_6) instance.playerRoleVip = tmp_6;				
				break;
			case 7: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_7_dft = instance.playerRoleRank;
				SubItemToken readertk_7 = ProtoReader.StartSubItem(source);
				var tmp_7 = ReadPlayer_Role_Rank(tmp_7_dft, source);
				ProtoReader.EndSubItem(readertk_7, source);
				if(null != tmp_7) instance.playerRoleRank = tmp_7;				
				break;
			case 8: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.modifyTon = source.ReadInt32();
				break;
			case 9: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_9_dft = instance.playerRoleGirl;
				SubItemToken readertk_9 = ProtoReader.StartSubItem(source);
				var tmp_9 = ReadPlayer_Role_Girl(tmp_9_dft, source);
				ProtoReader.EndSubItem(readertk_9, source);
				if(null != tmp_9) instance.playerRoleGirl = tmp_9;				
				break;
			case 10: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.buildingId = source.ReadInt32();
				break;
			case 11: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_11_lst = instance.roleEquipmentList;
				if(tmp_11_lst == null) { tmp_11_lst = new List<Item_Pack>(); }
				// Remembers the field number so the loop below can take every directly following
				// field 11 entry in one pass.
				int fieldNumberUsed_11 = source.FieldNumber;
				do{
					SubItemToken readertk_11 = ProtoReader.StartSubItem(source);
					// Each element is read into a new Item_Pack (null is passed in), so elements
					// never merge with each other.
					var tmp_11 = ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(readertk_11, source);
					tmp_11_lst.Add(tmp_11);
				}while(source.TryReadFieldHeader(fieldNumberUsed_11));
				break;
			case 12: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				instance.roomId = source.ReadInt32();
				break;
			case 13: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				var tmp_13_dft = instance.playerCompany;
				SubItemToken readertk_13 = ProtoReader.StartSubItem(source);
				var tmp_13 = ReadPlayer_Role_Company(tmp_13_dft, source);
				ProtoReader.EndSubItem(readertk_13, source);
				if(null != tmp_13) instance.playerCompany = tmp_13;				
				break;
			default: if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var tmp = new Player_Role(); ProtoReader.NoteObject(tmp, source); instance = tmp; } 
		return instance;
	}
}
