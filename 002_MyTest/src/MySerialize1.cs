/*
 * Converts a set of message types to and from the protocol buffers wire format through the
 * ProtoWriter and ProtoReader APIs. Each type has a Write method, which emits its fields as
 * numbered headers followed by values, and a Read method, which walks field headers until the
 * reader reports the end of the current message. Nested messages are written and read as
 * length-delimited sub-items by calling the nested type's own Write or Read method between
 * StartSubItem and EndSubItem. Repeated integer fields are written one header per element, but the
 * readers accept both that form and the packed, length-delimited form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize1 : TypeModel
{
	private readonly Type[] knownTypes;

	/// <summary>
	/// Serializes field 1 as a varint. The exact-type check makes a derived instance throw instead
	/// of being silently written as the base type, because only this type's own fields are emitted.
	/// Field 1 is written even when it is 0, so a reader always sees it.
	/// </summary>
	private static void WriteAdvertising_Awards_Req(Advertising_Awards_Req obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Advertising_Awards_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Advertising_Awards_Req), obj.GetType());
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
	}

	/// <summary>
	/// The caller may pass an existing instance to merge into, or null to get a fresh one. The
	/// instance is created lazily on the first header and registered with NoteObject before its
	/// fields are filled, so the reader's object tracking sees it. The loop ends when
	/// ReadFieldHeader returns 0, which marks the end of the input or of the enclosing sub-item.
	/// </summary>
	private static Advertising_Awards_Req ReadAdvertising_Awards_Req(Advertising_Awards_Req obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					Advertising_Awards_Req advertising_Awards_Req = new Advertising_Awards_Req();
					ProtoReader.NoteObject(advertising_Awards_Req, reader);
					obj = advertising_Awards_Req;
				}
				obj.type = reader.ReadInt32();
				continue;
			}
			// Unknown field numbers are skipped rather than rejected, so a payload carrying extra
			// fields still reads. The object is still created first, so a message with only
			// unknown fields yields an instance rather than null.
			if (obj == null)
			{
				Advertising_Awards_Req advertising_Awards_Req2 = new Advertising_Awards_Req();
				ProtoReader.NoteObject(advertising_Awards_Req2, reader);
				obj = advertising_Awards_Req2;
			}
			reader.SkipField();
		}
		// An empty message, with no headers at all, still returns a new instance that keeps its
		// default values. Callers therefore never receive null.
		if (obj == null)
		{
			Advertising_Awards_Req advertising_Awards_Req3 = new Advertising_Awards_Req();
			ProtoReader.NoteObject(advertising_Awards_Req3, reader);
			obj = advertising_Awards_Req3;
		}
		return obj;
	}

	/// <summary>
	/// Writes both fields unconditionally, in order 1 then 2, including zero values.
	/// </summary>
	private static void WriteAdvertising_Awards_Res(Advertising_Awards_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Advertising_Awards_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Advertising_Awards_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int watchNum = obj.watchNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(watchNum, writer);
	}

	/// <summary>
	/// Field order on the wire does not matter, because each case only assigns its own member. A
	/// repeated scalar field is last-wins. For example, field 1 arriving with 4 and then 7 leaves
	/// errorCode at 7.
	/// </summary>
	private static Advertising_Awards_Res ReadAdvertising_Awards_Res(Advertising_Awards_Res obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					Advertising_Awards_Res advertising_Awards_Res = new Advertising_Awards_Res();
					ProtoReader.NoteObject(advertising_Awards_Res, reader);
					obj = advertising_Awards_Res;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Advertising_Awards_Res advertising_Awards_Res2 = new Advertising_Awards_Res();
					ProtoReader.NoteObject(advertising_Awards_Res2, reader);
					obj = advertising_Awards_Res2;
				}
				obj.watchNum = reader.ReadInt32();
				continue;
			}
			}
			if (obj == null)
			{
				Advertising_Awards_Res advertising_Awards_Res3 = new Advertising_Awards_Res();
				ProtoReader.NoteObject(advertising_Awards_Res3, reader);
				obj = advertising_Awards_Res3;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			Advertising_Awards_Res advertising_Awards_Res4 = new Advertising_Awards_Res();
			ProtoReader.NoteObject(advertising_Awards_Res4, reader);
			obj = advertising_Awards_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Writes girlId as a 64-bit varint in field 1, then each taskGirl element as its own field-2
	/// entry, not packed.
	/// </summary>
	private static void WriteReceivePowerLove(AllReceive_Power_Love_Res.ReceivePowerLove obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(AllReceive_Power_Love_Res.ReceivePowerLove))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AllReceive_Power_Love_Res.ReceivePowerLove), obj.GetType());
		}
		long girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(girlId, writer);
		List<int> list = obj.taskGirl;
		// A null list and an empty list both produce no field-2 entries. The early return is
		// harmless only because the list is the last field written.
		if (list == null)
		{
			return;
		}
		List<int> list2 = list;
		unchecked
		{
			using (List<int>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					// A list of [3, 5] becomes header 2 with value 3, then header 2 with value 5.
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(item, writer);
				}
			}
		}
	}

	/// <summary>
	/// The reader must use ReadInt64 for field 1 to match the 64-bit girlId written by
	/// WriteReceivePowerLove. Reading it with a 32-bit call would not match what was written.
	/// </summary>
	private static AllReceive_Power_Love_Res.ReceivePowerLove ReadReceivePowerLove(AllReceive_Power_Love_Res.ReceivePowerLove obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					AllReceive_Power_Love_Res.ReceivePowerLove receivePowerLove = new AllReceive_Power_Love_Res.ReceivePowerLove();
					ProtoReader.NoteObject(receivePowerLove, reader);
					obj = receivePowerLove;
				}
				obj.girlId = reader.ReadInt64();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					AllReceive_Power_Love_Res.ReceivePowerLove receivePowerLove2 = new AllReceive_Power_Love_Res.ReceivePowerLove();
					ProtoReader.NoteObject(receivePowerLove2, reader);
					obj = receivePowerLove2;
				}
				List<int> list = obj.taskGirl;
				if (list == null)
				{
					list = new List<int>();
				}
				// Two encodings are handled here. A String wire type means a packed block: one
				// header, a length, then bare varints. Any other wire type means unpacked entries.
				// In the unpacked branch, TryReadFieldHeader consumes the next header only if it
				// carries the same field number. For [3, 5] sent unpacked, the first pass reads 3,
				// the retry matches header 2 and reads 5, and the third attempt leaves any other
				// header for the outer loop.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					unchecked
					{
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					// StartSubItem limits reading to the packed block's declared length.
					// HasSubValue turns false at that boundary, and EndSubItem checks that the
					// whole block was consumed and restores the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			}
			if (obj == null)
			{
				AllReceive_Power_Love_Res.ReceivePowerLove receivePowerLove3 = new AllReceive_Power_Love_Res.ReceivePowerLove();
				ProtoReader.NoteObject(receivePowerLove3, reader);
				obj = receivePowerLove3;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			AllReceive_Power_Love_Res.ReceivePowerLove receivePowerLove4 = new AllReceive_Power_Love_Res.ReceivePowerLove();
			ProtoReader.NoteObject(receivePowerLove4, reader);
			obj = receivePowerLove4;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode in field 1, then each allReceive element as a length-delimited field-2
	/// sub-item. A null list writes nothing after field 1.
	/// </summary>
	private static void WriteAllReceive_Power_Love_Res(AllReceive_Power_Love_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(AllReceive_Power_Love_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AllReceive_Power_Love_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		List<AllReceive_Power_Love_Res.ReceivePowerLove> list = obj.allReceive;
		if (list == null)
		{
			return;
		}
		List<AllReceive_Power_Love_Res.ReceivePowerLove> list2 = list;
		unchecked
		{
			using (List<AllReceive_Power_Love_Res.ReceivePowerLove>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					AllReceive_Power_Love_Res.ReceivePowerLove receivePowerLove = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// The StartSubItem and EndSubItem pair must wrap the nested write. EndSubItem
					// is what completes the length prefix for the bytes written since the matching
					// StartSubItem.
					SubItemToken token = ProtoWriter.StartSubItem(receivePowerLove, writer);
					WriteReceivePowerLove(receivePowerLove, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads errorCode and a repeated nested message list. Nested elements always arrive as
	/// separate length-delimited entries, so there is no packed branch here.
	/// </summary>
	private static AllReceive_Power_Love_Res ReadAllReceive_Power_Love_Res(AllReceive_Power_Love_Res obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					AllReceive_Power_Love_Res allReceive_Power_Love_Res = new AllReceive_Power_Love_Res();
					ProtoReader.NoteObject(allReceive_Power_Love_Res, reader);
					obj = allReceive_Power_Love_Res;
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					AllReceive_Power_Love_Res allReceive_Power_Love_Res2 = new AllReceive_Power_Love_Res();
					ProtoReader.NoteObject(allReceive_Power_Love_Res2, reader);
					obj = allReceive_Power_Love_Res2;
				}
				List<AllReceive_Power_Love_Res.ReceivePowerLove> list = obj.allReceive;
				if (list == null)
				{
					list = new List<AllReceive_Power_Love_Res.ReceivePowerLove>();
				}
				int fieldNumber = reader.FieldNumber;
				unchecked
				{
					do
					{
						List<AllReceive_Power_Love_Res.ReceivePowerLove> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes every element a fresh instance. The nested read loop
						// stops at the sub-item's boundary, because ReadFieldHeader returns 0
						// there rather than continuing into the outer message.
						AllReceive_Power_Love_Res.ReceivePowerLove item = ReadReceivePowerLove(null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			}
			if (obj == null)
			{
				AllReceive_Power_Love_Res allReceive_Power_Love_Res3 = new AllReceive_Power_Love_Res();
				ProtoReader.NoteObject(allReceive_Power_Love_Res3, reader);
				obj = allReceive_Power_Love_Res3;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			AllReceive_Power_Love_Res allReceive_Power_Love_Res4 = new AllReceive_Power_Love_Res();
			ProtoReader.NoteObject(allReceive_Power_Love_Res4, reader);
			obj = allReceive_Power_Love_Res4;
		}
		return obj;
	}

	/// <summary>
	/// Mixes fields that are always written with conditional ones. roleId, girlId and score are
	/// written even when zero. roleName and girlName are written whenever they are non-null, even
	/// when empty. rank, itemList and companyName are omitted when they are at their empty value.
	/// </summary>
	private static void WriteBeauty_Contestant(Beauty_Contestant obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Beauty_Contestant))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Beauty_Contestant), obj.GetType());
		}
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleId, writer);
		string roleName = obj.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlId, writer);
		string girlName = obj.girlName;
		if (girlName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(girlName, writer);
		}
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		int rank = obj.rank;
		// A zero rank writes no field-6 header. On reading, rank then keeps the value already in
		// the object, which is the default for a fresh instance.
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		List<int> list = obj.itemList;
		if (list != null)
		{
			List<int> list2 = list;
			unchecked
			{
				using (List<int>.Enumerator enumerator = list2.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int item = enumerator.Current;
						ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
						ProtoWriter.WriteInt32(item, writer);
					}
				}
			}
		}
		string companyName = obj.companyName;
		// Unlike roleName and girlName, an empty companyName is omitted as well as a null one. So
		// "" and null both read back as the member's existing value.
		if (companyName != null && !(companyName == ""))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(companyName, writer);
		}
	}

	/// <summary>
	/// Mirrors WriteBeauty_Contestant field by field. Field 3, girlId, is read as 32-bit here,
	/// while ReceivePowerLove uses 64-bit for its girlId. Each reader must match its own writer's
	/// width.
	/// </summary>
	private static Beauty_Contestant ReadBeauty_Contestant(Beauty_Contestant obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant, reader);
					obj = beauty_Contestant;
				}
				obj.roleId = reader.ReadInt64();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant2 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant2, reader);
					obj = beauty_Contestant2;
				}
				// The value is assigned only when ReadString returns non-null, so a null result
				// leaves the member as it was.
				string value = reader.ReadString();
				if (value != null)
				{
					obj.roleName = value;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant3 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant3, reader);
					obj = beauty_Contestant3;
				}
				obj.girlId = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant4 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant4, reader);
					obj = beauty_Contestant4;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.girlName = value;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant5 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant5, reader);
					obj = beauty_Contestant5;
				}
				obj.score = reader.ReadInt32();
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant6 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant6, reader);
					obj = beauty_Contestant6;
				}
				obj.rank = reader.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant7 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant7, reader);
					obj = beauty_Contestant7;
				}
				List<int> list = obj.itemList;
				if (list == null)
				{
					list = new List<int>();
				}
				// itemList uses the same dual packed and unpacked handling as taskGirl in
				// ReadReceivePowerLove. Either wire form yields the same elements in wire order.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					unchecked
					{
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					Beauty_Contestant beauty_Contestant8 = new Beauty_Contestant();
					ProtoReader.NoteObject(beauty_Contestant8, reader);
					obj = beauty_Contestant8;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.companyName = value;
				}
				continue;
			}
			}
			if (obj == null)
			{
				Beauty_Contestant beauty_Contestant9 = new Beauty_Contestant();
				ProtoReader.NoteObject(beauty_Contestant9, reader);
				obj = beauty_Contestant9;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			Beauty_Contestant beauty_Contestant10 = new Beauty_Contestant();
			ProtoReader.NoteObject(beauty_Contestant10, reader);
			obj = beauty_Contestant10;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 8 are written unconditionally. girlId and sysTime are 64-bit varints, and
	/// themeName is written whenever it is non-null. cloth is skipped when null or empty, and
	/// buyTCountIngot is skipped when zero.
	/// </summary>
	private static void WriteBeauty_First_JoinInfo(Beauty_First_JoinInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Beauty_First_JoinInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Beauty_First_JoinInfo), obj.GetType());
		}
		int round = obj.round;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(round, writer);
		int themeId = obj.themeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(themeId, writer);
		string themeName = obj.themeName;
		if (themeName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(themeName, writer);
		}
		int needScore = obj.needScore;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(needScore, writer);
		long girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(girlId, writer);
		int getScore = obj.getScore;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(getScore, writer);
		int freeTCount = obj.freeTCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(freeTCount, writer);
		long sysTime = obj.sysTime;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(sysTime, writer);
		string cloth = obj.cloth;
		if (cloth != null && !(cloth == ""))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(cloth, writer);
		}
		int buyTCountIngot = obj.buyTCountIngot;
		if (buyTCountIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(buyTCountIngot, writer);
		}
	}

	/// <summary>
	/// Field numbers 1 to 10 map to the same members as in WriteBeauty_First_JoinInfo. Fields 5 and
	/// 8 are read with ReadInt64 to match the 64-bit girlId and sysTime written there.
	/// </summary>
	private static Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(Beauty_First_JoinInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo, reader);
					obj = beauty_First_JoinInfo;
				}
				obj.round = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo2 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo2, reader);
					obj = beauty_First_JoinInfo2;
				}
				obj.themeId = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo3 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo3, reader);
					obj = beauty_First_JoinInfo3;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.themeName = value;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo4 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo4, reader);
					obj = beauty_First_JoinInfo4;
				}
				obj.needScore = reader.ReadInt32();
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo5 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo5, reader);
					obj = beauty_First_JoinInfo5;
				}
				obj.girlId = reader.ReadInt64();
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo6 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo6, reader);
					obj = beauty_First_JoinInfo6;
				}
				obj.getScore = reader.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo7 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo7, reader);
					obj = beauty_First_JoinInfo7;
				}
				obj.freeTCount = reader.ReadInt32();
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo8 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo8, reader);
					obj = beauty_First_JoinInfo8;
				}
				obj.sysTime = reader.ReadInt64();
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo9 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo9, reader);
					obj = beauty_First_JoinInfo9;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.cloth = value;
				}
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					Beauty_First_JoinInfo beauty_First_JoinInfo10 = new Beauty_First_JoinInfo();
					ProtoReader.NoteObject(beauty_First_JoinInfo10, reader);
					obj = beauty_First_JoinInfo10;
				}
				// Field 10 is absent when buyTCountIngot was zero at write time. In that case this
				// case never runs and the member keeps its prior value.
				obj.buyTCountIngot = reader.ReadInt32();
				continue;
			}
			}
			if (obj == null)
			{
				Beauty_First_JoinInfo beauty_First_JoinInfo11 = new Beauty_First_JoinInfo();
				ProtoReader.NoteObject(beauty_First_JoinInfo11, reader);
				obj = beauty_First_JoinInfo11;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			Beauty_First_JoinInfo beauty_First_JoinInfo12 = new Beauty_First_JoinInfo();
			ProtoReader.NoteObject(beauty_First_JoinInfo12, reader);
			obj = beauty_First_JoinInfo12;
		}
		return obj;
	}

	/// <summary>
	/// Writes both fields unconditionally, score as field 1 and useAddType as field 2, both 32-bit.
	/// </summary>
	private static void WriteBeauty_First_JudgerInfo(Beauty_First_JudgerInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Beauty_First_JudgerInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Beauty_First_JudgerInfo), obj.GetType());
		}
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(score, writer);
		int useAddType = obj.useAddType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(useAddType, writer);
	}

	/// <summary>
	/// Follows the same lazy-create, last-wins and skip-unknown pattern as the other readers.
	/// </summary>
	private static Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(Beauty_First_JudgerInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					Beauty_First_JudgerInfo beauty_First_JudgerInfo = new Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(beauty_First_JudgerInfo, reader);
					obj = beauty_First_JudgerInfo;
				}
				obj.score = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					Beauty_First_JudgerInfo beauty_First_JudgerInfo2 = new Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(beauty_First_JudgerInfo2, reader);
					obj = beauty_First_JudgerInfo2;
				}
				obj.useAddType = reader.ReadInt32();
				continue;
			}
			}
			if (obj == null)
			{
				Beauty_First_JudgerInfo beauty_First_JudgerInfo3 = new Beauty_First_JudgerInfo();
				ProtoReader.NoteObject(beauty_First_JudgerInfo3, reader);
				obj = beauty_First_JudgerInfo3;
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			Beauty_First_JudgerInfo beauty_First_JudgerInfo4 = new Beauty_First_JudgerInfo();
			ProtoReader.NoteObject(beauty_First_JudgerInfo4, reader);
			obj = beauty_First_JudgerInfo4;
		}
		return obj;
	}

	/// <summary>
	/// Every field is conditional: message only when non-empty, and the numeric fields only when
	/// non-zero. An instance with all defaults therefore writes zero bytes.
	/// </summary>
	private static void WriteBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(BI_Chat_Detail.BI_Chat_Message))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(BI_Chat_Detail.BI_Chat_Message), obj.GetType());
		}
		string message = obj.message;
		if (message != null && !(message == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
		long sendTime = obj.sendTime;
		if (sendTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(sendTime, writer);
		}
		int flashId = obj.flashId;
		if (flashId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(flashId, writer);
		}
		long talkId = obj.talkId;
		if (talkId != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(talkId, writer);
		}
		long chatId = obj.chatId;
		if (chatId != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt64(chatId, writer);
		}
	}

	/// <summary>
	/// When the payload is empty, as it is for an all-default message from WriteBI_Chat_Message,
	/// the loop never runs. The fallback after the loop then returns a fresh instance.
	/// </summary>
	private static BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (obj == null)
				{
					BI_Chat_Detail.BI_Chat_Message bI_Chat_Message = new BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message, reader);
					obj = bI_Chat_Message;
				}
				string value = reader.ReadString();
				if (value != null)
				{
					obj.message = value;
				}
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					BI_Chat_Detail.BI_Chat_Message bI_Chat_Message2 = new BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message2, reader);
					obj = bI_Chat_Message2;
				}
				// sendTime, talkId and chatId are read as 64-bit and flashId as 32-bit, matching
				// the widths used by the writer for fields 2, 4, 5 and 3.
				obj.sendTime = reader.ReadInt64();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					BI_Chat_Detail.BI_Chat_Message bI_Chat_Message3 = new BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message3, reader);
					obj = bI_Chat_Message3;
				}
				obj.flashId = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					BI_Chat_Detail.BI_Chat_Message bI_Chat_Message4 = new BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message4, reader);
					obj = bI_Chat_Message4;
				}
				obj.talkId = reader.ReadInt64();
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					BI_Chat_Detail.BI_Chat_Message bI_Chat_Message5 = new BI_Chat_Detail.BI_Chat_Message();
					ProtoReader.NoteObject(bI_Chat_Message5, reader);
					obj = bI_Chat_Message5;
				}
				obj.chatId = reader.ReadInt64();
				continue;
			}
			}
			if (obj == null)
			{
				BI_Chat_Detail.BI_Chat_Message bI_Chat_Message6 = new BI_Chat_Detail.BI_Chat_Message();
				ProtoReader.NoteObject(bI_Chat_Message6, reader);
				obj = bI_Chat_Message6;
			}
			// A header outside 1 to 5 lands here, and SkipField consumes its value according to
			// its wire type, so the next header read stays aligned.
			reader.SkipField();
		}
		// Guarantees a non-null result when no header was read, so callers such as an enclosing
		// sub-item read never receive null.
		if (obj == null)
		{
			BI_Chat_Detail.BI_Chat_Message bI_Chat_Message7 = new BI_Chat_Detail.BI_Chat_Message();
			ProtoReader.NoteObject(bI_Chat_Message7, reader);
			obj = bI_Chat_Message7;
		}
		return obj;
	}
}
