/*
 * Reads and writes protobuf-net messages for entering the game, entering a port, clearing
 * equipment cooldowns, the login account type and the player role record. Each Write method first
 * checks the exact runtime type. It then emits field headers and values in ascending field-number
 * order, calling the matching Write method inside a length-prefixed sub-item for nested messages
 * and list items. Each Read method loops over incoming field headers, creates its target object
 * the first time it needs one and registers it with the reader. It decodes nested messages by
 * recursing into the matching Read method between StartSubItem and EndSubItem. A Read and Write
 * pair must agree on field numbers and wire types, because that pairing alone defines the byte
 * layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize5 : TypeModel
{
    /// <summary>
    /// Builds or fills an Enter_Game_Req from the reader: fields 1 to 4 set roleId (a 64-bit
    /// value), deviceModel, serverId and isGM, and any other field number is skipped. A non-null
    /// instance passed in is updated in place, so fields missing from the stream keep their earlier
    /// values.
    /// </summary>
    private static Enter_Game_Req ReadEnter_Game_Req(Enter_Game_Req instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message or sub-item has no more fields,
        // which ends the loop. Each case consumes exactly one value, so the next header read lines
        // up with the stream.
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			// The object is created lazily in every case and registered with NoteObject, so the
			// reader knows which instance is being built. The same guard repeats for each field
			// number.
			case 1: if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.roleId = source.ReadInt64();
				break;
			case 2: if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.deviceModel = source.ReadInt32();
				break;
			case 3: if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.serverId = source.ReadInt32();
				break;
			case 4: if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.isGM = source.ReadBoolean();
				break;
			// Unknown field numbers still create the instance. SkipField then discards the value
			// according to its wire type, so a sender that adds fields does not break this reader.
			default: if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		// Reached with a null instance only when the stream held no fields at all, so an empty
		// message returns a default object instead of null.
		if(instance == null) { var created = new Enter_Game_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Writes an Enter_Game_Res. errorCode is always written, even when it is zero. The three
    /// booleans are written only when true, and playerRole only when non-null, so a reader sees
    /// false or null for anything left out.
    /// </summary>
    private static void WriteEnter_Game_Res(Enter_Game_Res instance, ProtoWriter dest)
    {
        // Only exactly Enter_Game_Res is accepted, and a derived type throws here. The extra
        // members of a derived type have no field numbers in this layout.
        if(instance.GetType() != typeof(Enter_Game_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Game_Res),instance.GetType());
		int errorCode;
		errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool isFirst;
		isFirst = instance.isFirst;
		if(isFirst)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFirst, dest);
		}
		Player_Role playerRole;
		playerRole = instance.playerRole;
		if(null != playerRole)
		{
			// WireType.String marks a length-delimited field. StartSubItem and EndSubItem bracket
			// the nested WritePlayer_Role output so the writer can record its length, and the
			// token must be ended on the same writer.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken playerRoleToken = ProtoWriter.StartSubItem(playerRole, dest);
			WritePlayer_Role(playerRole, dest);
			ProtoWriter.EndSubItem(playerRoleToken, dest);
		}
		bool isActive;
		isActive = instance.isActive;
		if(isActive)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isActive, dest);
		}
		bool closeAppstore;
		closeAppstore = instance.closeAppstore;
		if(closeAppstore)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(closeAppstore, dest);
		}
    }
    /// <summary>
    /// Mirrors WriteEnter_Game_Res: field numbers 1 to 5 map back to the same members, and unknown
    /// numbers are skipped.
    /// </summary>
    private static Enter_Game_Res ReadEnter_Game_Res(Enter_Game_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.errorCode = source.ReadInt32();
				break;
			case 2: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.isFirst = source.ReadBoolean();
				break;
			case 3: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				// The existing nested role is handed to ReadPlayer_Role, so a repeated field 3 in
				// the stream merges into it rather than replacing it. StartSubItem limits that
				// call to the nested message's own bytes.
				var existingPlayerRole = instance.playerRole;
				SubItemToken playerRoleToken = ProtoReader.StartSubItem(source);
				var playerRole = ReadPlayer_Role(existingPlayerRole, source);
				ProtoReader.EndSubItem(playerRoleToken, source);
				// The reference is replaced only when the nested read returned an object.
				// ReadPlayer_Role's final guard means it returns one even for an empty
				// sub-message.
				if(null != playerRole) instance.playerRole = playerRole;				
				break;
			case 4: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.isActive = source.ReadBoolean();
				break;
			case 5: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.closeAppstore = source.ReadBoolean();
				break;
			default: if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var created = new Enter_Game_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Enter_Port_Req has a single field. seaId is written unconditionally, so a zero seaId still
    /// produces field 1 with the value 0.
    /// </summary>
    private static void WriteEnter_Port_Req(Enter_Port_Req instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Enter_Port_Req))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Port_Req),instance.GetType());
		int seaId;
		seaId = instance.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(seaId, dest);
    }
    private static Enter_Port_Req ReadEnter_Port_Req(Enter_Port_Req instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var created = new Enter_Port_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.seaId = source.ReadInt32();
				break;
			default: if(instance == null) { var created = new Enter_Port_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var created = new Enter_Port_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Writes errorCode unconditionally first. seaPort follows as a nested length-delimited message
    /// only when it is present.
    /// </summary>
    private static void WriteEnter_Port_Res(Enter_Port_Res instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Enter_Port_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Enter_Port_Res),instance.GetType());
		int errorCode;
		errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		Sea_Port seaPort;
		seaPort = instance.seaPort;
		if(null != seaPort)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken seaPortToken = ProtoWriter.StartSubItem(seaPort, dest);
			WriteSea_Port(seaPort, dest);
			ProtoWriter.EndSubItem(seaPortToken, dest);
		}
    }
    private static Enter_Port_Res ReadEnter_Port_Res(Enter_Port_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var created = new Enter_Port_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.errorCode = source.ReadInt32();
				break;
			case 2: if(instance == null) { var created = new Enter_Port_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				// Uses the same merge pattern as playerRole: the current seaPort is passed in and
				// is replaced only by a non-null result.
				var existingSeaPort = instance.seaPort;
				SubItemToken seaPortToken = ProtoReader.StartSubItem(source);
				var seaPort = ReadSea_Port(existingSeaPort, source);
				ProtoReader.EndSubItem(seaPortToken, source);
				if(null != seaPort) instance.seaPort = seaPort;				
				break;
			default: if(instance == null) { var created = new Enter_Port_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var created = new Enter_Port_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Equipment_Clear_Cooling_Req carries no fields. Writing it emits nothing after the type
    /// check, so its encoded body is empty.
    /// </summary>
    private static void WriteEquipment_Clear_Cooling_Req(Equipment_Clear_Cooling_Req instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Equipment_Clear_Cooling_Req))
			TypeModel.ThrowUnexpectedSubtype(typeof(Equipment_Clear_Cooling_Req),instance.GetType());
    }
    /// <summary>
    /// With no known fields, every header falls to the default case and is skipped. An empty body
    /// reaches the final guard and still yields a new object.
    /// </summary>
    private static Equipment_Clear_Cooling_Req ReadEquipment_Clear_Cooling_Req(Equipment_Clear_Cooling_Req instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			default: if(instance == null) { var created = new Equipment_Clear_Cooling_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var created = new Equipment_Clear_Cooling_Req(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Only errorCode is encoded, as field 1, and it is written even when zero.
    /// </summary>
    private static void WriteEquipment_Clear_Cooling_Res(Equipment_Clear_Cooling_Res instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Equipment_Clear_Cooling_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(Equipment_Clear_Cooling_Res),instance.GetType());
		int errorCode;
		errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
    }
    private static Equipment_Clear_Cooling_Res ReadEquipment_Clear_Cooling_Res(Equipment_Clear_Cooling_Res instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var created = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.errorCode = source.ReadInt32();
				break;
			default: if(instance == null) { var created = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		if(instance == null) { var created = new Equipment_Clear_Cooling_Res(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
    /// <summary>
    /// Writes an AccountType as field 1 with a fixed integer per member; for example,
    /// FACEBOOK_ACCOUNT becomes 4. The switch maps by member name, so these wire numbers do not
    /// depend on the enum's own numeric values. Any value outside the five listed members throws.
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
    /// Reverses WriteAccountType: wire values 0 to 4 map back to the five members, so 2 gives
    /// DORDANO_ACCOUNT. The token parameter is unused. Only the value is read here, so the caller
    /// must already have consumed the field header.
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
    /// Writes a Player_Role with fields 1 to 13 in ascending order. roleId is always written.
    /// portId, modifyTon, buildingId and roomId are omitted when zero. Each nested part (base,
    /// wealth, degree, vip, rank, girl, company) is written only when non-null, each through its
    /// own Write method inside a sub-item.
    /// </summary>
    private static void WritePlayer_Role(Player_Role instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Player_Role))
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role),instance.GetType());
		long roleId;
		roleId = instance.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleId, dest);
		int portId;
		portId = instance.portId;
		// Zero is the protobuf default for an int32, so leaving the field out reads back as 0 on
		// the other side. The same rule applies to modifyTon, buildingId and roomId below.
		if((int)portId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(portId, dest);
		}
		Player_Role.Player_Role_Base playerRoleBase;
		playerRoleBase = instance.playerRoleBase;
		if(null != playerRoleBase)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken playerRoleBaseToken = ProtoWriter.StartSubItem(playerRoleBase, dest);
			WritePlayer_Role_Base(playerRoleBase, dest);
			ProtoWriter.EndSubItem(playerRoleBaseToken, dest);
		}
		Player_Role.Player_Role_Wealth playerRoleWealth;
		playerRoleWealth = instance.playerRoleWealth;
		if(null != playerRoleWealth)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken playerRoleWealthToken = ProtoWriter.StartSubItem(playerRoleWealth, dest);
			WritePlayer_Role_Wealth(playerRoleWealth, dest);
			ProtoWriter.EndSubItem(playerRoleWealthToken, dest);
		}
		Player_Role.Player_Role_Degree playerRoleDegree;
		playerRoleDegree = instance.playerRoleDegree;
		if(null != playerRoleDegree)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken playerRoleDegreeToken = ProtoWriter.StartSubItem(playerRoleDegree, dest);
			WritePlayer_Role_Degree(playerRoleDegree, dest);
			ProtoWriter.EndSubItem(playerRoleDegreeToken, dest);
		}
		Player_Role.Player_Role_Vip playerRoleVip;
		playerRoleVip = instance.playerRoleVip;
		if(null != playerRoleVip)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken playerRoleVipToken = ProtoWriter.StartSubItem(playerRoleVip, dest);
			WritePlayer_Role_Vip(playerRoleVip, dest);
			ProtoWriter.EndSubItem(playerRoleVipToken, dest);
		}
		Player_Role.Player_Role_Rank playerRoleRank;
		playerRoleRank = instance.playerRoleRank;
		if(null != playerRoleRank)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken playerRoleRankToken = ProtoWriter.StartSubItem(playerRoleRank, dest);
			WritePlayer_Role_Rank(playerRoleRank, dest);
			ProtoWriter.EndSubItem(playerRoleRankToken, dest);
		}
		int modifyTon;
		modifyTon = instance.modifyTon;
		if((int)modifyTon != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(modifyTon, dest);
		}
		Player_Role.Player_Role_Girl playerRoleGirl;
		playerRoleGirl = instance.playerRoleGirl;
		if(null != playerRoleGirl)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken playerRoleGirlToken = ProtoWriter.StartSubItem(playerRoleGirl, dest);
			WritePlayer_Role_Girl(playerRoleGirl, dest);
			ProtoWriter.EndSubItem(playerRoleGirlToken, dest);
		}
		int buildingId;
		buildingId = instance.buildingId;
		if((int)buildingId != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(buildingId, dest);
		}
		// A null list writes nothing, and so does an empty one. Elements are not packed: each
		// Item_Pack gets its own field 11 header and length-prefixed body. The foreach casts every
		// element to Item_Pack, so an element of another type throws.
		IList roleEquipmentList;
		roleEquipmentList = instance.roleEquipmentList;
		if(null != roleEquipmentList)
			foreach(Item_Pack itemPack in roleEquipmentList)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken itemPackToken = ProtoWriter.StartSubItem(itemPack, dest);
				WriteItem_Pack(itemPack, dest);
				ProtoWriter.EndSubItem(itemPackToken, dest);
			}
		int roomId;
		roomId = instance.roomId;
		if((int)roomId != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roomId, dest);
		}
		Player_Role.Player_Role_Company playerCompany;
		playerCompany = instance.playerCompany;
		if(null != playerCompany)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			SubItemToken playerCompanyToken = ProtoWriter.StartSubItem(playerCompany, dest);
			WritePlayer_Role_Company(playerCompany, dest);
			ProtoWriter.EndSubItem(playerCompanyToken, dest);
		}
    }
    /// <summary>
    /// Reads a Player_Role with merge semantics: scalar fields overwrite, and nested parts are read
    /// into any object already present. Fields that do not appear in the stream are left as they
    /// were on a passed-in instance.
    /// </summary>
    private static Player_Role ReadPlayer_Role(Player_Role instance, ProtoReader source)
    {
        int fieldNumber;
        // Field numbers may arrive in any order or repeat; each occurrence is handled as it comes,
        // and a later scalar value wins over an earlier one.
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.roleId = source.ReadInt64();
				break;
			case 2: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.portId = source.ReadInt32();
				break;
			case 3: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleBase = instance.playerRoleBase;
				SubItemToken playerRoleBaseToken = ProtoReader.StartSubItem(source);
				var playerRoleBase = ReadPlayer_Role_Base(existingPlayerRoleBase, source);
				ProtoReader.EndSubItem(playerRoleBaseToken, source);
				if(null != playerRoleBase) instance.playerRoleBase = playerRoleBase;				
				break;
			case 4: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleWealth = instance.playerRoleWealth;
				SubItemToken playerRoleWealthToken = ProtoReader.StartSubItem(source);
				var playerRoleWealth = ReadPlayer_Role_Wealth(existingPlayerRoleWealth, source);
				ProtoReader.EndSubItem(playerRoleWealthToken, source);
				if(null != playerRoleWealth) instance.playerRoleWealth = playerRoleWealth;				
				break;
			case 5: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleDegree = instance.playerRoleDegree;
				SubItemToken playerRoleDegreeToken = ProtoReader.StartSubItem(source);
				var playerRoleDegree = ReadPlayer_Role_Degree(existingPlayerRoleDegree, source);
				ProtoReader.EndSubItem(playerRoleDegreeToken, source);
				if(null != playerRoleDegree) instance.playerRoleDegree = playerRoleDegree;				
				break;
			case 6: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleVip = instance.playerRoleVip;
				SubItemToken playerRoleVipToken = ProtoReader.StartSubItem(source);
				var playerRoleVip = ReadPlayer_Role_Vip(existingPlayerRoleVip, source);
				ProtoReader.EndSubItem(playerRoleVipToken, source);
				if(null != playerRoleVip) instance.playerRoleVip = playerRoleVip;				
				break;
			case 7: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleRank = instance.playerRoleRank;
				SubItemToken playerRoleRankToken = ProtoReader.StartSubItem(source);
				var playerRoleRank = ReadPlayer_Role_Rank(existingPlayerRoleRank, source);
				ProtoReader.EndSubItem(playerRoleRankToken, source);
				if(null != playerRoleRank) instance.playerRoleRank = playerRoleRank;				
				break;
			case 8: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.modifyTon = source.ReadInt32();
				break;
			case 9: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerRoleGirl = instance.playerRoleGirl;
				SubItemToken playerRoleGirlToken = ProtoReader.StartSubItem(source);
				var playerRoleGirl = ReadPlayer_Role_Girl(existingPlayerRoleGirl, source);
				ProtoReader.EndSubItem(playerRoleGirlToken, source);
				if(null != playerRoleGirl) instance.playerRoleGirl = playerRoleGirl;				
				break;
			case 10: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.buildingId = source.ReadInt32();
				break;
			case 11: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				// Decoded items go into the list taken from the instance, and a new
				// List<Item_Pack> is made locally when that is null.
				var roleEquipmentList = instance.roleEquipmentList;
				if(roleEquipmentList == null) { roleEquipmentList = new List<Item_Pack>(); }
				// The number of the header just read is kept so the loop below can recognise
				// further items of the same repeated field.
				int repeatedFieldNumber = source.FieldNumber;
				do{
					SubItemToken itemPackToken = ProtoReader.StartSubItem(source);
					// Each element is read starting from null, so every wire entry becomes its own
					// Item_Pack instead of merging into an earlier one.
					var itemPack = ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(itemPackToken, source);
					roleEquipmentList.Add(itemPack);
				}while(source.TryReadFieldHeader(repeatedFieldNumber));
				break;
			case 12: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				instance.roomId = source.ReadInt32();
				break;
			case 13: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				var existingPlayerCompany = instance.playerCompany;
				SubItemToken playerCompanyToken = ProtoReader.StartSubItem(source);
				// Company data is field 13 and follows the same merge-then-assign pattern as the
				// other nested parts.
				var playerCompany = ReadPlayer_Role_Company(existingPlayerCompany, source);
				ProtoReader.EndSubItem(playerCompanyToken, source);
				if(null != playerCompany) instance.playerCompany = playerCompany;				
				break;
			default: if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
				source.SkipField();
				break;
		}}
		// Covers a Player_Role sub-message with no fields, so the nested read in Enter_Game_Res
		// still receives an object.
		if(instance == null) { var created = new Player_Role(); ProtoReader.NoteObject(created, source); instance = created; } 
		return instance;
	}
}
