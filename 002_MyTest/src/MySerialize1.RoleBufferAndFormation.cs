/*
 * Hand-written protobuf encoding for a set of role-related types: Write methods emit numbered
 * field headers and values in a fixed order, and Read methods loop over incoming field headers and
 * switch on the field number. Nested messages and list elements sit between a
 * StartSubItem/EndSubItem pair, which bounds the length-prefixed bytes so a nested Read stops at
 * its own end. Every reader creates its target only when it sees the first field, registers it
 * with NoteObject, skips unknown field numbers, and still returns a new instance for an empty
 * message. Some writers leave out fields that hold a default value, so the matching readers must
 * accept those fields being absent.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : TypeModel {
	/// <summary>
	/// Decodes a Player_Role, merging into value when one is passed and allocating one otherwise.
	/// Scalars are assigned straight from the reader. Each nested sub-object (fields 3 to 7, 9 and
	/// 13) is read by its own Read method, which receives the object the role already holds. Field
	/// 11 is a repeated list.
	/// </summary>
	private static global::rennotia.Player_Role ReadPlayer_Role(global::rennotia.Player_Role value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 when the current message or sub-item is used up, which ends
		// the loop; any positive value is the field number of the next entry.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The same create-if-null block opens every case, so the role exists before any
				// field is stored into it, whichever field happens to come first in the stream.
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					// The new instance is registered with the reader before any field is read into
					// it, and so before any nested reads start.
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				// Field 1 is decoded as a 64-bit varint, while fields 2, 8, 10 and 12 are read as
				// 32-bit integers.
				value.roleId = source.ReadInt64();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				value.portId = source.ReadInt32();
				break;
			case 3:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				// The current sub-object is handed to ReadPlayer_Role_Base so that its fields
				// merge into it. If field 3 appears twice, the second occurrence updates the same
				// object rather than replacing it.
				global::rennotia.Player_Role.Player_Role_Base playerRoleBase = value.playerRoleBase;
				// StartSubItem reads the length prefix and limits the reader to that many bytes.
				// EndSubItem must be called with the same token to restore the outer limit, or the
				// outer loop would read the wrong bytes.
				SubItemToken token5 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Base player_Role_Base = ReadPlayer_Role_Base(playerRoleBase, source);
				ProtoReader.EndSubItem(token5, source);
				// A null result leaves the existing sub-object untouched, so the role's field only
				// changes when the nested read produced an object.
				if (player_Role_Base != null)
				{
					target.playerRoleBase = player_Role_Base;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				global::rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = value.playerRoleWealth;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Wealth player_Role_Wealth = ReadPlayer_Role_Wealth(playerRoleWealth, source);
				ProtoReader.EndSubItem(token4, source);
				if (player_Role_Wealth != null)
				{
					target.playerRoleWealth = player_Role_Wealth;
				}
				break;
			}
			case 5:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				global::rennotia.Player_Role.Player_Role_Degree playerRoleDegree = value.playerRoleDegree;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Degree player_Role_Degree = ReadPlayer_Role_Degree(playerRoleDegree, source);
				ProtoReader.EndSubItem(token3, source);
				if (player_Role_Degree != null)
				{
					target.playerRoleDegree = player_Role_Degree;
				}
				break;
			}
			case 6:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role obj = value;
				global::rennotia.Player_Role.Player_Role_Vip playerRoleVip = value.playerRoleVip;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Vip player_Role_Vip = ReadPlayer_Role_Vip(playerRoleVip, source);
				ProtoReader.EndSubItem(token, source);
				if (player_Role_Vip != null)
				{
					obj.playerRoleVip = player_Role_Vip;
				}
				break;
			}
			case 7:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				global::rennotia.Player_Role.Player_Role_Rank playerRoleRank = value.playerRoleRank;
				SubItemToken token6 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Rank player_Role_Rank = ReadPlayer_Role_Rank(playerRoleRank, source);
				ProtoReader.EndSubItem(token6, source);
				if (player_Role_Rank != null)
				{
					target.playerRoleRank = player_Role_Rank;
				}
				break;
			}
			case 8:
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				value.modifyTon = source.ReadInt32();
				break;
			case 9:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				global::rennotia.Player_Role.Player_Role_Girl playerRoleGirl = value.playerRoleGirl;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Girl player_Role_Girl = ReadPlayer_Role_Girl(playerRoleGirl, source);
				ProtoReader.EndSubItem(token2, source);
				if (player_Role_Girl != null)
				{
					target.playerRoleGirl = player_Role_Girl;
				}
				break;
			}
			case 10:
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				value.buildingId = source.ReadInt32();
				break;
			case 11:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				List<global::rennotia.Item_Pack> roleEquipmentList = value.roleEquipmentList;
				if (roleEquipmentList == null)
				{
					roleEquipmentList = new List<global::rennotia.Item_Pack>();
				}
				// The field number is captured so the do/while loop below can keep consuming
				// entries while the next header still carries the same number. For example, three
				// field-11 entries in a row are read in one pass through this case.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					// Null is passed so each list element is decoded into a fresh Item_Pack rather
					// than merged into an earlier one.
					global::rennotia.Item_Pack item = ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(token7, source);
					// TryReadFieldHeader in the loop condition only consumes the next header when
					// its number matches fieldNumber. A different field is left for the outer
					// ReadFieldHeader to pick up.
					roleEquipmentList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 12:
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				value.roomId = source.ReadInt32();
				break;
			case 13:
			{
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				global::rennotia.Player_Role target = value;
				global::rennotia.Player_Role.Player_Role_Company playerCompany = value.playerCompany;
				SubItemToken token8 = ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role.Player_Role_Company player_Role_Company = ReadPlayer_Role_Company(playerCompany, source);
				ProtoReader.EndSubItem(token8, source);
				if (player_Role_Company != null)
				{
					target.playerCompany = player_Role_Company;
				}
				break;
			}
			default:
				if (value == null)
				{
					global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
					ProtoReader.NoteObject(player_Role, source);
					value = player_Role;
				}
				// Unknown field numbers are skipped according to their wire type, so data with
				// extra fields still decodes. Even then, the role is created first.
				source.SkipField();
				break;
			}
		}
		// An empty message, or one made only of skipped fields, still yields a new registered
		// Player_Role rather than null.
		if (value == null)
		{
			global::rennotia.Player_Role player_Role = new global::rennotia.Player_Role();
			ProtoReader.NoteObject(player_Role, source);
			value = player_Role;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_Buffer as up to four varint fields. obj must be non-null, since GetType is
	/// called on it before anything is written.
	/// </summary>
	private static void WriteRole_Buffer(global::rennotia.Role_Buffer obj, ProtoWriter dest)
	{
		// Only the exact Role_Buffer type is accepted; a subclass instance throws instead of being
		// silently written as its base type.
		if (((object)obj).GetType() != typeof(global::rennotia.Role_Buffer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Buffer), ((object)obj).GetType());
		}
		bool isAdd = obj.isAdd;
		// Fields 1 and 2 are always written, even when they hold false or 0. For example, isAdd =
		// false still produces header byte 0x08 followed by 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAdd, dest);
		int bufferId = obj.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferId, dest);
		int bufferRemoveTime = obj.bufferRemoveTime;
		// A value of -1 means the field is not written at all. With bufferRemoveTime = 30, the
		// writer emits header 0x18, which is field 3 with wire type 0, and then varint 30. With
		// -1, nothing is emitted, and the reader leaves bufferRemoveTime at whatever the object
		// already held.
		if (bufferRemoveTime != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bufferRemoveTime, dest);
		}
		int bufferRemoveCount = obj.bufferRemoveCount;
		if (bufferRemoveCount != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bufferRemoveCount, dest);
		}
	}
	/// <summary>
	/// Decodes a Role_Buffer from the fields written by WriteRole_Buffer. Fields 3 and 4 may be
	/// absent because the writer omits -1, so after the loop they keep their prior or constructed
	/// values.
	/// </summary>
	private static global::rennotia.Role_Buffer ReadRole_Buffer(global::rennotia.Role_Buffer value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
					ProtoReader.NoteObject(role_Buffer, source);
					value = role_Buffer;
				}
				// Booleans are read from varints, and the writer encodes them the same way.
				value.isAdd = source.ReadBoolean();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
					ProtoReader.NoteObject(role_Buffer, source);
					value = role_Buffer;
				}
				value.bufferId = source.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
					ProtoReader.NoteObject(role_Buffer, source);
					value = role_Buffer;
				}
				value.bufferRemoveTime = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
					ProtoReader.NoteObject(role_Buffer, source);
					value = role_Buffer;
				}
				value.bufferRemoveCount = source.ReadInt32();
				break;
			default:
				if (value == null)
				{
					global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
					ProtoReader.NoteObject(role_Buffer, source);
					value = role_Buffer;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_Buffer role_Buffer = new global::rennotia.Role_Buffer();
			ProtoReader.NoteObject(role_Buffer, source);
			value = role_Buffer;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_Formation_Location as two always-present fields: a 32-bit id in field 1 and a
	/// 64-bit id in field 2. obj must be non-null.
	/// </summary>
	private static void WriteRole_Formation_Location(global::rennotia.Role_Formation_Location obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::rennotia.Role_Formation_Location))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Location), ((object)obj).GetType());
		}
		int roleFormationLocationId = obj.roleFormationLocationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationLocationId, dest);
		// Field 2 is written with WriteInt64 and must be read back with ReadInt64; decoding it as
		// 32-bit would lose the upper bits of large ids.
		long roleWarShipId = obj.roleWarShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleWarShipId, dest);
	}
	/// <summary>
	/// Decodes a Role_Formation_Location, creating it on the first field seen. Missing fields keep
	/// whatever value the object starts with.
	/// </summary>
	private static global::rennotia.Role_Formation_Location ReadRole_Formation_Location(global::rennotia.Role_Formation_Location value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_Formation_Location role_Formation_Location = new global::rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(role_Formation_Location, source);
					value = role_Formation_Location;
				}
				value.roleFormationLocationId = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_Formation_Location role_Formation_Location = new global::rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(role_Formation_Location, source);
					value = role_Formation_Location;
				}
				value.roleWarShipId = source.ReadInt64();
				break;
			default:
				if (value == null)
				{
					global::rennotia.Role_Formation_Location role_Formation_Location = new global::rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(role_Formation_Location, source);
					value = role_Formation_Location;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_Formation_Location role_Formation_Location = new global::rennotia.Role_Formation_Location();
			ProtoReader.NoteObject(role_Formation_Location, source);
			value = role_Formation_Location;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_Formation in three parts: five always-written scalars (fields 1 to 5), an
	/// optional shipLimit, and then two lists whose elements are each written as a separate
	/// length-delimited entry.
	/// </summary>
	private static void WriteRole_Formation(global::rennotia.Role_Formation obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::rennotia.Role_Formation))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation), ((object)obj).GetType());
		}
		int roleFormationId = obj.roleFormationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationId, dest);
		int formationTypeId = obj.formationTypeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(formationTypeId, dest);
		int formationDegree = obj.formationDegree;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(formationDegree, dest);
		int aiTacticsId = obj.aiTacticsId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(aiTacticsId, dest);
		bool roleUsedFormaition = obj.roleUsedFormaition;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(roleUsedFormaition, dest);
		int shipLimit = obj.shipLimit;
		// A shipLimit of 0 is left out. When reading, a missing field 6 leaves shipLimit at the
		// object's existing value, so 0 round-trips only if that value is also 0.
		if (shipLimit != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shipLimit, dest);
		}
		// A null list and an empty list both produce no field-7 entries, so a reader cannot tell
		// the two apart.
		List<global::rennotia.Role_Formation_Location> formationLocationList = obj.formationLocationList;
		if (formationLocationList != null)
		{
			foreach (global::rennotia.Role_Formation_Location item in formationLocationList)
			{
				// WireType.String marks a length-delimited entry; here it carries a nested message
				// rather than text. The header byte for field 7 is 0x3A, that is (7 << 3) | 2.
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				// StartSubItem reserves room for the length prefix, and EndSubItem fills it in
				// once WriteRole_Formation_Location has written the element's bytes.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRole_Formation_Location(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<global::rennotia.Role_Formation_Point> formationPointLocationList = obj.formationPointLocationList;
		// The early return only skips the field-8 loop; everything else was already written above.
		if (formationPointLocationList == null)
		{
			return;
		}
		foreach (global::rennotia.Role_Formation_Point item2 in formationPointLocationList)
		{
			// Each formation point gets its own field-8 header, matching the repeated-field loop
			// in ReadRole_Formation.
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(item2, dest);
			WriteRole_Formation_Point(item2, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}
	/// <summary>
	/// Decodes a Role_Formation. Scalars are assigned directly, and fields 7 and 8 are repeated
	/// sub-messages collected by do/while loops that consume consecutive entries with the same
	/// field number.
	/// </summary>
	private static global::rennotia.Role_Formation ReadRole_Formation(global::rennotia.Role_Formation value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.roleFormationId = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.formationTypeId = source.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.formationDegree = source.ReadInt32();
				break;
			case 4:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.aiTacticsId = source.ReadInt32();
				break;
			case 5:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.roleUsedFormaition = source.ReadBoolean();
				break;
			case 6:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				value.shipLimit = source.ReadInt32();
				break;
			case 7:
			{
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				List<global::rennotia.Role_Formation_Location> formationLocationList = value.formationLocationList;
				if (formationLocationList == null)
				{
					formationLocationList = new List<global::rennotia.Role_Formation_Location>();
				}
				// FieldNumber is the number of the header that was just read, here 7. The loop
				// stops at the first header with another number, which the outer loop then
				// handles.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each location is decoded from scratch by passing null, then appended in
					// stream order, so the list order matches the order the writer used.
					global::rennotia.Role_Formation_Location item = ReadRole_Formation_Location(null, source);
					ProtoReader.EndSubItem(token, source);
					formationLocationList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 8:
			{
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				List<global::rennotia.Role_Formation_Point> formationPointLocationList = value.formationPointLocationList;
				if (formationPointLocationList == null)
				{
					formationPointLocationList = new List<global::rennotia.Role_Formation_Point>();
				}
				// Same pattern as field 7: consecutive field-8 entries are read one sub-item at a
				// time until a different field number appears.
				int fieldNumber = source.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					global::rennotia.Role_Formation_Point item2 = ReadRole_Formation_Point(null, source);
					ProtoReader.EndSubItem(token2, source);
					formationPointLocationList.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (value == null)
				{
					global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
					ProtoReader.NoteObject(role_Formation, source);
					value = role_Formation;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_Formation role_Formation = new global::rennotia.Role_Formation();
			ProtoReader.NoteObject(role_Formation, source);
			value = role_Formation;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_Formation_Point. Fields 1, 2 and 4 are always written as varints, and the
	/// string in field 3 only when it has content.
	/// </summary>
	private static void WriteRole_Formation_Point(global::rennotia.Role_Formation_Point obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::rennotia.Role_Formation_Point))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Point), ((object)obj).GetType());
		}
		int roleFormationPointId = obj.roleFormationPointId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationPointId, dest);
		int bufferId = obj.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferId, dest);
		string bufferType = obj.bufferType;
		// Null and "" are both left out, so after a round trip the reader keeps its existing
		// bufferType for either case rather than receiving an empty string.
		if (bufferType != null && !(bufferType == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(bufferType, dest);
		}
		int bufferValue = obj.bufferValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferValue, dest);
	}
	/// <summary>
	/// Decodes a Role_Formation_Point. Integers are assigned straight away, and the string field is
	/// only stored when the reader returned a non-null string.
	/// </summary>
	private static global::rennotia.Role_Formation_Point ReadRole_Formation_Point(global::rennotia.Role_Formation_Point value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(role_Formation_Point, source);
					value = role_Formation_Point;
				}
				value.roleFormationPointId = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(role_Formation_Point, source);
					value = role_Formation_Point;
				}
				value.bufferId = source.ReadInt32();
				break;
			case 3:
			{
				if (value == null)
				{
					global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(role_Formation_Point, source);
					value = role_Formation_Point;
				}
				global::rennotia.Role_Formation_Point target = value;
				string fieldValue = source.ReadString();
				// A null result leaves bufferType as it was, in the same way a missing field 3
				// does.
				if (fieldValue != null)
				{
					target.bufferType = fieldValue;
				}
				break;
			}
			case 4:
				if (value == null)
				{
					global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(role_Formation_Point, source);
					value = role_Formation_Point;
				}
				value.bufferValue = source.ReadInt32();
				break;
			default:
				if (value == null)
				{
					global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(role_Formation_Point, source);
					value = role_Formation_Point;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_Formation_Point role_Formation_Point = new global::rennotia.Role_Formation_Point();
			ProtoReader.NoteObject(role_Formation_Point, source);
			value = role_Formation_Point;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_General_Base. Three scalar fields are always written, and the name and avatar
	/// strings are only written when they are non-null and non-empty. obj must be non-null.
	/// </summary>
	private static void WriteRole_General_Base(global::rennotia.Role_General.Role_General_Base obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::rennotia.Role_General.Role_General_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Base), ((object)obj).GetType());
		}
		int generalId = obj.generalId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(generalId, dest);
		bool isAdmiral = obj.isAdmiral;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAdmiral, dest);
		int profession = obj.profession;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(profession, dest);
		string admiralName = obj.admiralName;
		// Field 4 is skipped for null or "". A present name is written with header 0x22, which is
		// field 4 with the length-delimited wire type, and then the length-prefixed text.
		if (admiralName != null && !(admiralName == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		string admiralAvatar = obj.admiralAvatar;
		if (admiralAvatar != null && !(admiralAvatar == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(admiralAvatar, dest);
		}
	}
	/// <summary>
	/// Decodes a Role_General_Base. As with the other readers, it creates the object on the first
	/// field, assigns integers and booleans directly, and keeps the string fields only when a
	/// non-null string was read.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Base ReadRole_General_Base(global::rennotia.Role_General.Role_General_Base value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				value.generalId = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				value.isAdmiral = source.ReadBoolean();
				break;
			case 3:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				value.profession = source.ReadInt32();
				break;
			case 4:
			{
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				global::rennotia.Role_General.Role_General_Base obj = value;
				string fieldValue = source.ReadString();
				// Only a non-null string replaces admiralName; otherwise the existing value stays.
				if (fieldValue != null)
				{
					obj.admiralName = fieldValue;
				}
				break;
			}
			case 5:
			{
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				global::rennotia.Role_General.Role_General_Base target = value;
				string fieldValue = source.ReadString();
				if (fieldValue != null)
				{
					target.admiralAvatar = fieldValue;
				}
				break;
			}
			default:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
					ProtoReader.NoteObject(role_General_Base, source);
					value = role_General_Base;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_General.Role_General_Base role_General_Base = new global::rennotia.Role_General.Role_General_Base();
			ProtoReader.NoteObject(role_General_Base, source);
			value = role_General_Base;
		}
		return value;
	}
	/// <summary>
	/// Encodes a Role_General_Degree as three always-written 32-bit varint fields, in order 1, 2,
	/// 3. Unlike some writers here, no field is left out for a default value.
	/// </summary>
	private static void WriteRole_General_Degree(global::rennotia.Role_General.Role_General_Degree obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::rennotia.Role_General.Role_General_Degree))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Degree), ((object)obj).GetType());
		}
		int generalDegree = obj.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(generalDegree, dest);
		int generalExp = obj.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(generalExp, dest);
		int nextLevelExp = obj.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nextLevelExp, dest);
	}
	/// <summary>
	/// Decodes a Role_General_Degree. Because the writer always sends all three fields, a message
	/// written by WriteRole_General_Degree overwrites every one of them. Unknown fields are
	/// skipped, and an empty message returns a new instance.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(global::rennotia.Role_General.Role_General_Degree value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Degree role_General_Degree = new global::rennotia.Role_General.Role_General_Degree();
					ProtoReader.NoteObject(role_General_Degree, source);
					value = role_General_Degree;
				}
				value.generalDegree = source.ReadInt32();
				break;
			case 2:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Degree role_General_Degree = new global::rennotia.Role_General.Role_General_Degree();
					ProtoReader.NoteObject(role_General_Degree, source);
					value = role_General_Degree;
				}
				value.generalExp = source.ReadInt32();
				break;
			case 3:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Degree role_General_Degree = new global::rennotia.Role_General.Role_General_Degree();
					ProtoReader.NoteObject(role_General_Degree, source);
					value = role_General_Degree;
				}
				value.nextLevelExp = source.ReadInt32();
				break;
			default:
				if (value == null)
				{
					global::rennotia.Role_General.Role_General_Degree role_General_Degree = new global::rennotia.Role_General.Role_General_Degree();
					ProtoReader.NoteObject(role_General_Degree, source);
					value = role_General_Degree;
				}
				source.SkipField();
				break;
			}
		}
		if (value == null)
		{
			global::rennotia.Role_General.Role_General_Degree role_General_Degree = new global::rennotia.Role_General.Role_General_Degree();
			ProtoReader.NoteObject(role_General_Degree, source);
			value = role_General_Degree;
		}
		return value;
	}
}
