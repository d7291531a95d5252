/*
 * Reads and writes several battle-related protobuf messages and the per-role battle state as part
 * of a custom protobuf-net TypeModel. Each Read method loops over field headers until
 * ReadFieldHeader returns 0. It creates its instance on the first field it meets, registers it
 * with NoteObject, fills known fields by number and skips unknown ones. It never returns null, so
 * empty input still yields a default object. Each Write method first rejects subclasses, then
 * emits fields in ascending number order, omitting zero integers except errorCode. Nested lists
 * are framed with StartSubItem/EndSubItem around calls to ReadMagic_SlotNew, ReadBufferInfo and
 * WriteBufferInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Builds or updates a BattleBaseInfo from the current message or sub-item. A caller may pass
	/// an existing instance to merge into; with null, the object is created lazily on the first
	/// header, including an unknown one.
	/// </summary>
	private static BattleBaseInfo ReadBattleBaseInfo(BattleBaseInfo instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
		// loop; each case must consume its whole value so the next header is read from the right
		// position.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// Every case repeats this lazy creation because the first field to arrive may
					// be any of them; NoteObject ties the new object to the reader before any
					// nested content is read.
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<BattleBaseInfo.Magic_SlotNew> magicSlot = instance.magicSlot;
					if (magicSlot == null)
					{
						magicSlot = new List<BattleBaseInfo.Magic_SlotNew>();
					}
					// The field number is captured so that TryReadFieldHeader can consume the next
					// header only when it repeats this same number; consecutive slot entries are
					// therefore read in one pass.
					int magicSlotField = source.FieldNumber;
					do
					{
						List<BattleBaseInfo.Magic_SlotNew> slotList = magicSlot;
						// The token marks the length-delimited bounds of one slot message, so
						// ReadMagic_SlotNew stops at that element's end rather than at the end of
						// the outer message.
						SubItemToken magicSlotNewToken = ProtoReader.StartSubItem(source);
						// Null is passed, so each element is a new object and never a reuse of an
						// earlier slot.
						BattleBaseInfo.Magic_SlotNew magicSlotNew = ReadMagic_SlotNew(null, source);
						ProtoReader.EndSubItem(magicSlotNewToken, source);
						slotList.Add(magicSlotNew);
					}
					while (source.TryReadFieldHeader(magicSlotField));
					continue;
				case 2:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					BattleBaseInfo battleBaseInfo = instance;
					// A null result leaves the current icon unchanged instead of clearing it.
					string icon = source.ReadString();
					if (icon != null)
					{
						battleBaseInfo.icon = icon;
					}
					continue;
				case 3:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					BattleBaseInfo battleBaseInfo2 = instance;
					string name = source.ReadString();
					if (name != null)
					{
						battleBaseInfo2.name = name;
					}
					continue;
				case 4:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Varint integer; on the wire field 4 has header byte (4<<3)|0 = 32 (0x20),
					// followed by the value's varint bytes.
					instance.level = source.ReadInt32();
					continue;
				case 5:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Same varint pattern as level, one field number higher; a repeated field
					// overwrites the earlier value, so the last occurrence wins.
					instance.Id = source.ReadInt32();
					continue;
				case 6:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.land = source.ReadInt32();
					continue;
				case 7:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.water = source.ReadInt32();
					continue;
				case 8:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.fire = source.ReadInt32();
					continue;
				case 9:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.wind = source.ReadInt32();
					continue;
				case 10:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.light = source.ReadInt32();
					continue;
				case 11:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.dark = source.ReadInt32();
					continue;
				case 12:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.attack = source.ReadInt32();
					continue;
				case 13:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.defense = source.ReadInt32();
					continue;
				case 14:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.speed = source.ReadInt32();
					continue;
				case 15:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.crit = source.ReadInt32();
					continue;
				case 16:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.critProbability = source.ReadInt32();
					continue;
				case 17:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.dodge = source.ReadInt32();
					continue;
				case 18:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.hp = source.ReadInt32();
					continue;
				case 19:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.hpMax = source.ReadInt32();
					continue;
				case 20:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.mp = source.ReadInt32();
					continue;
				case 21:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.mpMax = source.ReadInt32();
					continue;
				case 22:
					if (instance == null)
					{
						BattleBaseInfo created = new BattleBaseInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Read as a varint, so isNpc is false for 0 and true otherwise.
					instance.isNpc = source.ReadBoolean();
					continue;
			}
			// Reached only for field numbers outside 1 to 22. The object is still created so an
			// unknown-only message yields a non-null result.
			if (instance == null)
			{
				BattleBaseInfo created = new BattleBaseInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			// SkipField consumes the unknown value according to its wire type, keeping later
			// headers aligned; for example, a field 23 is discarded and field 2 after it is still
			// read.
			source.SkipField();
		}
		// With no fields at all, such as an empty sub-item, the loop never runs and this returns a
		// fresh default BattleBaseInfo.
		if (instance == null)
		{
			BattleBaseInfo created = new BattleBaseInfo();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes the level-success response as up to six varint fields; paired with
	/// ReadGS2C_Battle_Level_Success_Res.
	/// </summary>
	private static void WriteGS2C_Battle_Level_Success_Res(GS2C_Battle_Level_Success_Res instance, ProtoWriter dest)
	{
		// An exact type match is required; a subclass would have fields this writer does not know,
		// so protobuf-net raises an error instead of silently dropping them.
		Type type = instance.GetType();
		if (type != typeof(GS2C_Battle_Level_Success_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Level_Success_Res), type);
		// errorCode is written even when 0, so field 1 is always present; the other fields below
		// appear only when nonzero.
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int buildingId = instance.buildingId;
		// A zero value is omitted. A reader filling a fresh object then leaves it at 0, but a
		// reader merging into an existing object keeps that object's old value. For example,
		// buildingId 7 is written as 0x10 0x07, and buildingId 0 writes nothing.
		if (buildingId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(buildingId, dest);
		}
		int mapId = instance.mapId;
		if (mapId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mapId, dest);
		}
		int mapType = instance.mapType;
		if (mapType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mapType, dest);
		}
		int nextBuilding = instance.nextBuilding;
		if (nextBuilding != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nextBuilding, dest);
		}
		int pvpScore = instance.pvpScore;
		if (pvpScore != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pvpScore, dest);
		}
	}

	/// <summary>
	/// Reads the level-success response field by field; unknown fields are skipped and absent
	/// fields keep their current or default values.
	/// </summary>
	private static GS2C_Battle_Level_Success_Res ReadGS2C_Battle_Level_Success_Res(GS2C_Battle_Level_Success_Res instance, ProtoReader source)
	{
		int fieldNumber;
		// Loops until the message or sub-item ends; a field repeated on the wire overwrites the
		// earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.errorCode = source.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.buildingId = source.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.mapId = source.ReadInt32();
					continue;
				case 4:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.mapType = source.ReadInt32();
					continue;
				case 5:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.nextBuilding = source.ReadInt32();
					continue;
				case 6:
					if (instance == null)
					{
						GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.pvpScore = source.ReadInt32();
					continue;
			}
			// Unknown numbers, anything but 1 to 6, still force creation of the instance before
			// the value is skipped.
			if (instance == null)
			{
				GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		// Empty input yields a default object rather than null.
		if (instance == null)
		{
			GS2C_Battle_Level_Success_Res created = new GS2C_Battle_Level_Success_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Writes only errorCode as field 1. For 0 the output is the two bytes 0x08 0x00; a negative
	/// value takes ten varint bytes because int32 varints are sign-extended to 64 bits.
	/// </summary>
	private static void WriteGS2C_Battle_Log_PlayBack_Res(GS2C_Battle_Log_PlayBack_Res instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(GS2C_Battle_Log_PlayBack_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Log_PlayBack_Res), type);
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field, returning a new instance when none
	/// was passed in.
	/// </summary>
	private static GS2C_Battle_Log_PlayBack_Res ReadGS2C_Battle_Log_PlayBack_Res(GS2C_Battle_Log_PlayBack_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						GS2C_Battle_Log_PlayBack_Res created = new GS2C_Battle_Log_PlayBack_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.errorCode = source.ReadInt32();
					continue;
			}
			// Any field other than 1 lands here and is skipped after the instance is ensured.
			if (instance == null)
			{
				GS2C_Battle_Log_PlayBack_Res created = new GS2C_Battle_Log_PlayBack_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			GS2C_Battle_Log_PlayBack_Res created = new GS2C_Battle_Log_PlayBack_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the playback response: errorCode is always written as field 1 and nothing else
	/// is emitted.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_All_Res(GS2C_Battle_Log_View_All_Res instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(GS2C_Battle_Log_View_All_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Log_View_All_Res), type);
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Accepts only field 1; other fields are skipped, and an empty message yields a default
	/// instance.
	/// </summary>
	private static GS2C_Battle_Log_View_All_Res ReadGS2C_Battle_Log_View_All_Res(GS2C_Battle_Log_View_All_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						GS2C_Battle_Log_View_All_Res created = new GS2C_Battle_Log_View_All_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.errorCode = source.ReadInt32();
					continue;
			}
			if (instance == null)
			{
				GS2C_Battle_Log_View_All_Res created = new GS2C_Battle_Log_View_All_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			GS2C_Battle_Log_View_All_Res created = new GS2C_Battle_Log_View_All_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Emits only field 1, unconditionally, so the reader always finds an errorCode.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_Res(GS2C_Battle_Log_View_Res instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(GS2C_Battle_Log_View_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Battle_Log_View_Res), type);
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Mirrors WriteGS2C_Battle_Log_View_Res; a missing field 1 leaves errorCode at its current or
	/// default value.
	/// </summary>
	private static GS2C_Battle_Log_View_Res ReadGS2C_Battle_Log_View_Res(GS2C_Battle_Log_View_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						GS2C_Battle_Log_View_Res created = new GS2C_Battle_Log_View_Res();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.errorCode = source.ReadInt32();
					continue;
			}
			if (instance == null)
			{
				GS2C_Battle_Log_View_Res created = new GS2C_Battle_Log_View_Res();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		if (instance == null)
		{
			GS2C_Battle_Log_View_Res created = new GS2C_Battle_Log_View_Res();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes one role's battle state. Integer fields go out in number order, skipping zeros,
	/// and each buffer entry becomes its own length-delimited field 3.
	/// </summary>
	private static void WriteRoleState(BattleStep.RoleState instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		// Exact-type check as in the other writers; a subclass instance causes an error.
		if (type != typeof(BattleStep.RoleState))
			TypeModel.ThrowUnexpectedSubtype(typeof(BattleStep.RoleState), type);
		int currentHP = instance.CurrentHP;
		if (currentHP != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentHP, dest);
		}
		int currentMP = instance.CurrentMP;
		if (currentMP != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentMP, dest);
		}
		List<BufferInfo> bufferInfoLst = instance.bufferInfoLst;
		// A null list writes nothing, and so does an empty one; the reader cannot tell the two
		// apart.
		if (bufferInfoLst != null)
		{
			using (var enumerator = bufferInfoLst.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					BufferInfo current = enumerator.Current;
					// Field 3 is written once per element with wire type String
					// (length-delimited), and the reader collects the run of these back into a
					// list.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem opens the length-prefixed block that EndSubItem closes after
					// WriteBufferInfo, so the element's byte length is known to the reader.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					WriteBufferInfo(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Written after the buffer list, so the field order on the wire stays 1, 2, 3, 4 and
		// onward; protobuf readers also accept other orders.
		int bufferDamage = instance.bufferDamage;
		if (bufferDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bufferDamage, dest);
		}
		int addHP = instance.addHP;
		if (addHP != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addHP, dest);
		}
		int addMp = instance.addMp;
		if (addMp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addMp, dest);
		}
		int reduceMP = instance.reduceMP;
		if (reduceMP != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reduceMP, dest);
		}
		int changeAtt = instance.changeAtt;
		if (changeAtt != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeAtt, dest);
		}
		int changeDef = instance.changeDef;
		if (changeDef != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeDef, dest);
		}
		int changeSpeed = instance.changeSpeed;
		if (changeSpeed != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeSpeed, dest);
		}
		int changeDodge = instance.changeDodge;
		if (changeDodge != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeDodge, dest);
		}
		int changeCrit = instance.changeCrit;
		if (changeCrit != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeCrit, dest);
		}
		int changeCritPro = instance.changeCritPro;
		if (changeCritPro != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changeCritPro, dest);
		}
		// reduceHP is field 14 despite sitting far from addHP; the number, not the position in
		// this method, is what ReadRoleState matches.
		int reduceHP = instance.reduceHP;
		if (reduceHP != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reduceHP, dest);
		}
		int returnDamage = instance.returnDamage;
		if (returnDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(returnDamage, dest);
		}
		int otherDamage = instance.otherDamage;
		if (otherDamage != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(otherDamage, dest);
		}
		// Field 17 is the first here whose header needs two bytes: (17<<3)|0 = 136 encodes as 0x88
		// 0x01.
		int shieldValue = instance.ShieldValue;
		if (shieldValue != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(shieldValue, dest);
		}
	}

	/// <summary>
	/// Rebuilds a role state; fields 1, 2 and 4 to 17 are varint integers, field 3 is a run of
	/// BufferInfo sub-messages, and other fields are skipped.
	/// </summary>
	private static BattleStep.RoleState ReadRoleState(BattleStep.RoleState instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.CurrentHP = source.ReadInt32();
					continue;
				case 2:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.CurrentMP = source.ReadInt32();
					continue;
				case 3:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The list is taken from the instance before reading, and a new one is made
					// when the instance has none.
					List<BufferInfo> bufferInfoLst = instance.bufferInfoLst;
					if (bufferInfoLst == null)
					{
						bufferInfoLst = new List<BufferInfo>();
					}
					// Remembers field 3 so the do-while keeps reading while the next header is
					// again field 3. A run of three buffer entries is consumed in one visit to
					// this case, and the loop stops at the first different header.
					int bufferInfoField = source.FieldNumber;
					do
					{
						List<BufferInfo> bufferList = bufferInfoLst;
						// Each BufferInfo is read inside its own sub-item bounds so ReadBufferInfo
						// cannot run past its element.
						SubItemToken bufferInfoToken = ProtoReader.StartSubItem(source);
						// A null instance is passed, so every element is a new BufferInfo.
						BufferInfo bufferInfo = ReadBufferInfo(null, source);
						ProtoReader.EndSubItem(bufferInfoToken, source);
						bufferList.Add(bufferInfo);
					}
					while (source.TryReadFieldHeader(bufferInfoField));
					continue;
				case 4:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.bufferDamage = source.ReadInt32();
					continue;
				case 5:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.addHP = source.ReadInt32();
					continue;
				case 6:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.addMp = source.ReadInt32();
					continue;
				case 7:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.reduceMP = source.ReadInt32();
					continue;
				case 8:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeAtt = source.ReadInt32();
					continue;
				case 9:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeDef = source.ReadInt32();
					continue;
				case 10:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeSpeed = source.ReadInt32();
					continue;
				case 11:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeDodge = source.ReadInt32();
					continue;
				case 12:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeCrit = source.ReadInt32();
					continue;
				case 13:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.changeCritPro = source.ReadInt32();
					continue;
				case 14:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.reduceHP = source.ReadInt32();
					continue;
				case 15:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.returnDamage = source.ReadInt32();
					continue;
				case 16:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.otherDamage = source.ReadInt32();
					continue;
				case 17:
					if (instance == null)
					{
						BattleStep.RoleState created = new BattleStep.RoleState();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Last known field; any number above 17 falls through to the skip below.
					instance.ShieldValue = source.ReadInt32();
					continue;
			}
			// Unknown fields force creation of the instance, then are discarded so the next header
			// lines up.
			if (instance == null)
			{
				BattleStep.RoleState created = new BattleStep.RoleState();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.SkipField();
		}
		// An empty role-state sub-item produces a default RoleState rather than null.
		if (instance == null)
		{
			BattleStep.RoleState created = new BattleStep.RoleState();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
