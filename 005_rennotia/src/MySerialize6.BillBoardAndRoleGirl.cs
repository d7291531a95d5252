using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Writes the fields of a billboard show response in order 1 to 5. Only errorCode is written
	/// unconditionally. The reader treats a missing field as "leave the current value", so a zero
	/// stage, contestNumber or remainVotingNum sent here never overwrites an existing non-zero
	/// value on the receiving object.
	/// </summary>
	private static void WriteGS2C_Beauty_BillBoard_Show_Res(global::rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoWriter writer)
	{
		// The check is for the exact runtime type, not assignability. Any derived instance is
		// rejected through ThrowUnexpectedSubtype, because its extra members have no field numbers
		// in this layout.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res), obj.GetType());
		}
		// Field 1 is written even when it is 0, so the encoded message is never empty. A default
		// response still produces a header and a one-byte varint.
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int stage = obj.stage;
		if (stage != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(stage, writer);
		}
		int contestNumber = obj.contestNumber;
		if (contestNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(contestNumber, writer);
		}
		// The nested show info goes out as field 4 with the length-delimited wire type.
		// StartSubItem reserves the length prefix and EndSubItem fills it in once
		// WriteBoardShowInfo has finished, so the two calls must always be paired around it. A
		// null showInfo writes nothing at all.
		global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo boardShowInfo = obj.showInfo;
		if (boardShowInfo != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(boardShowInfo, writer);
			WriteBoardShowInfo(boardShowInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int remainVotingNum = obj.remainVotingNum;
		if (remainVotingNum != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(remainVotingNum, writer);
		}
	}

	/// <summary>
	/// Fills obj from the reader, or builds a new instance if obj is null, and returns it. Passing
	/// an existing object merges: only fields present in the stream are overwritten. For example, a
	/// stream holding just field 3 = 7 changes contestNumber and leaves errorCode, stage and
	/// remainVotingNum as they were.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_BillBoard_Show_Res ReadGS2C_Beauty_BillBoard_Show_Res(global::rennotia.GS2C_Beauty_BillBoard_Show_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. If a field number appears twice, the later value wins.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The object is created on first use so that a caller-supplied instance is reused.
				// NoteObject registers the new instance with the reader right after construction.
				if (obj == null)
				{
					obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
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
				// The current showInfo is handed to ReadBoardShowInfo so an existing nested object
				// is merged into rather than replaced. The field is only reassigned when the
				// nested reader returns a non-null result.
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res target = obj;
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo existingShowInfo = obj.showInfo;
				SubItemToken showInfoToken = ProtoReader.StartSubItem(reader);
				global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo showInfo = ReadBoardShowInfo(existingShowInfo, reader);
				ProtoReader.EndSubItem(showInfoToken, reader);
				if (showInfo != null)
				{
					target.showInfo = showInfo;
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
			// Unknown field numbers still create the object, then SkipField discards the payload
			// according to its wire type. This lets newer senders add fields without breaking this
			// reader.
			if (obj == null)
			{
				obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		// With an empty stream or an empty sub-item the loop never runs. A fresh default instance
		// is returned rather than null.
		if (obj == null)
		{
			obj = new global::rennotia.GS2C_Beauty_BillBoard_Show_Res();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// A purchase response carries only field 1. It is written even when it is 0, so the output is
	/// always at least two bytes.
	/// </summary>
	private static void WriteGS2C_Beauty_Buy_BillBoard_Res(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// The same lazy-create, merge and skip pattern as the show response, reduced to one known
	/// field. Every other field number is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Buy_BillBoard_Res ReadGS2C_Beauty_Buy_BillBoard_Res(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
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

	/// <summary>
	/// Writes fifteen fields. Each integer is omitted when it is zero. itemList, field 7, is
	/// written as one length-delimited entry per element rather than as a packed block.
	/// </summary>
	private static void WriteExplore_Fall(global::rennotia.Explore_Fall obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.Explore_Fall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Fall), obj.GetType());
		}
		int money = obj.money;
		if (money != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(money, writer);
		}
		int ingot = obj.ingot;
		if (ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ingot, writer);
		}
		int oil = obj.oil;
		if (oil != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(oil, writer);
		}
		int technology = obj.technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(technology, writer);
		}
		int exp = obj.exp;
		if (exp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exp, writer);
		}
		int honour = obj.honour;
		if (honour != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(honour, writer);
		}
		// A null list and an empty list both produce no output. A list of three items produces
		// three separate field-7 headers, each followed by its own length-prefixed ItemList.
		List<global::rennotia.Explore_Fall.ItemList> itemList = obj.itemList;
		if (itemList != null)
		{
			List<global::rennotia.Explore_Fall.ItemList> list = itemList;
			using (List<global::rennotia.Explore_Fall.ItemList>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Explore_Fall.ItemList item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					WriteItemList(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// The totals occupy fields 8 to 15 after the repeated list. The reader accepts them in any
		// order, so this order matters only for byte-for-byte output.
		int totalMoney = obj.totalMoney;
		if (totalMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalMoney, writer);
		}
		int totalIngot = obj.totalIngot;
		if (totalIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalIngot, writer);
		}
		int totalOil = obj.totalOil;
		if (totalOil != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalOil, writer);
		}
		int totalTechnology = obj.totalTechnology;
		if (totalTechnology != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalTechnology, writer);
		}
		int totalExp = obj.totalExp;
		if (totalExp != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalExp, writer);
		}
		int totalHonour = obj.totalHonour;
		if (totalHonour != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalHonour, writer);
		}
		int totalDropItemNum = obj.totalDropItemNum;
		if (totalDropItemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalDropItemNum, writer);
		}
		int dropItemNum = obj.dropItemNum;
		if (dropItemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dropItemNum, writer);
		}
	}

	/// <summary>
	/// Reads an exploration reward record with the same merge rules as the other readers. Scalar
	/// fields 1 to 6 and 8 to 15 overwrite only when present. Field 7 collects ItemList entries
	/// into a list.
	/// </summary>
	private static global::rennotia.Explore_Fall ReadExplore_Fall(global::rennotia.Explore_Fall obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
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
				// The existing list is reused when obj already has one, so repeated reads append
				// rather than clear. Otherwise a new list is constructed here.
				List<global::rennotia.Explore_Fall.ItemList> itemList = obj.itemList;
				if (itemList == null)
				{
					itemList = new List<global::rennotia.Explore_Fall.ItemList>();
				}
				// The field number is captured before the loop because TryReadFieldHeader below
				// needs it to recognise further entries of the same repeated field.
				int repeatedFieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Explore_Fall.ItemList> items = itemList;
					SubItemToken itemListToken = ProtoReader.StartSubItem(reader);
					// Null is passed so each entry becomes its own new ItemList instead of merging
					// into a previous one.
					global::rennotia.Explore_Fall.ItemList item = ReadItemList(null, reader);
					ProtoReader.EndSubItem(itemListToken, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(repeatedFieldNumber));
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

	/// <summary>
	/// Writes a role-girl record: fields 1 to 4 are scalars, 5, 6, 8, 9 and 11 are single nested
	/// messages, and 7, 10 and 12 are repeated nested messages. Each nested part is delegated to
	/// its own Write* method.
	/// </summary>
	private static void WriteRole_Girl(global::rennotia.Role_Girl obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.Role_Girl))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl), obj.GetType());
		}
		// roleGirlId, field 1, is written unconditionally, including when it is 0. It uses the
		// 64-bit varint writer because the field is a long.
		long roleGirlId = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleGirlId, writer);
		int roleCurrentLife = obj.roleCurrentLife;
		if (roleCurrentLife != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleCurrentLife, writer);
		}
		int evolutionLevel = obj.evolutionLevel;
		if (evolutionLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(evolutionLevel, writer);
		}
		// For generalListId the default is -1, not 0. So -1 is omitted, while 0 is written. A
		// negative value such as -1 would otherwise cost ten bytes as a varint.
		long generalListId = obj.generalListId;
		if (generalListId != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(generalListId, writer);
		}
		global::rennotia.Role_Girl.Role_Girl_Base roleGirlBase = obj.roleGirlBase;
		// One token variable is shared by all nested writes. This works because each StartSubItem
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
		// roleGirlEquipmentList, suits and powerLoveInfo each emit one header per element. A null
		// list writes nothing for that field.
		List<global::rennotia.Item_Pack> roleGirlEquipmentList = obj.roleGirlEquipmentList;
		if (roleGirlEquipmentList != null)
		{
			List<global::rennotia.Item_Pack> list = roleGirlEquipmentList;
			using (List<global::rennotia.Item_Pack>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Item_Pack itemPack = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					token = ProtoWriter.StartSubItem(itemPack, writer);
					WriteItem_Pack(itemPack, writer);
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
		List<global::rennotia.Role_Girl.Role_Girl_Suit> suits = obj.suits;
		if (suits != null)
		{
			List<global::rennotia.Role_Girl.Role_Girl_Suit> list = suits;
			using (List<global::rennotia.Role_Girl.Role_Girl_Suit>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Role_Girl.Role_Girl_Suit suit = enumerator.Current;
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					token = ProtoWriter.StartSubItem(suit, writer);
					WriteRole_Girl_Suit(suit, writer);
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
		List<global::rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo = obj.powerLoveInfo;
		if (powerLoveInfo != null)
		{
			List<global::rennotia.Role_Girl.PowerLoveInfo> list = powerLoveInfo;
			using (List<global::rennotia.Role_Girl.PowerLoveInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.Role_Girl.PowerLoveInfo powerLove = enumerator.Current;
					ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
					token = ProtoWriter.StartSubItem(powerLove, writer);
					WritePowerLoveInfo(powerLove, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads a role-girl record, merging into obj when one is supplied. Single nested messages are
	/// merged into their existing instances. Repeated fields read each element fresh and append it.
	/// </summary>
	private static global::rennotia.Role_Girl ReadRole_Girl(global::rennotia.Role_Girl obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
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
				// Field 4 is read as a plain 64-bit varint. When the writer omitted it because it
				// held -1, this case does not run and the value already on obj is kept.
				obj.generalListId = reader.ReadInt64();
				continue;
			case 5:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl target = obj;
				global::rennotia.Role_Girl.Role_Girl_Base existingRoleGirlBase = obj.roleGirlBase;
				SubItemToken roleGirlBaseToken = ProtoReader.StartSubItem(reader);
				// The existing base object is passed in so its unmentioned fields survive. A null
				// result from the nested reader leaves roleGirlBase unchanged.
				global::rennotia.Role_Girl.Role_Girl_Base roleGirlBase = ReadRole_Girl_Base(existingRoleGirlBase, reader);
				ProtoReader.EndSubItem(roleGirlBaseToken, reader);
				if (roleGirlBase != null)
				{
					target.roleGirlBase = roleGirlBase;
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
				global::rennotia.Role_Girl target = obj;
				global::rennotia.Role_Girl.Role_Girl_Property existingRoleGirlProperty = obj.roleGirlProperty;
				SubItemToken roleGirlPropertyToken = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = ReadRole_Girl_Property(existingRoleGirlProperty, reader);
				ProtoReader.EndSubItem(roleGirlPropertyToken, reader);
				if (roleGirlProperty != null)
				{
					target.roleGirlProperty = roleGirlProperty;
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
				// Equipment entries use the same repeated-read pattern as itemList above. The
				// existing list is reused if present, otherwise a new one is built, and each
				// Item_Pack is read from null and appended.
				List<global::rennotia.Item_Pack> roleGirlEquipmentList = obj.roleGirlEquipmentList;
				if (roleGirlEquipmentList == null)
				{
					roleGirlEquipmentList = new List<global::rennotia.Item_Pack>();
				}
				int repeatedFieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Item_Pack> items = roleGirlEquipmentList;
					SubItemToken itemPackToken = ProtoReader.StartSubItem(reader);
					global::rennotia.Item_Pack itemPack = ReadItem_Pack(null, reader);
					ProtoReader.EndSubItem(itemPackToken, reader);
					items.Add(itemPack);
				}
				while (reader.TryReadFieldHeader(repeatedFieldNumber));
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl target = obj;
				global::rennotia.Role_Girl.Role_Girl_Dating existingRoleGirlDating = obj.roleGirlDating;
				SubItemToken roleGirlDatingToken = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Dating roleGirlDating = ReadRole_Girl_Dating(existingRoleGirlDating, reader);
				ProtoReader.EndSubItem(roleGirlDatingToken, reader);
				if (roleGirlDating != null)
				{
					target.roleGirlDating = roleGirlDating;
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
				global::rennotia.Role_Girl target = obj;
				global::rennotia.Role_Girl.Role_Girl_Flower existingRoleGirlFlower = obj.roleGirlFlower;
				SubItemToken roleGirlFlowerToken = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower = ReadRole_Girl_Flower(existingRoleGirlFlower, reader);
				ProtoReader.EndSubItem(roleGirlFlowerToken, reader);
				if (roleGirlFlower != null)
				{
					target.roleGirlFlower = roleGirlFlower;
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
				List<global::rennotia.Role_Girl.Role_Girl_Suit> suits = obj.suits;
				if (suits == null)
				{
					suits = new List<global::rennotia.Role_Girl.Role_Girl_Suit>();
				}
				// The suits field number is captured for the TryReadFieldHeader check that gathers
				// consecutive field-10 entries.
				int repeatedFieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Role_Girl.Role_Girl_Suit> items = suits;
					SubItemToken suitToken = ProtoReader.StartSubItem(reader);
					global::rennotia.Role_Girl.Role_Girl_Suit suit = ReadRole_Girl_Suit(null, reader);
					ProtoReader.EndSubItem(suitToken, reader);
					items.Add(suit);
				}
				while (reader.TryReadFieldHeader(repeatedFieldNumber));
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_Girl();
					ProtoReader.NoteObject(obj, reader);
				}
				global::rennotia.Role_Girl target = obj;
				global::rennotia.Role_Girl.Role_Girl_Dream existingDreamInfo = obj.dreamInfo;
				SubItemToken dreamInfoToken = ProtoReader.StartSubItem(reader);
				global::rennotia.Role_Girl.Role_Girl_Dream dreamInfo = ReadRole_Girl_Dream(existingDreamInfo, reader);
				ProtoReader.EndSubItem(dreamInfoToken, reader);
				if (dreamInfo != null)
				{
					target.dreamInfo = dreamInfo;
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
				List<global::rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo = obj.powerLoveInfo;
				if (powerLoveInfo == null)
				{
					powerLoveInfo = new List<global::rennotia.Role_Girl.PowerLoveInfo>();
				}
				// The same repeated-read pattern for field 12. Each PowerLoveInfo is created fresh
				// by ReadPowerLoveInfo and appended in stream order.
				int repeatedFieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Role_Girl.PowerLoveInfo> items = powerLoveInfo;
					SubItemToken powerLoveToken = ProtoReader.StartSubItem(reader);
					global::rennotia.Role_Girl.PowerLoveInfo powerLove = ReadPowerLoveInfo(null, reader);
					ProtoReader.EndSubItem(powerLoveToken, reader);
					items.Add(powerLove);
				}
				while (reader.TryReadFieldHeader(repeatedFieldNumber));
				continue;
			}
			}
			// Unknown role-girl fields still force creation of the object before being skipped.
			if (obj == null)
			{
				obj = new global::rennotia.Role_Girl();
				ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		// An empty role-girl message yields a new default Role_Girl, so callers never receive null
		// from this method.
		if (obj == null)
		{
			obj = new global::rennotia.Role_Girl();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
