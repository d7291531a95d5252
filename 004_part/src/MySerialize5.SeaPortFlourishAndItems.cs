/*
 * Converts a set of sea port, contribution, building, capture and inventory records to and from
 * the protobuf wire format by hand, using protobuf-net's ProtoReader and ProtoWriter. Each record
 * type has a Write method that emits its fields in ascending field-number order and a Read method
 * that loops over field headers until the current message ends. Read methods merge into the
 * instance they are given, or lazily create one and register it with ProtoReader.NoteObject, so
 * they always return a non-null object. Player_Item nests a Player_Item_Base as a length-delimited
 * sub-message, so its pair of methods delegates to the base pair between StartSubItem and
 * EndSubItem. GetKeyImpl maps a type to its position in knownTypes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using rennotia;
using static rennotia.Sea_Port;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Fills a Sea_Port_Base from the reader's current message: fields 1 and 4 to 9 are varints
	/// into ints or the bool, and fields 2 and 3 are strings. A non-null instance is updated in
	/// place, so fields missing from the stream keep their old values.
	/// </summary>
	private static Sea_Port_Base ReadSea_Port_Base(Sea_Port_Base instance, ProtoReader source)
	{
		// Each pass consumes exactly one field; a field number of zero or less means the message
		// or sub-message has no more fields.
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				// Every branch repeats this step: the instance is created only when the first
				// field arrives. NoteObject is called right after construction so that the
				// reader's object tracking sees the object before its fields are filled.
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.countryId = source.ReadInt32();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				Sea_Port_Base target = instance;
				// A null from ReadString leaves the existing seaName in place instead of clearing
				// it.
				string seaName = source.ReadString();
				if (seaName != null)
				{
					target.seaName = seaName;
				}
				continue;
			}
			if (3 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				Sea_Port_Base target = instance;
				string portName = source.ReadString();
				if (portName != null)
				{
					target.portName = portName;
				}
				continue;
			}
			if (4 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.campId = source.ReadInt32();
				continue;
			}
			if (5 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.campChange = source.ReadBoolean();
				continue;
			}
			if (6 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.levelRequire = source.ReadInt32();
				continue;
			}
			if (7 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.featRequire = source.ReadInt32();
				continue;
			}
			if (8 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.taskRequire = source.ReadInt32();
				continue;
			}
			if (9 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base created = new Sea_Port_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.campRequire = source.ReadInt32();
				continue;
			}
			// An unknown field number still forces creation of the instance, then SkipField
			// discards the field's payload according to its wire type so that the next header read
			// lines up.
			if (instance == null)
			{
				Sea_Port_Base created = new Sea_Port_Base();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			// Without SkipField, the unread payload bytes would be parsed as the next field header
			// and the rest of the message would be misread.
			source.SkipField();
		}
		// With an empty message, for example a zero-length sub-item, the loop exits at once, and
		// this creates a blank object so callers never receive null.
		if (instance == null)
		{
			Sea_Port_Base created = new Sea_Port_Base();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes all seven Sea_Port_Flourish fields unconditionally, so zeros take space on the wire.
	/// Fields 1 and 3 to 7 are 64-bit and field 2 is 32-bit, matching the reads in
	/// ReadSea_Port_Flourish.
	/// </summary>
	private static void WriteSea_Port_Flourish(Sea_Port_Flourish instance, ProtoWriter dest)
	{
		// Only the exact type is accepted: a derived class would lose its extra data, so
		// ThrowUnexpectedSubtype raises an error instead of writing a partial message.
		if (instance.GetType() != typeof(Sea_Port_Flourish))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port_Flourish), instance.GetType());
		}
		long flourishValue = instance.flourishValue;
		// The header is the varint (field << 3) | wire type. Here field 1 with Varint (0) encodes
		// as the single byte 8, and field 7 later encodes as 56.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(flourishValue, dest);
		int flourishLevel = instance.flourishLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(flourishLevel, dest);
		long nextLevelFlourishValue = instance.nextLevelFlourishValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(nextLevelFlourishValue, dest);
		long alliesReputation = instance.alliesReputation;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(alliesReputation, dest);
		long axisReputation = instance.axisReputation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt64(axisReputation, dest);
		long neutralReputation = instance.neutralReputation;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt64(neutralReputation, dest);
		long flourishMoneyCount = instance.flourishMoneyCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt64(flourishMoneyCount, dest);
	}

	/// <summary>
	/// Mirror of WriteSea_Port_Flourish. The field numbers and integer widths here must stay in
	/// step with the writer. Reading a 64-bit field as 32-bit would fail or truncate once values
	/// pass the int range.
	/// </summary>
	private static Sea_Port_Flourish ReadSea_Port_Flourish(Sea_Port_Flourish instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.flourishValue = source.ReadInt64();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.flourishLevel = source.ReadInt32();
				continue;
			}
			if (3 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.nextLevelFlourishValue = source.ReadInt64();
				continue;
			}
			if (4 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.alliesReputation = source.ReadInt64();
				continue;
			}
			if (5 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.axisReputation = source.ReadInt64();
				continue;
			}
			if (6 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.neutralReputation = source.ReadInt64();
				continue;
			}
			if (7 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish created = new Sea_Port_Flourish();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.flourishMoneyCount = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Flourish created = new Sea_Port_Flourish();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Flourish created = new Sea_Port_Flourish();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Emits roleId, contribution and flourishMoney always, and admiralName only when it is
	/// non-null. A null name therefore produces a record of three fields, which the reader accepts
	/// because each field is matched independently.
	/// </summary>
	private static void WriteSea_Port_Flourish_Money(Sea_Port_Flourish_Money instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Sea_Port_Flourish_Money))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port_Flourish_Money), instance.GetType());
		}
		int roleId = instance.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleId, dest);
		string admiralName = instance.admiralName;
		// WriteString cannot represent null, so a null name is skipped. On reading, the name keeps
		// whatever the target object already held.
		if (admiralName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		long contribution = instance.contribution;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(contribution, dest);
		long flourishMoney = instance.flourishMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(flourishMoney, dest);
	}

	/// <summary>
	/// Reads the four fields written by WriteSea_Port_Flourish_Money. Field 2 is the only
	/// length-delimited one, and it is guarded against a null string like the other string reads.
	/// </summary>
	private static Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(Sea_Port_Flourish_Money instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.roleId = source.ReadInt32();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				Sea_Port_Flourish_Money target = instance;
				string admiralName = source.ReadString();
				if (admiralName != null)
				{
					target.admiralName = admiralName;
				}
				continue;
			}
			if (3 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.contribution = source.ReadInt64();
				continue;
			}
			if (4 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.flourishMoney = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Flourish_Money created = new Sea_Port_Flourish_Money();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes only the fields that differ from their marker values: false for isCreate and -1 for
	/// both the build id and the time. A record holding only markers serializes to zero bytes.
	/// </summary>
	private static void WriteSea_Port_Change_Build(Sea_Port_Change_Build instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Sea_Port_Change_Build))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port_Change_Build), instance.GetType());
		}
		// When isCreate is false nothing is written, so the reader leaves the flag as the fresh or
		// merged object had it.
		bool isCreate = instance.isCreate;
		if (isCreate)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isCreate, dest);
		}
		int changeBuildId = instance.changeBuildId;
		// Marker -1 is omitted. This also keeps the output short, because a negative int32 written
		// as a varint takes 10 bytes. For example, id 7 becomes two bytes (header 16, then 7).
		if (changeBuildId != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeBuildId, dest);
		}
		long changeBuildTime = instance.changeBuildTime;
		// The time uses the same -1 marker as the id. A time of 0 is still written, as the header
		// byte 24 followed by 0.
		if (changeBuildTime != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(changeBuildTime, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 to 3 into the build-change record. A missing field keeps the value the
	/// instance already had, so the -1 and false markers dropped by the writer survive only if the
	/// target object starts with them.
	/// </summary>
	private static Sea_Port_Change_Build ReadSea_Port_Change_Build(Sea_Port_Change_Build instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build created = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.isCreate = source.ReadBoolean();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build created = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.changeBuildId = source.ReadInt32();
				continue;
			}
			if (3 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build created = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.changeBuildTime = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Change_Build created = new Sea_Port_Change_Build();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Change_Build created = new Sea_Port_Change_Build();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes the winner name and time, each omitted when it holds its marker value. The winner
	/// name also has a text marker in addition to null.
	/// </summary>
	private static void WriteSea_Port_Winner(Sea_Port_Winner instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Sea_Port_Winner))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port_Winner), instance.GetType());
		}
		string winnerPlayerName = instance.winnerPlayerName;
		// The name is written only when it is neither null nor equal to this exact literal. A
		// record carrying that literal reads back with the name the target object already held,
		// not with the literal.
		if (winnerPlayerName != null && !(winnerPlayerName == "无人攻陷"))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(winnerPlayerName, dest);
		}
		long winnerTime = instance.winnerTime;
		// A time of -1 is skipped. Any other value, including 0, goes out as field 2.
		if (winnerTime != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(winnerTime, dest);
		}
	}

	/// <summary>
	/// Reads field 1 as a string, guarding against null, and field 2 as a 64-bit varint. Other
	/// fields are skipped, so a stream from a richer writer still parses.
	/// </summary>
	private static Sea_Port_Winner ReadSea_Port_Winner(Sea_Port_Winner instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Winner created = new Sea_Port_Winner();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				Sea_Port_Winner target = instance;
				string winnerPlayerName = source.ReadString();
				if (winnerPlayerName != null)
				{
					target.winnerPlayerName = winnerPlayerName;
				}
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Winner created = new Sea_Port_Winner();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.winnerTime = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Winner created = new Sea_Port_Winner();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Winner created = new Sea_Port_Winner();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes three always-present fields. Contribution and flourishMoney use fields 1 and 2, while
	/// grantOil uses field 8, so numbers 3 to 7 never appear in this message.
	/// </summary>
	private static void WriteRole_Flourish_Money(Role_Flourish_Money instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Role_Flourish_Money))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Role_Flourish_Money), instance.GetType());
		}
		long contribution = instance.Contribution;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(contribution, dest);
		long flourishMoney = instance.flourishMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(flourishMoney, dest);
		int grantOil = instance.grantOil;
		// The header for field 8 with Varint is (8 << 3) | 0 = 64. The reader must match on 8, not
		// 3, or grantOil would be skipped as unknown.
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(grantOil, dest);
	}

	/// <summary>
	/// Reads fields 1, 2 and 8. Because numbers are matched individually, field order on the wire
	/// does not matter, and a repeated field simply overwrites the earlier value.
	/// </summary>
	private static Role_Flourish_Money ReadRole_Flourish_Money(Role_Flourish_Money instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money created = new Role_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.Contribution = source.ReadInt64();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money created = new Role_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.flourishMoney = source.ReadInt64();
				continue;
			}
			if (8 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money created = new Role_Flourish_Money();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.grantOil = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				Role_Flourish_Money created = new Role_Flourish_Money();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Role_Flourish_Money created = new Role_Flourish_Money();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes the 64-bit id, then the nested base record as field 2 when it exists. WireType.String
	/// marks the sub-message as length-delimited.
	/// </summary>
	private static void WritePlayer_Item(Player_Item instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Player_Item))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Item), instance.GetType());
		}
		long playerItemID = instance.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(playerItemID, dest);
		Player_Item.Player_Item_Base playerItemBase = instance.playerItemBase;
		if (playerItemBase != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem reserves space for the length prefix and EndSubItem fills it once
			// WritePlayer_Item_Base has written its bytes. Writing the nested fields outside this
			// pair would mix them into the outer message's fields.
			SubItemToken playerItemBaseToken = ProtoWriter.StartSubItem(playerItemBase, dest);
			WritePlayer_Item_Base(playerItemBase, dest);
			ProtoWriter.EndSubItem(playerItemBaseToken, dest);
		}
	}

	/// <summary>
	/// Unlike the other readers, this one uses if/else chaining instead of continue, but the flow
	/// is the same: one field per pass, lazy creation, and SkipField for unknown numbers.
	/// </summary>
	private static Player_Item ReadPlayer_Item(Player_Item instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item created = new Player_Item();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.Player_Item_ID = source.ReadInt64();
			}
			else if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item created = new Player_Item();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				Player_Item target = instance;
				// The existing playerItemBase is passed in, so field 2 merges into it. If field 2
				// appears twice, the second occurrence updates the same base object instead of
				// replacing it.
				Player_Item.Player_Item_Base existingPlayerItemBase = instance.playerItemBase;
				// StartSubItem reads the length prefix and limits the reader to that many bytes.
				// ReadPlayer_Item_Base's loop then sees a header of zero at the sub-message end,
				// and EndSubItem returns control to the outer message.
				SubItemToken playerItemBaseToken = ProtoReader.StartSubItem(source);
				Player_Item.Player_Item_Base playerItemBase = ReadPlayer_Item_Base(existingPlayerItemBase, source);
				ProtoReader.EndSubItem(playerItemBaseToken, source);
				// ReadPlayer_Item_Base always returns a non-null object, so an empty sub-message
				// still attaches a blank base with default field values.
				if (playerItemBase != null)
				{
					target.playerItemBase = playerItemBase;
				}
			}
			else
			{
				if (instance == null)
				{
					Player_Item created = new Player_Item();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			Player_Item created = new Player_Item();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes itemId, amount and strengthenLevel as three always-present 32-bit varints.
	/// ReadPlayer_Item_Base reads the same fields, and both sides must agree on numbers 1 to 3.
	/// </summary>
	private static void WritePlayer_Item_Base(Player_Item.Player_Item_Base instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Player_Item.Player_Item_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Item.Player_Item_Base), instance.GetType());
		}
		int itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		int amount = instance.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(amount, dest);
		int strengthenLevel = instance.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(strengthenLevel, dest);
	}

	/// <summary>
	/// Reads the nested item fields within the bounds set by ReadPlayer_Item's StartSubItem. It can
	/// also run on a top-level message, where the loop ends at the end of the input.
	/// </summary>
	private static Player_Item.Player_Item_Base ReadPlayer_Item_Base(Player_Item.Player_Item_Base instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber = source.ReadFieldHeader();
			if (fieldNumber <= 0)
			{
				break;
			}
			if (1 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.itemId = source.ReadInt32();
				continue;
			}
			if (2 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.amount = source.ReadInt32();
				continue;
			}
			if (3 == fieldNumber)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(created, source);
					obj = (instance = created);
				}
				instance.strengthenLevel = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Returns the position of type in knownTypes, or -1 when the type is not listed there. The
	/// position is the key the model uses to choose a type, so reordering knownTypes changes every
	/// key after the moved entry.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf(knownTypes, type);
	}
}
