/*
 * Converts a set of game message classes to and from protocol buffers bytes, using explicit
 * per-type protobuf-net methods with one Write and one Read method for each message type. Each
 * Read method loops over field headers until the reader reports the end of the current message or
 * sub-message. It creates the target object lazily and registers it with NoteObject. Each Write
 * method checks the exact runtime type and emits fields in ascending field-number order. Nested
 * messages and list elements go through paired StartSubItem and EndSubItem calls wrapped around
 * exactly one inner Read or Write, so the length prefix and the reader boundary stay in step.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using rennotia;
public sealed partial class MySerialize11 : TypeModel
{
    /// <summary>
    /// Reads a player summary, merging into the given instance when one is passed. Even an empty
    /// message returns a new object, never null. Fields 1 to 9 are scalars and strings, 10 and 11
    /// are nested messages merged into any existing value, 12 is a string and 13 is a repeated
    /// message list.
    /// </summary>
    private static Player_Short_Info_Res ReadPlayer_Short_Info_Res(Player_Short_Info_Res instance, ProtoReader source)
	{
		// Holds the field number of the current header. ReadFieldHeader returns 0 at the end of
		// the message or of the enclosing sub-item, and that ends the loop.
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The object is built on the first field seen rather than up front, so a
				// caller-supplied instance is reused. NoteObject registers the new object with the
				// reader before any field is filled.
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Variant-encoded int32. A negative code such as -1 arrives as ten bytes, because
				// int32 is sign-extended to 64 bits on the wire.
				instance.errorCode = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// roleId is a 64-bit varint, so ids above the int range arrive unchanged.
				instance.roleId = source.ReadInt64();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.campId = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Short_Info_Res target = instance;
				// A null result leaves any earlier value in place instead of clearing it, so
				// merging keeps the previous avatar.
				string text = source.ReadString();
				if (text != null)
				{
					target.Admiral_Avatar = text;
				}
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Short_Info_Res target = instance;
				string text = source.ReadString();
				if (text != null)
				{
					target.roleFleetName = text;
				}
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.admiralDegree = source.ReadInt32();
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.roleRank = source.ReadInt32();
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.vipDegree = source.ReadInt32();
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.deviceModel = source.ReadInt32();
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Short_Info_Res target = instance;
				// The current roleFormation is passed in, so ReadRole_Formation merges the
				// incoming fields into it. Only a non-null result replaces the property.
				Role_Formation value = instance.roleFormation;
				// StartSubItem limits the reader to this field's length prefix, so the nested
				// reader's header loop stops at the end of the sub-message. EndSubItem must
				// follow, even for an empty nested message, to restore the outer limit.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Role_Formation role_Formation = ReadRole_Formation(value, source);
				ProtoReader.EndSubItem(token, source);
				if (role_Formation != null)
				{
					target.roleFormation = role_Formation;
				}
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Short_Info_Res target = instance;
				// Same merge pattern as field 10, applied to the nested Player_Study_Attr type.
				Player_Short_Info_Res.Player_Study_Attr value = instance.playerAttr;
				SubItemToken token = ProtoReader.StartSubItem(source);
				Player_Short_Info_Res.Player_Study_Attr player_Study_Attr = ReadPlayer_Study_Attr(value, source);
				ProtoReader.EndSubItem(token, source);
				if (player_Study_Attr != null)
				{
					target.playerAttr = player_Study_Attr;
				}
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Short_Info_Res target = instance;
				string text = source.ReadString();
				if (text != null)
				{
					target.schoolName = text;
				}
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					Player_Short_Info_Res created = new Player_Short_Info_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<Role_Girl> list = instance.roleGirls;
				if (list == null)
				{
					list = new List<Role_Girl>();
				}
				// Remembers field 13 so the do-while can keep consuming consecutive elements with
				// that same number. TryReadFieldHeader advances past the next header only when it
				// matches; otherwise the outer loop reads that header.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Role_Girl> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each element passes null, so a fresh Role_Girl is made for every entry
					// instead of merging into a previous one.
					Role_Girl item = ReadRole_Girl(null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			// Unknown field numbers still cause the object to be created, and then the field is
			// skipped according to its wire type. Messages carrying extra fields therefore decode
			// without error.
			if (instance == null)
			{
				Player_Short_Info_Res created = new Player_Short_Info_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		// Reached with instance still null when the input had no fields at all, so the caller
		// always gets an object back.
		if (instance == null)
		{
			Player_Short_Info_Res created = new Player_Short_Info_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes one tip entry. Fields 1 and 2 are always written, even when zero, and field 3 only
    /// when CreateTime is not null.
    /// </summary>
    private static void WriteTipsCg(Player_Tips_Cg_Res.TipsCg instance, ProtoWriter dest)
	{
		// An exact type match is required. A subclass would carry fields this writer does not
		// know, so ThrowUnexpectedSubtype raises an error instead of writing a partial message.
		if (instance.GetType() != typeof(Player_Tips_Cg_Res.TipsCg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Tips_Cg_Res.TipsCg), instance.GetType());
		}
		int tipsType = instance.TipsType;
		// Header for field 1 as a varint: the tag byte is (1 << 3) | 0 = 8.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tipsType, dest);
		int tipsId = instance.TipsId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tipsId, dest);
		string createTime = instance.CreateTime;
		if (createTime != null)
		{
			// Strings use the length-delimited wire type, tag (3 << 3) | 2 = 26, followed by the
			// UTF-8 byte count and the bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(createTime, dest);
		}
	}
    /// <summary>
    /// Mirror of WriteTipsCg: reads TipsType, TipsId and CreateTime by field number and skips
    /// anything else. ReadPlayer_Tips_Cg_Res calls it once for each list element.
    /// </summary>
    private static Player_Tips_Cg_Res.TipsCg ReadTipsCg(Player_Tips_Cg_Res.TipsCg instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res.TipsCg created = new Player_Tips_Cg_Res.TipsCg();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.TipsType = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res.TipsCg created = new Player_Tips_Cg_Res.TipsCg();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.TipsId = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res.TipsCg created = new Player_Tips_Cg_Res.TipsCg();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				Player_Tips_Cg_Res.TipsCg target = instance;
				string text = source.ReadString();
				if (text != null)
				{
					target.CreateTime = text;
				}
				continue;
			}
			}
			if (instance == null)
			{
				Player_Tips_Cg_Res.TipsCg created = new Player_Tips_Cg_Res.TipsCg();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Player_Tips_Cg_Res.TipsCg created = new Player_Tips_Cg_Res.TipsCg();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes the tips reply. errorCode and type are always written, then each TipsCg entry as its
    /// own field 3. A null list therefore writes nothing for field 3.
    /// </summary>
    private static void WritePlayer_Tips_Cg_Res(Player_Tips_Cg_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Player_Tips_Cg_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Tips_Cg_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int type = instance.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
		List<Player_Tips_Cg_Res.TipsCg> tipsCg = instance.tipsCg;
		if (tipsCg != null)
		{
			List<Player_Tips_Cg_Res.TipsCg> list = tipsCg;
			using (List<Player_Tips_Cg_Res.TipsCg>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Player_Tips_Cg_Res.TipsCg entry = enumerator.Current;
					// Repeated messages are written unpacked, with every element repeating the
					// field 3 header. Two entries give header, length, body, then header, length,
					// body.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem reserves the length prefix that EndSubItem fills in once
					// WriteTipsCg has produced the body. The two calls must stay paired around
					// exactly one write.
					SubItemToken token = ProtoWriter.StartSubItem(entry, dest);
					WriteTipsCg(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}
    /// <summary>
    /// Reads the tips reply, with each field 3 element read by ReadTipsCg inside its own sub-item.
    /// </summary>
    private static Player_Tips_Cg_Res ReadPlayer_Tips_Cg_Res(Player_Tips_Cg_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res created = new Player_Tips_Cg_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res created = new Player_Tips_Cg_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.type = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Player_Tips_Cg_Res created = new Player_Tips_Cg_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<Player_Tips_Cg_Res.TipsCg> list = instance.tipsCg;
				if (list == null)
				{
					list = new List<Player_Tips_Cg_Res.TipsCg>();
				}
				// Same run-collecting loop as field 13 of the player summary: consecutive field 3
				// entries are read in one pass.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Player_Tips_Cg_Res.TipsCg> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Player_Tips_Cg_Res.TipsCg item = ReadTipsCg(null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (instance == null)
			{
				Player_Tips_Cg_Res created = new Player_Tips_Cg_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Player_Tips_Cg_Res created = new Player_Tips_Cg_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes one discount package. Pay point, status flag and countTime are all written
    /// unconditionally, so a default package still produces three fields.
    /// </summary>
    private static void WritePackage_Info(Preferential_Package_Res.Package_Info instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Preferential_Package_Res.Package_Info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Preferential_Package_Res.Package_Info), instance.GetType());
		}
		int packagePayPoint = instance.packagePayPoint;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(packagePayPoint, dest);
		bool packageStatus = instance.packageStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// The bool goes out as a varint, 0 or 1.
		ProtoWriter.WriteBoolean(packageStatus, dest);
		long countTime = instance.countTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		// countTime is a signed 64-bit varint, so a negative value takes ten bytes.
		ProtoWriter.WriteInt64(countTime, dest);
	}
    /// <summary>
    /// Reads one discount package. Missing fields keep whatever values the new or passed-in object
    /// already has.
    /// </summary>
    private static Preferential_Package_Res.Package_Info ReadPackage_Info(Preferential_Package_Res.Package_Info instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Preferential_Package_Res.Package_Info created = new Preferential_Package_Res.Package_Info();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.packagePayPoint = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Preferential_Package_Res.Package_Info created = new Preferential_Package_Res.Package_Info();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.packageStatus = source.ReadBoolean();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Preferential_Package_Res.Package_Info created = new Preferential_Package_Res.Package_Info();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.countTime = source.ReadInt64();
				continue;
			}
			}
			if (instance == null)
			{
				Preferential_Package_Res.Package_Info created = new Preferential_Package_Res.Package_Info();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Preferential_Package_Res.Package_Info created = new Preferential_Package_Res.Package_Info();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes the discount package reply. errorCode is always written, then each package as a
    /// separate field 2 sub-message through WritePackage_Info.
    /// </summary>
    private static void WritePreferential_Package_Res(Preferential_Package_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Preferential_Package_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Preferential_Package_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<Preferential_Package_Res.Package_Info> packageInfo = instance.packageInfo;
		if (packageInfo != null)
		{
			List<Preferential_Package_Res.Package_Info> list = packageInfo;
			using (List<Preferential_Package_Res.Package_Info>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Preferential_Package_Res.Package_Info entry = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(entry, dest);
					WritePackage_Info(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}
    /// <summary>
    /// Reads the discount package reply. Runs of field 2 are collected by the do-while, and each
    /// entry is decoded by ReadPackage_Info into a new object.
    /// </summary>
    private static Preferential_Package_Res ReadPreferential_Package_Res(Preferential_Package_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Preferential_Package_Res created = new Preferential_Package_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Preferential_Package_Res created = new Preferential_Package_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<Preferential_Package_Res.Package_Info> list = instance.packageInfo;
				if (list == null)
				{
					list = new List<Preferential_Package_Res.Package_Info>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Preferential_Package_Res.Package_Info> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Preferential_Package_Res.Package_Info item = ReadPackage_Info(null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (instance == null)
			{
				Preferential_Package_Res created = new Preferential_Package_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Preferential_Package_Res created = new Preferential_Package_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes the ranking outfit request. All three fields are written even when zero, so the
    /// request is never empty on the wire.
    /// </summary>
    private static void WriteRank_Girl_Cloths_Req(Rank_Girl_Cloths_Req instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Rank_Girl_Cloths_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Rank_Girl_Cloths_Req), instance.GetType());
		}
		int rankType = instance.rankType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rankType, dest);
		long roleId = instance.roleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleId, dest);
		// roleGirlId uses a 64-bit varint, like roleId.
		long roleGirlId = instance.roleGirlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
	}
    /// <summary>
    /// Reads the request back, skipping any other field number.
    /// </summary>
    private static Rank_Girl_Cloths_Req ReadRank_Girl_Cloths_Req(Rank_Girl_Cloths_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Req created = new Rank_Girl_Cloths_Req();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.rankType = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Req created = new Rank_Girl_Cloths_Req();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.roleId = source.ReadInt64();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Req created = new Rank_Girl_Cloths_Req();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.roleGirlId = source.ReadInt64();
				continue;
			}
			}
			if (instance == null)
			{
				Rank_Girl_Cloths_Req created = new Rank_Girl_Cloths_Req();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Rank_Girl_Cloths_Req created = new Rank_Girl_Cloths_Req();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes the outfit reply. Unlike the other writers here, it omits rankType and girlId when
    /// they are zero, so a reader then sees only the value the new object starts with. itemId ints
    /// go out unpacked, one varint field 3 per entry.
    /// </summary>
    private static void WriteRank_Girl_Cloths_Res(Rank_Girl_Cloths_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Rank_Girl_Cloths_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Rank_Girl_Cloths_Res), instance.GetType());
		}
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int rankType = instance.rankType;
		// Zero is the omitted case. With rankType 0 and girlId 0, the message holds only errorCode
		// and any item ids.
		if (rankType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankType, dest);
		}
		List<int> itemId = instance.itemId;
		if (itemId != null)
		{
			List<int> list = itemId;
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					// Unpacked form: ids [5, 7] give tag 24, 5, tag 24, 7, where 24 = (3 << 3) |
					// 0.
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteInt32(current, dest);
				}
			}
		}
		int girlId = instance.girlId;
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlId, dest);
		}
	}
    /// <summary>
    /// Reads the outfit reply, accepting field 3 in both the packed and the unpacked encoding.
    /// </summary>
    private static Rank_Girl_Cloths_Res ReadRank_Girl_Cloths_Res(Rank_Girl_Cloths_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.errorCode = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.rankType = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<int> list = instance.itemId;
				if (list == null)
				{
					list = new List<int>();
				}
				// The wire type decides the encoding. A varint header means unpacked elements, one
				// per header; a length-delimited header means a packed block.
				if (source.WireType != WireType.String)
				{
					// Unpacked path, matching what WriteRank_Girl_Cloths_Res emits: reading
					// continues while the next header is field 3 again.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed path: one length-delimited field whose payload holds the varints back
					// to back. For example, ids [5, 7] arrive as tag 26, length 2, then bytes 5
					// and 7. HasSubValue stays true until the payload is used up.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.girlId = source.ReadInt32();
				continue;
			}
			}
			if (instance == null)
			{
				Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Rank_Girl_Cloths_Res created = new Rank_Girl_Cloths_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes an item update push. reasonCode is always written, then each Item_Pack as its own
    /// field 2 sub-message through WriteItem_Pack.
    /// </summary>
    private static void WriteSend_Item_Pack(Send_Item_Pack instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Send_Item_Pack))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Send_Item_Pack), instance.GetType());
		}
		int reasonCode = instance.reasonCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(reasonCode, dest);
		List<Item_Pack> itemPackList = instance.itemPackList;
		if (itemPackList != null)
		{
			List<Item_Pack> list = itemPackList;
			using (List<Item_Pack>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Item_Pack entry = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(entry, dest);
					WriteItem_Pack(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
	}
    /// <summary>
    /// Reads the item update push. List elements come from ReadItem_Pack with a null start, so each
    /// one is a new object.
    /// </summary>
    private static Send_Item_Pack ReadSend_Item_Pack(Send_Item_Pack instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					Send_Item_Pack created = new Send_Item_Pack();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.reasonCode = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					Send_Item_Pack created = new Send_Item_Pack();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<Item_Pack> list = instance.itemPackList;
				if (list == null)
				{
					list = new List<Item_Pack>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<Item_Pack> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Item_Pack item = ReadItem_Pack(null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (instance == null)
			{
				Send_Item_Pack created = new Send_Item_Pack();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			Send_Item_Pack created = new Send_Item_Pack();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
    /// <summary>
    /// Writes a role update push. reasonCode is always written, and field 2 only when playerRole is
    /// set, in which case WritePlayer_Role fills one length-prefixed sub-message.
    /// </summary>
    private static void WriteSend_Player_Role(Send_Player_Role instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Send_Player_Role))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Send_Player_Role), instance.GetType());
		}
		int reasonCode = instance.reasonCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(reasonCode, dest);
		Player_Role playerRole = instance.playerRole;
		// A null role writes no field 2 at all, so the message then carries only reasonCode.
		if (playerRole != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRole, dest);
			WritePlayer_Role(playerRole, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}
}
