using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
	private static void WriteGS2C_Beauty_BillBoard_Show_Res(global::rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. This writer knows only the base fields, so a derived
		// instance would lose its extra data. It throws instead of writing a partial message.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res), obj.GetType());
		}
		// errorCode is always written, even when it is 0. Every other scalar in this message is
		// left out at 0, so a reply always carries at least this one field.
		int num = obj.errorCode;
		// Fields are emitted in ascending number order. protobuf readers accept any order, but
		// keeping this order makes the output byte-for-byte repeatable.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.stage;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.contestNumber;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = obj.showInfo;
		if (boardShowInfo != null)
		{
			// WireType.String is the protobuf length-delimited type used for nested messages.
			// StartSubItem/EndSubItem reserve and then fill in the length prefix, so each call
			// must be paired with its token.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			// When showInfo is null, field 4 is omitted entirely. The reader then leaves the
			// property as it was built.
			SubItemToken token = ProtoWriter.StartSubItem(boardShowInfo, writer);
			WriteBoardShowInfo(boardShowInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int num4 = obj.remainVotingNum;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
	}

	private static global::rennotia.GS2C_Beauty_BillBoard_Show_Res ReadGS2C_Beauty_BillBoard_Show_Res(global::rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
					// Registering the new object with the reader lets protobuf-net's reference
					// tracking resolve it. The object is created lazily, on the first field, so
					// that a caller-supplied instance is reused when one is given.
					ProtoReader.NoteObject(obj, reader);
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.stage = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.contestNumber = reader.ReadInt32();
				continue;
			case 4:
			{
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res gS2C_Beauty_BillBoard_Show_Res = obj;
				// protobuf merges sub-messages. The existing showInfo is handed to the reader so a
				// second field-4 block adds to it instead of replacing it. The result is stored
				// only when it is non-null, so an existing value is never cleared.
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = obj.showInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo2 = ReadBoardShowInfo(boardShowInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				if (boardShowInfo2 != null)
				{
					gS2C_Beauty_BillBoard_Show_Res.showInfo = boardShowInfo2;
				}
				continue;
			}
			case 5:
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.remainVotingNum = reader.ReadInt32();
				continue;
			}
			// Unknown field numbers are skipped, not rejected. Messages with fields added later
			// still load, and those extra fields are dropped. The object is created first, so even
			// a message made only of unknown fields yields an instance.
			if (obj == null)
			{
				obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		// Zero fields, meaning an empty message or all defaults on the write side, still returns a
		// new object and never null. A message written with every field at 0 therefore reads back
		// as an instance with default values.
		if (obj == null)
		{
			obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void WriteGS2C_Beauty_Buy_BillBoard_Res(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res), obj.GetType());
		}
		// This reply has only errorCode, and it is always written. The serialized form is
		// therefore never empty. A 0 code costs two bytes: a header and a one-byte varint.
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}

	private static global::rennotia.GS2C_Beauty_Buy_BillBoard_Res ReadGS2C_Beauty_Buy_BillBoard_Res(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_Buy_BillBoard_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.errorCode = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_Buy_BillBoard_Res();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
			}
		}
		if (obj == null)
		{
			obj = new global::rennotia.GS2C_Beauty_Buy_BillBoard_Res();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void WriteExplore_Fall(global::rennotia.Explore_Fall obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.Explore_Fall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Fall), obj.GetType());
		}
		int num = obj.money;
		// Zeros are not written, so the absence of any of fields 1 to 15 on read means 0. A
		// negative count would still be written, as a 10-byte varint.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.ingot;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.oil;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.technology;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.exp;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		int num6 = obj.honour;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		// A null list and an empty list both produce no field-7 bytes, so the two cases cannot be
		// told apart after a round trip.
		List<global::rennotia.Explore_Fall.ItemList> list = obj.itemList;
		if (list != null)
		{
			List<global::rennotia.Explore_Fall.ItemList> list2 = list;
			using (List<global::rennotia.Explore_Fall.ItemList>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Explore_Fall.ItemList obj2 = enumerator.Current;
					// Each item repeats the field-7 header instead of using one packed block,
					// because packing applies only to scalar types and never to messages.
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
					WriteItemList(obj2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// The totals (fields 8–14) are written and read independently of fields 1–6 and of
		// itemList. Nothing here checks that they agree.
		int num7 = obj.totalMoney;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		int num8 = obj.totalIngot;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num8, writer);
		}
		int num9 = obj.totalOil;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
		int num10 = obj.totalTechnology;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num10, writer);
		}
		int num11 = obj.totalExp;
		if (num11 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num11, writer);
		}
		int num12 = obj.totalHonour;
		if (num12 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num12, writer);
		}
		int num13 = obj.totalDropItemNum;
		if (num13 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num13, writer);
		}
		// dropItemNum (15) is a separate stored value. It is not derived from itemList.Count.
		int num14 = obj.dropItemNum;
		if (num14 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num14, writer);
		}
	}

	private static global::rennotia.Explore_Fall ReadExplore_Fall(global::rennotia.Explore_Fall obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.money = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.ingot = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.oil = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.technology = reader.ReadInt32();
				continue;
			case 5:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.exp = reader.ReadInt32();
				continue;
			case 6:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.honour = reader.ReadInt32();
				continue;
			case 7:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				List<global::rennotia.Explore_Fall.ItemList> list = obj.itemList;
				if (list == null)
				{
					list = new List<global::rennotia.Explore_Fall.ItemList>();
				}
				// A repeated field arrives as one sub-message per header. The loop keeps reading
				// while the next header has this same number. If entries with this number come
				// back later in the stream, this case runs again and adds them after the ones
				// already read, so order follows the stream.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Explore_Fall.ItemList> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// null is passed in, so each entry is built as a new ItemList instead of
					// merging into an earlier one. Two identical entries on the wire give two list
					// elements.
					global::rennotia.Explore_Fall.ItemList obj2 = ReadItemList(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(obj2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 8:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalMoney = reader.ReadInt32();
				continue;
			case 9:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalIngot = reader.ReadInt32();
				continue;
			case 10:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalOil = reader.ReadInt32();
				continue;
			case 11:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalTechnology = reader.ReadInt32();
				continue;
			case 12:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalExp = reader.ReadInt32();
				continue;
			case 13:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalHonour = reader.ReadInt32();
				continue;
			case 14:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.totalDropItemNum = reader.ReadInt32();
				continue;
			case 15:
				if (obj == null)
				{
					obj = new global::rennotia.Explore_Fall();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.dropItemNum = reader.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				obj = new global::rennotia.Explore_Fall();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new global::rennotia.Explore_Fall();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	private static void WriteRole_Girl(global::rennotia.Role_Girl obj, ProtoWriter writer)
	{
		// A subclass of Role_Girl would be written with only the twelve fields below, so any other
		// runtime type is rejected up front.
		if (obj.GetType() != typeof(global::rennotia.Role_Girl))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl), obj.GetType());
		}
		// The id is always written, even when it is 0, unlike the later scalars that are skipped
		// at 0. Only this field guarantees that a serialized Role_Girl is never zero bytes long.
		long num = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(num, writer);
		int num2 = obj.roleCurrentLife;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.evolutionLevel;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		// The default here is -1, not 0, so -1 is the value left off the wire. Any other value,
		// including 0, is written. A reader that never sees field 4 keeps whatever the freshly
		// built object already holds, so a round trip is exact only if a new Role_Girl starts with
		// -1. A negative varint always takes 10 bytes, so leaving -1 out saves that space.
		long num4 = obj.generalListId;
		if (num4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num4, writer);
		}
		global::rennotia.Role_Girl.Role_Girl_Base roleGirlBase = obj.roleGirlBase;
		// One token variable is reused for every sub-message. This works because each StartSubItem
		// is closed by its EndSubItem before the next one begins.
		SubItemToken token;
		if (roleGirlBase != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			token = ProtoWriter.StartSubItem(roleGirlBase, writer);
			WriteRole_Girl_Base(roleGirlBase, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = obj.roleGirlProperty;
		if (roleGirlProperty != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			token = ProtoWriter.StartSubItem(roleGirlProperty, writer);
			WriteRole_Girl_Property(roleGirlProperty, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Equipment, suits and powerLoveInfo are written in list order, one sub-message per
		// element, so element order is kept on the wire.
		List<global::rennotia.Item_Pack> list = obj.roleGirlEquipmentList;
		if (list != null)
		{
			List<global::rennotia.Item_Pack> list2 = list;
			using (List<global::rennotia.Item_Pack>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Item_Pack obj2 = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					token = ProtoWriter.StartSubItem(obj2, writer);
					WriteItem_Pack(obj2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::rennotia.Role_Girl.Role_Girl_Dating roleGirlDating = obj.roleGirlDating;
		if (roleGirlDating != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			token = ProtoWriter.StartSubItem(roleGirlDating, writer);
			WriteRole_Girl_Dating(roleGirlDating, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower = obj.roleGirlFlower;
		if (roleGirlFlower != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			token = ProtoWriter.StartSubItem(roleGirlFlower, writer);
			WriteRole_Girl_Flower(roleGirlFlower, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::rennotia.Role_Girl.Role_Girl_Suit> list3 = obj.suits;
		if (list3 != null)
		{
			List<global::rennotia.Role_Girl.Role_Girl_Suit> list4 = list3;
			using (List<global::rennotia.Role_Girl.Role_Girl_Suit>.Enumerator enumerator2 = list4.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					global::rennotia.Role_Girl.Role_Girl_Suit obj3 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					token = ProtoWriter.StartSubItem(obj3, writer);
					WriteRole_Girl_Suit(obj3, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::rennotia.Role_Girl.Role_Girl_Dream dreamInfo = obj.dreamInfo;
		if (dreamInfo != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			token = ProtoWriter.StartSubItem(dreamInfo, writer);
			WriteRole_Girl_Dream(dreamInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::rennotia.Role_Girl.PowerLoveInfo> list5 = obj.powerLoveInfo;
		if (list5 != null)
		{
			List<global::rennotia.Role_Girl.PowerLoveInfo> list6 = list5;
			using (List<global::rennotia.Role_Girl.PowerLoveInfo>.Enumerator enumerator3 = list6.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					global::rennotia.Role_Girl.PowerLoveInfo obj4 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
					token = ProtoWriter.StartSubItem(obj4, writer);
					WritePowerLoveInfo(obj4, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	private static global::rennotia.Role_Girl ReadRole_Girl(global::rennotia.Role_Girl obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.roleGirlId = reader.ReadInt64();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.roleCurrentLife = reader.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.evolutionLevel = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				// generalListId is read as Int64, which matches WriteInt64. Reading it as Int32
				// would truncate large ids.
				obj.generalListId = reader.ReadInt64();
				continue;
			case 5:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl role_Girl = obj;
				// Same merge rule as the other sub-messages: the current roleGirlBase is passed in
				// and updated in place, and the property is assigned only for a non-null result.
				global::rennotia.Role_Girl.Role_Girl_Base roleGirlBase = obj.roleGirlBase;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Base role_Girl_Base = ReadRole_Girl_Base(roleGirlBase, reader);
				ProtoReader.EndSubItem(token, reader);
				if (role_Girl_Base != null)
				{
					role_Girl.roleGirlBase = role_Girl_Base;
				}
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl role_Girl2 = obj;
				global::rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = obj.roleGirlProperty;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Property role_Girl_Property = ReadRole_Girl_Property(roleGirlProperty, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (role_Girl_Property != null)
				{
					role_Girl2.roleGirlProperty = role_Girl_Property;
				}
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				List<global::rennotia.Item_Pack> list = obj.roleGirlEquipmentList;
				if (list == null)
				{
					list = new List<global::rennotia.Item_Pack>();
				}
				// Each equipment entry is its own length-delimited sub-message under field 7.
				// Headers for field 7 that come one after another are consumed here in a single
				// pass, and later runs of field 7 land in this case again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Item_Pack> list2 = list;
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					// Every Item_Pack is read fresh from null, so duplicate entries stay as
					// separate elements.
					global::rennotia.Item_Pack obj2 = ReadItem_Pack(null, reader);
					ProtoReader.EndSubItem(token3, reader);
					list2.Add(obj2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl role_Girl3 = obj;
				global::rennotia.Role_Girl.Role_Girl_Dating roleGirlDating = obj.roleGirlDating;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Dating role_Girl_Dating = ReadRole_Girl_Dating(roleGirlDating, reader);
				ProtoReader.EndSubItem(token4, reader);
				if (role_Girl_Dating != null)
				{
					role_Girl3.roleGirlDating = role_Girl_Dating;
				}
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl role_Girl4 = obj;
				global::rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower = obj.roleGirlFlower;
				SubItemToken token5 = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Flower role_Girl_Flower = ReadRole_Girl_Flower(roleGirlFlower, reader);
				ProtoReader.EndSubItem(token5, reader);
				if (role_Girl_Flower != null)
				{
					role_Girl4.roleGirlFlower = role_Girl_Flower;
				}
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				List<global::rennotia.Role_Girl.Role_Girl_Suit> list3 = obj.suits;
				if (list3 == null)
				{
					list3 = new List<global::rennotia.Role_Girl.Role_Girl_Suit>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					List<global::rennotia.Role_Girl.Role_Girl_Suit> list4 = list3;
					SubItemToken token6 = ProtoReader.StartSubItem(reader);
					global::rennotia.Role_Girl.Role_Girl_Suit obj3 = ReadRole_Girl_Suit(null, reader);
					ProtoReader.EndSubItem(token6, reader);
					list4.Add(obj3);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl role_Girl5 = obj;
				global::rennotia.Role_Girl.Role_Girl_Dream dreamInfo = obj.dreamInfo;
				SubItemToken token7 = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Dream role_Girl_Dream = ReadRole_Girl_Dream(dreamInfo, reader);
				ProtoReader.EndSubItem(token7, reader);
				if (role_Girl_Dream != null)
				{
					role_Girl5.dreamInfo = role_Girl_Dream;
				}
				continue;
			}
			case 12:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				List<global::rennotia.Role_Girl.PowerLoveInfo> list5 = obj.powerLoveInfo;
				if (list5 == null)
				{
					list5 = new List<global::rennotia.Role_Girl.PowerLoveInfo>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					List<global::rennotia.Role_Girl.PowerLoveInfo> list6 = list5;
					SubItemToken token8 = ProtoReader.StartSubItem(reader);
					global::rennotia.Role_Girl.PowerLoveInfo obj4 = ReadPowerLoveInfo(null, reader);
					ProtoReader.EndSubItem(token8, reader);
					list6.Add(obj4);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				continue;
			}
			}
			if (obj == null)
			{
				obj = new global::rennotia.Role_Girl();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			obj = new global::rennotia.Role_Girl();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
