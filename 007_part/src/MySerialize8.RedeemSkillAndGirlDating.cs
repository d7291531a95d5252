/*
 * Hand-written protobuf-net serializers for a group of server-to-client response messages and
 * their nested entries, with a static Write and Read method per type inside the partial
 * MySerialize8 TypeModel. Each writer first rejects any subclass, then emits fields in ascending
 * number order with explicit field headers. Repeated nested messages are written as
 * length-delimited sub-items by calling the nested type's writer between StartSubItem and
 * EndSubItem. Each reader loops over field headers until the message ends, creates the instance on
 * the first field, routes known field numbers to the matching member and skips the rest. List
 * readers pass a null instance to the nested reader for each element, so every element is a
 * freshly built object.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Reads a PackInfo with three int32 variant fields: 1 type, 2 itemId, 3 num. A field number
	/// outside 1–3 is skipped, so data carrying extra fields still decodes.
	/// </summary>
	private static GS2C_Get_RedeemLst_Res.PackInfo ReadPackInfo(GS2C_Get_RedeemLst_Res.PackInfo instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive result is the field number of the next value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created on first use and registered with the reader through
				// NoteObject, so a caller may also pass an existing object to be filled in place.
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res.PackInfo(), source);
				}
				instance.type = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res.PackInfo(), source);
				}
				instance.itemId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res.PackInfo(), source);
				}
				instance.num = source.ReadInt32();
				continue;
			}
			// Reached only for field numbers with no case; SkipField discards the value, using the
			// wire type from the header to know how many bytes to step over.
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res.PackInfo(), source);
			}
			source.SkipField();
		}
		// An empty message with no fields at all still yields a new PackInfo, so the method never
		// returns null.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res.PackInfo(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes errorCode unconditionally as field 1, then each element of redeemInfoLst as a
	/// separate field 2 entry. A null list and an empty list both produce no field 2 bytes.
	/// </summary>
	private static void WriteGS2C_Get_RedeemLst_Res(GS2C_Get_RedeemLst_Res instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; an instance of a derived class makes
		// ThrowUnexpectedSubtype raise an exception before anything is written.
		if (instance.GetType() != typeof(GS2C_Get_RedeemLst_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_RedeemLst_Res), instance.GetType());
		}
		int num = instance.errorCode;
		// Field 1 is written even when errorCode is 0. Its header byte is (1 << 3) | 0 = 8 for a
		// variant, and a negative code such as -1 is sign-extended and takes ten bytes on the
		// wire.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if (instance.redeemInfoLst == null)
		{
			// Returning early here is possible because field 2 is the last field of this message.
			return;
		}
		List<GS2C_Get_RedeemLst_Res.RedeemInfo> value = instance.redeemInfoLst;
		foreach (GS2C_Get_RedeemLst_Res.RedeemInfo item in value)
		{
			// Header for field 2 with the length-delimited wire type: (2 << 3) | 2 = 18.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem must bracket the nested write so the writer can produce
			// the element's length prefix; the token from StartSubItem has to be handed to the
			// matching EndSubItem.
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			WriteRedeemInfo(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Fields are 1 errorCode and 2 repeated RedeemInfo sub-messages. Case 2 breaks out of the
	/// switch into the list-reading code below it, while the default case skips unknown fields and
	/// continues.
	/// </summary>
	private static GS2C_Get_RedeemLst_Res ReadGS2C_Get_RedeemLst_Res(GS2C_Get_RedeemLst_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res(), source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				break;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res(), source);
			}
			List<GS2C_Get_RedeemLst_Res.RedeemInfo> value = instance.redeemInfoLst;
			if (value == null)
			{
				value = new List<GS2C_Get_RedeemLst_Res.RedeemInfo>();
			}
			// FieldNumber is the number of the header just read (2), kept so the loop below
			// accepts further elements only while the next header repeats it.
			int fieldNumber = source.FieldNumber;
			// Each pass reads one length-delimited element: StartSubItem limits the reader to that
			// element's bytes and ReadRedeemInfo(null, …) builds a fresh object from them.
			// TryReadFieldHeader consumes the next header only if it has the same field number, so
			// three adjacent field 2 entries run the loop three times, and a different header is
			// left for the outer loop to read.
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				GS2C_Get_RedeemLst_Res.RedeemInfo item = ReadRedeemInfo(null, source);
				ProtoReader.EndSubItem(token, source);
				value.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Get_RedeemLst_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes all four int32 fields of a skill entry (1 Skill_Id, 2 Skill_Type, 3
	/// Skill_Beging_Time, 4 Skill_Time) without testing for zero, so each entry always carries four
	/// headers.
	/// </summary>
	private static void WriteGet_Skill(GS2C_Get_Skill_Res.Get_Skill instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Get_Skill_Res.Get_Skill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Skill_Res.Get_Skill), instance.GetType());
		}
		int num = instance.Skill_Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int skillType = instance.Skill_Type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillType, dest);
		int skillBegingTime = instance.Skill_Beging_Time;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillBegingTime, dest);
		int skillTime = instance.Skill_Time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillTime, dest);
	}

	/// <summary>
	/// Mirrors WriteGet_Skill: field numbers 1–4 map back to the same members, and any other number
	/// is skipped. A member whose field is absent keeps the value it had after construction.
	/// </summary>
	private static GS2C_Get_Skill_Res.Get_Skill ReadGet_Skill(GS2C_Get_Skill_Res.Get_Skill instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
				}
				instance.Skill_Id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
				}
				instance.Skill_Type = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
				}
				instance.Skill_Beging_Time = source.ReadInt32();
				continue;
			case 4:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
				}
				instance.Skill_Time = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res.Get_Skill(), source);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the redeem list writer: errorCode as field 1, then one field 2 sub-item per
	/// Get_Skill entry, each encoded by WriteGet_Skill.
	/// </summary>
	private static void WriteGS2C_Get_Skill_Res(GS2C_Get_Skill_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Get_Skill_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Get_Skill_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if (instance.get_Skill == null)
		{
			return;
		}
		List<GS2C_Get_Skill_Res.Get_Skill> value = instance.get_Skill;
		foreach (GS2C_Get_Skill_Res.Get_Skill item in value)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			WriteGet_Skill(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Same list-reading pattern as ReadGS2C_Get_RedeemLst_Res, with ReadGet_Skill decoding each
	/// field 2 element.
	/// </summary>
	private static GS2C_Get_Skill_Res ReadGS2C_Get_Skill_Res(GS2C_Get_Skill_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res(), source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				break;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res(), source);
			}
			List<GS2C_Get_Skill_Res.Get_Skill> value = instance.get_Skill;
			if (value == null)
			{
				value = new List<GS2C_Get_Skill_Res.Get_Skill>();
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				GS2C_Get_Skill_Res.Get_Skill item = ReadGet_Skill(null, source);
				ProtoReader.EndSubItem(token, source);
				value.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Get_Skill_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// The single field addIngot is written as field 1 even when it is 0, so the encoded message is
	/// never empty.
	/// </summary>
	private static void WriteGS2C_Gift_First_Pay_Res(GS2C_Gift_First_Pay_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Gift_First_Pay_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Gift_First_Pay_Res), instance.GetType());
		}
		int value = instance.addIngot;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
	}

	/// <summary>
	/// Only field 1 is recognized; if it is missing, the returned object keeps the addIngot value
	/// set by its constructor.
	/// </summary>
	private static GS2C_Gift_First_Pay_Res ReadGS2C_Gift_First_Pay_Res(GS2C_Gift_First_Pay_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Gift_First_Pay_Res(), source);
				}
				instance.addIngot = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Gift_First_Pay_Res(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Gift_First_Pay_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only errorCode, always present as field 1.
	/// </summary>
	private static void WriteGS2C_GirlDating_Spend_Res(GS2C_GirlDating_Spend_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_GirlDating_Spend_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_GirlDating_Spend_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode; if the field appears more than once, each occurrence
	/// overwrites the previous one, so the last value on the wire wins.
	/// </summary>
	private static GS2C_GirlDating_Spend_Res ReadGS2C_GirlDating_Spend_Res(GS2C_GirlDating_Spend_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_GirlDating_Spend_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_GirlDating_Spend_Res(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_GirlDating_Spend_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// errorCode is always written, but girlId (field 2) is left out when it is 0.
	/// </summary>
	private static void WriteGS2C_Girl_Dating_Dial_Res(GS2C_Girl_Dating_Dial_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Girl_Dating_Dial_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_Dial_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int girlId = instance.girlId;
		// A zero girlId is sent as the absence of field 2; a reader that finds no field 2 leaves
		// girlId at whatever the constructor set.
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlId, dest);
		}
	}

	/// <summary>
	/// Reads errorCode and girlId from fields 1 and 2, skipping any other field number.
	/// </summary>
	private static GS2C_Girl_Dating_Dial_Res ReadGS2C_Girl_Dating_Dial_Res(GS2C_Girl_Dating_Dial_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Dial_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Dial_Res(), source);
				}
				instance.girlId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Dial_Res(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Dial_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// PlaceId and DatingCount are always written; isExpLock and isOpen only when true, and index
	/// only when non-zero. For example, a place with isOpen true, isExpLock false and index 0
	/// produces headers for fields 1, 2 and 4 only.
	/// </summary>
	private static void WriteDating_Place(GS2C_Girl_Dating_List_Res.Dating_Place instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Girl_Dating_List_Res.Dating_Place))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_List_Res.Dating_Place), instance.GetType());
		}
		int num = instance.PlaceId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int datingCount = instance.DatingCount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(datingCount, dest);
		bool isExpLock = instance.isExpLock;
		if (isExpLock)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isExpLock, dest);
		}
		bool isOpen = instance.isOpen;
		if (isOpen)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isOpen, dest);
		}
		int index = instance.index;
		if (index != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(index, dest);
		}
	}

	/// <summary>
	/// Decodes fields 1–5 into PlaceId, DatingCount, isExpLock, isOpen and index; the booleans are
	/// read as variants, matching how WriteDating_Place writes them.
	/// </summary>
	private static GS2C_Girl_Dating_List_Res.Dating_Place ReadDating_Place(GS2C_Girl_Dating_List_Res.Dating_Place instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
				}
				instance.PlaceId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
				}
				instance.DatingCount = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
				}
				instance.isExpLock = source.ReadBoolean();
				continue;
			case 4:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
				}
				instance.isOpen = source.ReadBoolean();
				continue;
			case 5:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
				}
				instance.index = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res.Dating_Place(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then one length-delimited field 2 entry per place through
	/// WriteDating_Place.
	/// </summary>
	private static void WriteGS2C_Girl_Dating_List_Res(GS2C_Girl_Dating_List_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Girl_Dating_List_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_List_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		if (instance.places == null)
		{
			return;
		}
		List<GS2C_Girl_Dating_List_Res.Dating_Place> value = instance.places;
		foreach (GS2C_Girl_Dating_List_Res.Dating_Place item in value)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			WriteDating_Place(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Same list-reading pattern as the other response readers, with ReadDating_Place building each
	/// field 2 element.
	/// </summary>
	private static GS2C_Girl_Dating_List_Res ReadGS2C_Girl_Dating_List_Res(GS2C_Girl_Dating_List_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res(), source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				break;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res(), source);
			}
			List<GS2C_Girl_Dating_List_Res.Dating_Place> value = instance.places;
			if (value == null)
			{
				value = new List<GS2C_Girl_Dating_List_Res.Dating_Place>();
			}
			int fieldNumber = source.FieldNumber;
			do
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				GS2C_Girl_Dating_List_Res.Dating_Place item = ReadDating_Place(null, source);
				ProtoReader.EndSubItem(token, source);
				value.Add(item);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_List_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// taskId is field 2 and, like girlId in the dial response, is left out when 0.
	/// </summary>
	private static void WriteGS2C_Girl_Dating_Start_Res(GS2C_Girl_Dating_Start_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Girl_Dating_Start_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Dating_Start_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
	}

	/// <summary>
	/// Reads errorCode and taskId; unknown numbers are skipped, and an empty stream still returns a
	/// new object.
	/// </summary>
	private static GS2C_Girl_Dating_Start_Res ReadGS2C_Girl_Dating_Start_Res(GS2C_Girl_Dating_Start_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Start_Res(), source);
				}
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Start_Res(), source);
				}
				instance.taskId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Start_Res(), source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new GS2C_Girl_Dating_Start_Res(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes six fields: errorCode always, then sourceId, roleGirlId, addIntimacy and itemId only
	/// when non-zero, and isFirstGet only when true.
	/// </summary>
	private static void WriteGS2C_Girl_Intimacy_Add_Res(GS2C_Girl_Intimacy_Add_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(GS2C_Girl_Intimacy_Add_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Girl_Intimacy_Add_Res), instance.GetType());
		}
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int sourceId = instance.sourceId;
		if (sourceId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sourceId, dest);
		}
		long roleGirlId = instance.roleGirlId;
		// roleGirlId is a long and is written with WriteInt64, the only 64-bit field in this
		// group; its zero test uses 0L to match.
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlId, dest);
		}
		int addIntimacy = instance.addIntimacy;
		// A negative addIntimacy counts as non-zero and is written, taking ten bytes as a
		// sign-extended variant.
		if (addIntimacy != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addIntimacy, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		bool isFirstGet = instance.isFirstGet;
		if (isFirstGet)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFirstGet, dest);
		}
	}
}
