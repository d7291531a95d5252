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
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				// Every branch repeats this step: the instance is created only when the first
				// field arrives. NoteObject is called right after construction so that the
				// reader's object tracking sees the object before its fields are filled.
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base, source);
					obj = (instance = sea_Port_Base);
				}
				instance.countryId = source.ReadInt32();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base2 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base2, source);
					obj = (instance = sea_Port_Base2);
				}
				Sea_Port_Base sea_Port_Base3 = instance;
				// A null from ReadString leaves the existing seaName in place instead of clearing
				// it.
				string text = source.ReadString();
				if (text != null)
				{
					sea_Port_Base3.seaName = text;
				}
				continue;
			}
			if (3 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base4 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base4, source);
					obj = (instance = sea_Port_Base4);
				}
				Sea_Port_Base sea_Port_Base5 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					sea_Port_Base5.portName = text;
				}
				continue;
			}
			if (4 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base6 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base6, source);
					obj = (instance = sea_Port_Base6);
				}
				instance.campId = source.ReadInt32();
				continue;
			}
			if (5 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base7 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base7, source);
					obj = (instance = sea_Port_Base7);
				}
				instance.campChange = source.ReadBoolean();
				continue;
			}
			if (6 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base8 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base8, source);
					obj = (instance = sea_Port_Base8);
				}
				instance.levelRequire = source.ReadInt32();
				continue;
			}
			if (7 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base9 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base9, source);
					obj = (instance = sea_Port_Base9);
				}
				instance.featRequire = source.ReadInt32();
				continue;
			}
			if (8 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base10 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base10, source);
					obj = (instance = sea_Port_Base10);
				}
				instance.taskRequire = source.ReadInt32();
				continue;
			}
			if (9 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Base sea_Port_Base11 = new Sea_Port_Base();
					ProtoReader.NoteObject(sea_Port_Base11, source);
					obj = (instance = sea_Port_Base11);
				}
				instance.campRequire = source.ReadInt32();
				continue;
			}
			// An unknown field number still forces creation of the instance, then SkipField
			// discards the field's payload according to its wire type so that the next header read
			// lines up.
			if (instance == null)
			{
				Sea_Port_Base sea_Port_Base12 = new Sea_Port_Base();
				ProtoReader.NoteObject(sea_Port_Base12, source);
				instance = sea_Port_Base12;
			}
			// Without SkipField, the unread payload bytes would be parsed as the next field header
			// and the rest of the message would be misread.
			source.SkipField();
		}
		// With an empty message, for example a zero-length sub-item, the loop exits at once, and
		// this creates a blank object so callers never receive null.
		if (instance == null)
		{
			Sea_Port_Base sea_Port_Base13 = new Sea_Port_Base();
			ProtoReader.NoteObject(sea_Port_Base13, source);
			instance = sea_Port_Base13;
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
		long num = instance.flourishValue;
		// The header is the varint (field << 3) | wire type. Here field 1 with Varint (0) encodes
		// as the single byte 8, and field 7 later encodes as 56.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.flourishLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		long num3 = instance.nextLevelFlourishValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num3, dest);
		long num4 = instance.alliesReputation;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num4, dest);
		long num5 = instance.axisReputation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num5, dest);
		long num6 = instance.neutralReputation;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num6, dest);
		long num7 = instance.flourishMoneyCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num7, dest);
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
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish, source);
					obj = (instance = sea_Port_Flourish);
				}
				instance.flourishValue = source.ReadInt64();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish2 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish2, source);
					obj = (instance = sea_Port_Flourish2);
				}
				instance.flourishLevel = source.ReadInt32();
				continue;
			}
			if (3 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish3 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish3, source);
					obj = (instance = sea_Port_Flourish3);
				}
				instance.nextLevelFlourishValue = source.ReadInt64();
				continue;
			}
			if (4 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish4 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish4, source);
					obj = (instance = sea_Port_Flourish4);
				}
				instance.alliesReputation = source.ReadInt64();
				continue;
			}
			if (5 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish5 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish5, source);
					obj = (instance = sea_Port_Flourish5);
				}
				instance.axisReputation = source.ReadInt64();
				continue;
			}
			if (6 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish6 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish6, source);
					obj = (instance = sea_Port_Flourish6);
				}
				instance.neutralReputation = source.ReadInt64();
				continue;
			}
			if (7 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish sea_Port_Flourish7 = new Sea_Port_Flourish();
					ProtoReader.NoteObject(sea_Port_Flourish7, source);
					obj = (instance = sea_Port_Flourish7);
				}
				instance.flourishMoneyCount = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Flourish sea_Port_Flourish8 = new Sea_Port_Flourish();
				ProtoReader.NoteObject(sea_Port_Flourish8, source);
				instance = sea_Port_Flourish8;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Flourish sea_Port_Flourish9 = new Sea_Port_Flourish();
			ProtoReader.NoteObject(sea_Port_Flourish9, source);
			instance = sea_Port_Flourish9;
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
		int num = instance.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = instance.admiralName;
		// WriteString cannot represent null, so a null name is skipped. On reading, the name keeps
		// whatever the target object already held.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		long num2 = instance.contribution;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		long num3 = instance.flourishMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num3, dest);
	}

	/// <summary>
	/// Reads the four fields written by WriteSea_Port_Flourish_Money. Field 2 is the only
	/// length-delimited one, and it is guarded against a null string like the other string reads.
	/// </summary>
	private static Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(Sea_Port_Flourish_Money instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money sea_Port_Flourish_Money = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(sea_Port_Flourish_Money, source);
					obj = (instance = sea_Port_Flourish_Money);
				}
				instance.roleId = source.ReadInt32();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money sea_Port_Flourish_Money2 = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(sea_Port_Flourish_Money2, source);
					obj = (instance = sea_Port_Flourish_Money2);
				}
				Sea_Port_Flourish_Money sea_Port_Flourish_Money3 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					sea_Port_Flourish_Money3.admiralName = text;
				}
				continue;
			}
			if (3 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money sea_Port_Flourish_Money4 = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(sea_Port_Flourish_Money4, source);
					obj = (instance = sea_Port_Flourish_Money4);
				}
				instance.contribution = source.ReadInt64();
				continue;
			}
			if (4 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Flourish_Money sea_Port_Flourish_Money5 = new Sea_Port_Flourish_Money();
					ProtoReader.NoteObject(sea_Port_Flourish_Money5, source);
					obj = (instance = sea_Port_Flourish_Money5);
				}
				instance.flourishMoney = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Flourish_Money sea_Port_Flourish_Money6 = new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(sea_Port_Flourish_Money6, source);
				instance = sea_Port_Flourish_Money6;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Flourish_Money sea_Port_Flourish_Money7 = new Sea_Port_Flourish_Money();
			ProtoReader.NoteObject(sea_Port_Flourish_Money7, source);
			instance = sea_Port_Flourish_Money7;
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
		bool flag = instance.isCreate;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		int num = instance.changeBuildId;
		// Marker -1 is omitted. This also keeps the output short, because a negative int32 written
		// as a varint takes 10 bytes. For example, id 7 becomes two bytes (header 16, then 7).
		if (num != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		long num2 = instance.changeBuildTime;
		// The time uses the same -1 marker as the id. A time of 0 is still written, as the header
		// byte 24 followed by 0.
		if (num2 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num2, dest);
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
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build sea_Port_Change_Build = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(sea_Port_Change_Build, source);
					obj = (instance = sea_Port_Change_Build);
				}
				instance.isCreate = source.ReadBoolean();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build sea_Port_Change_Build2 = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(sea_Port_Change_Build2, source);
					obj = (instance = sea_Port_Change_Build2);
				}
				instance.changeBuildId = source.ReadInt32();
				continue;
			}
			if (3 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Change_Build sea_Port_Change_Build3 = new Sea_Port_Change_Build();
					ProtoReader.NoteObject(sea_Port_Change_Build3, source);
					obj = (instance = sea_Port_Change_Build3);
				}
				instance.changeBuildTime = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Change_Build sea_Port_Change_Build4 = new Sea_Port_Change_Build();
				ProtoReader.NoteObject(sea_Port_Change_Build4, source);
				instance = sea_Port_Change_Build4;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Change_Build sea_Port_Change_Build5 = new Sea_Port_Change_Build();
			ProtoReader.NoteObject(sea_Port_Change_Build5, source);
			instance = sea_Port_Change_Build5;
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
		string text = instance.winnerPlayerName;
		// The name is written only when it is neither null nor equal to this exact literal. A
		// record carrying that literal reads back with the name the target object already held,
		// not with the literal.
		if (text != null && !(text == "无人攻陷"))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		long num = instance.winnerTime;
		// A time of -1 is skipped. Any other value, including 0, goes out as field 2.
		if (num != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num, dest);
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
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Winner sea_Port_Winner = new Sea_Port_Winner();
					ProtoReader.NoteObject(sea_Port_Winner, source);
					obj = (instance = sea_Port_Winner);
				}
				Sea_Port_Winner sea_Port_Winner2 = instance;
				string text = source.ReadString();
				if (text != null)
				{
					sea_Port_Winner2.winnerPlayerName = text;
				}
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Sea_Port_Winner sea_Port_Winner3 = new Sea_Port_Winner();
					ProtoReader.NoteObject(sea_Port_Winner3, source);
					obj = (instance = sea_Port_Winner3);
				}
				instance.winnerTime = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				Sea_Port_Winner sea_Port_Winner4 = new Sea_Port_Winner();
				ProtoReader.NoteObject(sea_Port_Winner4, source);
				instance = sea_Port_Winner4;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Sea_Port_Winner sea_Port_Winner5 = new Sea_Port_Winner();
			ProtoReader.NoteObject(sea_Port_Winner5, source);
			instance = sea_Port_Winner5;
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
		long num = instance.Contribution;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		long num2 = instance.flourishMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		int num3 = instance.grantOil;
		// The header for field 8 with Varint is (8 << 3) | 0 = 64. The reader must match on 8, not
		// 3, or grantOil would be skipped as unknown.
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
	}

	/// <summary>
	/// Reads fields 1, 2 and 8. Because numbers are matched individually, field order on the wire
	/// does not matter, and a repeated field simply overwrites the earlier value.
	/// </summary>
	private static Role_Flourish_Money ReadRole_Flourish_Money(Role_Flourish_Money instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money role_Flourish_Money = new Role_Flourish_Money();
					ProtoReader.NoteObject(role_Flourish_Money, source);
					obj = (instance = role_Flourish_Money);
				}
				instance.Contribution = source.ReadInt64();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money role_Flourish_Money2 = new Role_Flourish_Money();
					ProtoReader.NoteObject(role_Flourish_Money2, source);
					obj = (instance = role_Flourish_Money2);
				}
				instance.flourishMoney = source.ReadInt64();
				continue;
			}
			if (8 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Role_Flourish_Money role_Flourish_Money3 = new Role_Flourish_Money();
					ProtoReader.NoteObject(role_Flourish_Money3, source);
					obj = (instance = role_Flourish_Money3);
				}
				instance.grantOil = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				Role_Flourish_Money role_Flourish_Money4 = new Role_Flourish_Money();
				ProtoReader.NoteObject(role_Flourish_Money4, source);
				instance = role_Flourish_Money4;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Role_Flourish_Money role_Flourish_Money5 = new Role_Flourish_Money();
			ProtoReader.NoteObject(role_Flourish_Money5, source);
			instance = role_Flourish_Money5;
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
		long num = instance.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		Player_Item.Player_Item_Base player_Item_Base = instance.playerItemBase;
		if (player_Item_Base != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem reserves space for the length prefix and EndSubItem fills it once
			// WritePlayer_Item_Base has written its bytes. Writing the nested fields outside this
			// pair would mix them into the outer message's fields.
			SubItemToken token = ProtoWriter.StartSubItem(player_Item_Base, dest);
			WritePlayer_Item_Base(player_Item_Base, dest);
			ProtoWriter.EndSubItem(token, dest);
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
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item player_Item = new Player_Item();
					ProtoReader.NoteObject(player_Item, source);
					obj = (instance = player_Item);
				}
				instance.Player_Item_ID = source.ReadInt64();
			}
			else if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item player_Item = new Player_Item();
					ProtoReader.NoteObject(player_Item, source);
					obj = (instance = player_Item);
				}
				Player_Item player_Item2 = instance;
				// The existing playerItemBase is passed in, so field 2 merges into it. If field 2
				// appears twice, the second occurrence updates the same base object instead of
				// replacing it.
				Player_Item.Player_Item_Base o = instance.playerItemBase;
				// StartSubItem reads the length prefix and limits the reader to that many bytes.
				// ReadPlayer_Item_Base's loop then sees a header of zero at the sub-message end,
				// and EndSubItem returns control to the outer message.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Player_Item.Player_Item_Base player_Item_Base = ReadPlayer_Item_Base(o, source);
				ProtoReader.EndSubItem(token, source);
				// ReadPlayer_Item_Base always returns a non-null object, so an empty sub-message
				// still attaches a blank base with default field values.
				if (player_Item_Base != null)
				{
					player_Item2.playerItemBase = player_Item_Base;
				}
			}
			else
			{
				if (instance == null)
				{
					Player_Item player_Item = new Player_Item();
					ProtoReader.NoteObject(player_Item, source);
					instance = player_Item;
				}
				source.SkipField();
			}
		}
		if (instance == null)
		{
			Player_Item player_Item = new Player_Item();
			ProtoReader.NoteObject(player_Item, source);
			instance = player_Item;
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
		int num = instance.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
	}

	/// <summary>
	/// Reads the nested item fields within the bounds set by ReadPlayer_Item's StartSubItem. It can
	/// also run on a top-level message, where the loop ends at the end of the input.
	/// </summary>
	private static Player_Item.Player_Item_Base ReadPlayer_Item_Base(Player_Item.Player_Item_Base instance, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (1 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base player_Item_Base = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(player_Item_Base, source);
					obj = (instance = player_Item_Base);
				}
				instance.itemId = source.ReadInt32();
				continue;
			}
			if (2 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base player_Item_Base = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(player_Item_Base, source);
					obj = (instance = player_Item_Base);
				}
				instance.amount = source.ReadInt32();
				continue;
			}
			if (3 == num)
			{
				object obj = instance;
				if (obj == null)
				{
					Player_Item.Player_Item_Base player_Item_Base = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(player_Item_Base, source);
					obj = (instance = player_Item_Base);
				}
				instance.strengthenLevel = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				Player_Item.Player_Item_Base player_Item_Base = new Player_Item.Player_Item_Base();
				ProtoReader.NoteObject(player_Item_Base, source);
				instance = player_Item_Base;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Player_Item.Player_Item_Base player_Item_Base = new Player_Item.Player_Item_Base();
			ProtoReader.NoteObject(player_Item_Base, source);
			instance = player_Item_Base;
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
