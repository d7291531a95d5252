/*
 * Converts a set of game message classes to and from the protocol-buffers wire format, with one
 * static Write and one Read method per class inside a TypeModel. Writers first require the exact
 * declared type, then emit each field as a header plus value. Nested messages and list entries are
 * written through the matching Write method, wrapped in StartSubItem and EndSubItem. Readers loop
 * over field headers and create the target only when the first field or the end of input is
 * reached, registering it with NoteObject. They dispatch on the field number, skip unknown fields,
 * and never return null. Nested reads are bracketed by the same StartSubItem and EndSubItem pair,
 * which must always match or the reader loses its position.
 */
using System.Collections.Generic;

public sealed partial class MySerialize11 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges incoming fields into value when the caller supplies one; otherwise it builds a new
	/// Send_Player_Role. Field 1 is reasonCode and field 2 is a nested Player_Role.
	/// </summary>
	private static global::rennotia.Send_Player_Role ReadSend_Player_Role(global::rennotia.Send_Player_Role value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created lazily on the first field and registered with the reader
				// through NoteObject before any of its data is read.
				if (value == null)
				{
					value = new global::rennotia.Send_Player_Role();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Field 1 is a varint, decoded as a 32-bit signed integer.
				value.reasonCode = source.ReadInt32();
				continue;
			case 2:
			{
				if (value == null)
				{
					value = new global::rennotia.Send_Player_Role();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				global::rennotia.Send_Player_Role send_Player_Role = value;
				// Passing the existing playerRole lets the nested fields merge into it instead of
				// always building a replacement.
				global::rennotia.Player_Role player_Role = value.playerRole;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::rennotia.Player_Role player_Role2 = ReadPlayer_Role(player_Role, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The result is assigned only when non-null, so this step never clears a
				// playerRole that already exists.
				if (player_Role2 != null)
				{
					send_Player_Role.playerRole = player_Role2;
				}
				continue;
			}
			}
			// An unrecognised field number still forces the instance to exist, so a message
			// holding only unknown fields yields an object. SkipField then consumes that field's
			// payload according to its wire type.
			if (value == null)
			{
				value = new global::rennotia.Send_Player_Role();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// Empty input with no headers at all still produces a fresh instance, so callers always
		// get a non-null result.
		if (value == null)
		{
			value = new global::rennotia.Send_Player_Role();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes reasonCode as field 1, then every Role_Girl in roleGirlList as a repeated field 2.
	/// </summary>
	private static void WriteSend_Role_Girl(global::rennotia.Send_Role_Girl obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact Send_Role_Girl type is accepted; a derived type throws instead of being
		// written with missing members.
		if (obj.GetType() != typeof(global::rennotia.Send_Role_Girl))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Role_Girl), obj.GetType());
		}
		int reasonCode = obj.reasonCode;
		// Field 1 is written even when it is zero. For example, reasonCode 0 becomes the two bytes
		// 0x08 0x00, where the tag is (1 << 3) | 0.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(reasonCode, dest);
		List<global::rennotia.Role_Girl> roleGirlList = obj.roleGirlList;
		// A null list writes nothing for field 2, exactly like an empty list. The early return
		// works only because field 2 is the last field written.
		if (roleGirlList == null)
		{
			return;
		}
		List<global::rennotia.Role_Girl>.Enumerator enumerator = roleGirlList.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				global::rennotia.Role_Girl roleGirl = enumerator.Current;
				// Each element gets its own length-delimited header (tag (2 << 3) | 2 = 0x12), so
				// the list is written unpacked, one entry per header.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed block for the element and EndSubItem closes
				// it. The pair must stay around exactly one WriteRole_Girl call.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGirl, dest);
				WriteRole_Girl(roleGirl, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		finally
		{
			// Disposing in finally releases the enumerator even if writing an element throws.
			enumerator.Dispose();
		}
	}

	/// <summary>
	/// Mirror of WriteSend_Role_Girl: field 1 fills reasonCode, and each field 2 entry is decoded
	/// with ReadRole_Girl and appended.
	/// </summary>
	private static global::rennotia.Send_Role_Girl ReadSend_Role_Girl(global::rennotia.Send_Role_Girl value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					value = new global::rennotia.Send_Role_Girl();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.reasonCode = source.ReadInt32();
				continue;
			case 2:
			{
				if (value == null)
				{
					value = new global::rennotia.Send_Role_Girl();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// An existing list is reused, so decoded entries are added after whatever it
				// already holds.
				List<global::rennotia.Role_Girl> roleGirlList = value.roleGirlList;
				if (roleGirlList == null)
				{
					roleGirlList = new List<global::rennotia.Role_Girl>();
				}
				// The current field number is kept so that TryReadFieldHeader can recognise
				// further entries of the same repeated field.
				int fieldNumber = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it repeats this field
				// number. Consecutive entries are therefore read in one pass, and any other header
				// is left for the outer loop.
				do
				{
					List<global::rennotia.Role_Girl> obj = roleGirlList;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes ReadRole_Girl build a new object for every element, so
					// entries never share an instance.
					global::rennotia.Role_Girl value2 = ReadRole_Girl(null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj.Add(value2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (value == null)
			{
				value = new global::rennotia.Send_Role_Girl();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.Send_Role_Girl();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes errorCode as field 1 and each Role_WarShip in roleWarShip as an unpacked,
	/// length-delimited field 2 entry.
	/// </summary>
	private static void WriteWarShip_Info_Res(global::rennotia.WarShip_Info_Res obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.WarShip_Info_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.WarShip_Info_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		// errorCode is always written. A negative value such as -1 is encoded as a ten-byte
		// varint, because int32 varints are sign-extended to 64 bits.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		List<global::rennotia.Role_WarShip> roleWarShip = obj.roleWarShip;
		// A null roleWarShip list writes no field 2 at all. The return is possible only because
		// this list is the last field.
		if (roleWarShip == null)
		{
			return;
		}
		List<global::rennotia.Role_WarShip>.Enumerator enumerator = roleWarShip.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				global::rennotia.Role_WarShip warShip = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// Each warship is framed as its own sub-item and handed to WriteRole_WarShip.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(warShip, dest);
				WriteRole_WarShip(warShip, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		finally
		{
			enumerator.Dispose();
		}
	}

	/// <summary>
	/// Fills errorCode from field 1 and appends one Role_WarShip per field 2 entry. The other rules
	/// are the same as in ReadSend_Role_Girl, including never returning null.
	/// </summary>
	private static global::rennotia.WarShip_Info_Res ReadWarShip_Info_Res(global::rennotia.WarShip_Info_Res value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					value = new global::rennotia.WarShip_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.errorCode = source.ReadInt32();
				continue;
			case 2:
			{
				if (value == null)
				{
					value = new global::rennotia.WarShip_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Entries are appended to an existing roleWarShip list when present.
				List<global::rennotia.Role_WarShip> roleWarShip = value.roleWarShip;
				if (roleWarShip == null)
				{
					roleWarShip = new List<global::rennotia.Role_WarShip>();
				}
				int fieldNumber = source.FieldNumber;
				// Runs of adjacent field 2 entries are read here until a different header appears.
				do
				{
					List<global::rennotia.Role_WarShip> obj = roleWarShip;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// A null target gives each warship its own new instance.
					global::rennotia.Role_WarShip value2 = ReadRole_WarShip(null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj.Add(value2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (value == null)
			{
				value = new global::rennotia.WarShip_Info_Res();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.WarShip_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Watch_Video_State_Req carries no fields, so after the exact-type check nothing is written
	/// and the message encodes as zero bytes.
	/// </summary>
	private static void WriteWatch_Video_State_Req(global::rennotia.Watch_Video_State_Req obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.Watch_Video_State_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Watch_Video_State_Req), obj.GetType());
		}
	}

	/// <summary>
	/// Every header is unknown for this empty message, so each one is skipped. The result is the
	/// given instance, or a new one when none was supplied.
	/// </summary>
	private static global::rennotia.Watch_Video_State_Req ReadWatch_Video_State_Req(global::rennotia.Watch_Video_State_Req value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new global::rennotia.Watch_Video_State_Req();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.Watch_Video_State_Req();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// All three int32 fields (errorCode, remainingTime, watchNum) are always written, zeros
	/// included. The reader therefore receives every field.
	/// </summary>
	private static void WriteWatch_Video_State_Res(global::rennotia.Watch_Video_State_Res obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.Watch_Video_State_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Watch_Video_State_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		int remainingTime = obj.remainingTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(remainingTime, dest);
		int watchNum = obj.watchNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(watchNum, dest);
	}

	/// <summary>
	/// Each of fields 1 to 3 overwrites only its own member. A field missing from the input leaves
	/// that member as the target already holds it.
	/// </summary>
	private static global::rennotia.Watch_Video_State_Res ReadWatch_Video_State_Res(global::rennotia.Watch_Video_State_Res value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					value = new global::rennotia.Watch_Video_State_Res();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					value = new global::rennotia.Watch_Video_State_Res();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.remainingTime = source.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					value = new global::rennotia.Watch_Video_State_Res();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.watchNum = source.ReadInt32();
				continue;
			}
			if (value == null)
			{
				value = new global::rennotia.Watch_Video_State_Res();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.Watch_Video_State_Res();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// packType and serialNumber are always written as fields 1 and 2. The nested playerItem
	/// appears as field 3 only when it is non-null.
	/// </summary>
	private static void WriteItem_Pack(global::rennotia.Item_Pack obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.Item_Pack))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), obj.GetType());
		}
		int packType = obj.packType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(packType, dest);
		int serialNumber = obj.serialNumber;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(serialNumber, dest);
		// A null playerItem produces no field 3 rather than an empty sub-message.
		if (obj.playerItem != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.playerItem, dest);
			WritePlayer_Item(obj.playerItem, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Decodes packType, serialNumber and an optional nested Player_Item; unknown fields are
	/// skipped.
	/// </summary>
	private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					value = new global::rennotia.Item_Pack();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.packType = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					value = new global::rennotia.Item_Pack();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.serialNumber = source.ReadInt32();
				continue;
			case 3:
			{
				if (value == null)
				{
					value = new global::rennotia.Item_Pack();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				global::rennotia.Item_Pack item_Pack = value;
				// The existing playerItem is passed to ReadPlayer_Item so that incoming fields
				// merge into it.
				global::rennotia.Player_Item player_Item = value.playerItem;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::rennotia.Player_Item player_Item2 = ReadPlayer_Item(player_Item, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The result is assigned only when non-null, so an existing playerItem is never
				// cleared here.
				if (player_Item2 != null)
				{
					item_Pack.playerItem = player_Item2;
				}
				continue;
			}
			}
			if (value == null)
			{
				value = new global::rennotia.Item_Pack();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.Item_Pack();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Fields 1 to 5 are always written, field 6 only when non-zero, then two repeated sub-message
	/// lists as fields 7 and 8, in ascending field order.
	/// </summary>
	private static void WriteRole_Formation(global::rennotia.Role_Formation obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.Role_Formation))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation), obj.GetType());
		}
		int roleFormationId = obj.roleFormationId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(roleFormationId, dest);
		int formationTypeId = obj.formationTypeId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(formationTypeId, dest);
		int formationDegree = obj.formationDegree;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(formationDegree, dest);
		int aiTacticsId = obj.aiTacticsId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(aiTacticsId, dest);
		// The boolean is written as a varint holding 0 or 1, and it is emitted even when false.
		bool roleUsedFormaition = obj.roleUsedFormaition;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(roleUsedFormaition, dest);
		int shipLimit = obj.shipLimit;
		// A shipLimit of 0 is omitted. A reader that sees no field 6 keeps the shipLimit the
		// target already has.
		if (shipLimit != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(shipLimit, dest);
		}
		List<global::rennotia.Role_Formation_Location> formationLocationList = obj.formationLocationList;
		// Unlike the last list, a null formationLocationList only skips field 7, so field 8 is
		// still written afterwards.
		if (formationLocationList != null)
		{
			List<global::rennotia.Role_Formation_Location>.Enumerator enumerator = formationLocationList.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Role_Formation_Location formationLocation = enumerator.Current;
					// Each location is an unpacked, length-delimited field 7 entry encoded by
					// WriteRole_Formation_Location.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(formationLocation, dest);
					WriteRole_Formation_Location(formationLocation, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<global::rennotia.Role_Formation_Point> formationPointLocationList = obj.formationPointLocationList;
		// The early return is valid only because field 8 is the last field; any field added after
		// it would need this turned into an if block.
		if (formationPointLocationList == null)
		{
			return;
		}
		List<global::rennotia.Role_Formation_Point>.Enumerator enumerator2 = formationPointLocationList.GetEnumerator();
		try
		{
			while (enumerator2.MoveNext())
			{
				global::rennotia.Role_Formation_Point formationPoint = enumerator2.Current;
				// Each point becomes its own field 8 sub-item written by
				// WriteRole_Formation_Point.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(formationPoint, dest);
				WriteRole_Formation_Point(formationPoint, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		finally
		{
			enumerator2.Dispose();
		}
	}

	/// <summary>
	/// Reads the five scalar fields and the optional shipLimit into the target. Fields 7 and 8 are
	/// appended to their lists, and unknown fields are skipped.
	/// </summary>
	private static global::rennotia.Role_Formation ReadRole_Formation(global::rennotia.Role_Formation value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.roleFormationId = source.ReadInt32();
				continue;
			case 2:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.formationTypeId = source.ReadInt32();
				continue;
			case 3:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.formationDegree = source.ReadInt32();
				continue;
			case 4:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.aiTacticsId = source.ReadInt32();
				continue;
			case 5:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Field 5 is read with ReadBoolean, matching the 0 or 1 varint written by
				// WriteBoolean.
				value.roleUsedFormaition = source.ReadBoolean();
				continue;
			case 6:
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				value.shipLimit = source.ReadInt32();
				continue;
			case 7:
			{
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// An existing formationLocationList is reused, so new entries follow any that are
				// already present.
				List<global::rennotia.Role_Formation_Location> formationLocationList = value.formationLocationList;
				if (formationLocationList == null)
				{
					formationLocationList = new List<global::rennotia.Role_Formation_Location>();
				}
				// Consecutive field 7 entries are consumed together through TryReadFieldHeader on
				// this field number.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<global::rennotia.Role_Formation_Location> obj = formationLocationList;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Every location is decoded into a new instance because null is passed as the
					// target.
					global::rennotia.Role_Formation_Location value2 = ReadRole_Formation_Location(null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj.Add(value2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 8:
			{
				if (value == null)
				{
					value = new global::rennotia.Role_Formation();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// An existing formationPointLocationList is reused in the same way for field 8.
				List<global::rennotia.Role_Formation_Point> formationPointLocationList = value.formationPointLocationList;
				if (formationPointLocationList == null)
				{
					formationPointLocationList = new List<global::rennotia.Role_Formation_Point>();
				}
				// Consecutive field 8 entries are read together in the same way.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					List<global::rennotia.Role_Formation_Point> obj2 = formationPointLocationList;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::rennotia.Role_Formation_Point value3 = ReadRole_Formation_Point(null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					obj2.Add(value3);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
			if (value == null)
			{
				value = new global::rennotia.Role_Formation();
				global::ProtoBuf.ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			value = new global::rennotia.Role_Formation();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes fields 1 to 12 in ascending order. Scalars with a default value and null nested
	/// objects or lists are left out entirely.
	/// </summary>
	private static void WriteRole_Girl(global::rennotia.Role_Girl obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::rennotia.Role_Girl))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl), obj.GetType());
		}
		long roleGirlId = obj.roleGirlId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// roleGirlId is always written, as a 64-bit varint.
		global::ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, dest);
		int roleCurrentLife = obj.roleCurrentLife;
		// A life value of 0 is omitted, and so is an evolutionLevel of 0 below, to save bytes.
		if (roleCurrentLife != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(roleCurrentLife, dest);
		}
		int evolutionLevel = obj.evolutionLevel;
		if (evolutionLevel != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(evolutionLevel, dest);
		}
		long generalListId = obj.generalListId;
		// -1 is the omitted value for generalListId, not 0. For example, 0 is written as 0x20 0x00
		// (tag (4 << 3) | 0), while -1 writes nothing.
		if (generalListId != -1L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(generalListId, dest);
		}
		// Each non-null nested object (base, property, dating, flower, dream info) is framed as
		// its own sub-item under fields 5, 6, 8, 9 and 11.
		if (obj.roleGirlBase != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.roleGirlBase, dest);
			WriteRole_Girl_Base(obj.roleGirlBase, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.roleGirlProperty != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.roleGirlProperty, dest);
			WriteRole_Girl_Property(obj.roleGirlProperty, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Equipment entries are Item_Pack messages written through WriteItem_Pack as repeated
		// field 7. A null list skips only this field.
		List<global::rennotia.Item_Pack> roleGirlEquipmentList = obj.roleGirlEquipmentList;
		if (roleGirlEquipmentList != null)
		{
			List<global::rennotia.Item_Pack>.Enumerator enumerator = roleGirlEquipmentList.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Item_Pack itemPack = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(itemPack, dest);
					WriteItem_Pack(itemPack, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		if (obj.roleGirlDating != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.roleGirlDating, dest);
			WriteRole_Girl_Dating(obj.roleGirlDating, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.roleGirlFlower != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.roleGirlFlower, dest);
			WriteRole_Girl_Flower(obj.roleGirlFlower, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Outfit entries use the nested Role_Girl.Role_Girl_Suit type and are written as repeated
		// field 10.
		List<global::rennotia.Role_Girl.Role_Girl_Suit> suits = obj.suits;
		if (suits != null)
		{
			List<global::rennotia.Role_Girl.Role_Girl_Suit>.Enumerator enumerator2 = suits.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					global::rennotia.Role_Girl.Role_Girl_Suit suit = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(suit, dest);
					WriteRole_Girl_Suit(suit, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		if (obj.dreamInfo != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.dreamInfo, dest);
			WriteRole_Girl_Dream(obj.dreamInfo, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		List<global::rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo = obj.powerLoveInfo;
		// powerLoveInfo is the last field (12), which is why a null list can simply return.
		if (powerLoveInfo == null)
		{
			return;
		}
		List<global::rennotia.Role_Girl.PowerLoveInfo>.Enumerator enumerator3 = powerLoveInfo.GetEnumerator();
		try
		{
			while (enumerator3.MoveNext())
			{
				global::rennotia.Role_Girl.PowerLoveInfo loveInfo = enumerator3.Current;
				// Each PowerLoveInfo entry gets its own field 12 header and length-delimited
				// block.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(loveInfo, dest);
				WritePowerLoveInfo(loveInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		finally
		{
			enumerator3.Dispose();
		}
	}
}
