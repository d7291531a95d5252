/*
 * Serializes and deserializes a set of request message types over the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read method per
 * message type. Each Write method first rejects any object whose runtime type is not exactly the
 * declared message type, then emits each field as a field header followed by its value. Each Read
 * method loops over field headers until the reader reports none left, copies known field numbers
 * into the matching member and skips anything else. Read methods create the instance lazily,
 * register it with the reader through NoteObject, and always return a non-null instance, even for
 * empty input.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Set of types this model knows about; being readonly, it can only be assigned during
	/// construction.
	/// </summary>
	private readonly Type[] knownTypes;
	/// <summary>
	/// The message has no members, so after the type check nothing is written and the encoded
	/// message is zero bytes long.
	/// </summary>
	private static void WriteC2GS_TaskDaily_GetList_Req(C2GS_TaskDaily_GetList_Req obj, ProtoWriter dest)
	{
		// Exact type equality rather than an is-check: a subclass instance would otherwise be
		// written as the base type and its extra members silently dropped, so
		// ThrowUnexpectedSubtype raises instead.
		if (obj.GetType() != typeof(C2GS_TaskDaily_GetList_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_TaskDaily_GetList_Req), obj.GetType());
		}
	}
	/// <summary>
	/// When instance is non-null the fields are merged into it; when it is null a new object is
	/// made. Since this message has no fields, every header read is skipped, and the result is just
	/// the passed-in or freshly created object.
	/// </summary>
	private static C2GS_TaskDaily_GetList_Req ReadC2GS_TaskDaily_GetList_Req(C2GS_TaskDaily_GetList_Req instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 once the current message or group ends, which ends the loop;
		// field numbers are always positive on the wire.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new C2GS_TaskDaily_GetList_Req();
				// Registers the newly created object with the reader so that protobuf-net's
				// reference tracking can link back to it; this must happen before any nested
				// content is read.
				ProtoReader.NoteObject(instance, source);
			}
			// SkipField uses the wire type from the header just read to step over the value,
			// keeping the reader aligned for the next header.
			source.SkipField();
		}
		if (instance == null)
		{
			// Reached when no field header was present at all, so callers never get null back.
			instance = new C2GS_TaskDaily_GetList_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_TaskDaily_GetRandom_Req(C2GS_TaskDaily_GetRandom_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_TaskDaily_GetRandom_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_TaskDaily_GetRandom_Req), obj.GetType());
		}
		// Both integers are written even when they are 0, so the receiver always sees fields 1 and
		// 2; compare the Accept request, which omits some zero values.
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
		int refreshType = obj.refreshType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(refreshType, dest);
	}
	/// <summary>
	/// Example: input holding field 1 = 7 and field 2 = 3 gives taskId 7 and refreshType 3. A field
	/// missing from the input leaves that member at its default on a new object, or at its old
	/// value when merging into a passed-in instance.
	/// </summary>
	private static C2GS_TaskDaily_GetRandom_Req ReadC2GS_TaskDaily_GetRandom_Req(C2GS_TaskDaily_GetRandom_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Each case repeats the lazy creation because any field may arrive first; the first
			// header seen, known or not, creates the object.
			case 1:
				if (instance == null)
				{
					instance = new C2GS_TaskDaily_GetRandom_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// If the same field number appears twice, the later value overwrites the earlier
				// one.
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new C2GS_TaskDaily_GetRandom_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.refreshType = source.ReadInt32();
				continue;
			}
			// Field numbers not handled above, such as a field 9 from a newer sender, fall through
			// the switch and are skipped rather than failing the read.
			if (instance == null)
			{
				instance = new C2GS_TaskDaily_GetRandom_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_TaskDaily_GetRandom_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_TaskDaily_GetRunning_Req(C2GS_TaskDaily_GetRunning_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_TaskDaily_GetRunning_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_TaskDaily_GetRunning_Req), obj.GetType());
		}
		// Written as a varint under field 1, the counterpart of the fieldNumber == 1 test in the
		// reader below.
		int taskCategory = obj.taskCategory;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskCategory, dest);
	}
	private static C2GS_TaskDaily_GetRunning_Req ReadC2GS_TaskDaily_GetRunning_Req(C2GS_TaskDaily_GetRunning_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// With a single known field an if-test replaces the switch; any other number falls
			// through to the skip path.
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_TaskDaily_GetRunning_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.taskCategory = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_TaskDaily_GetRunning_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_TaskDaily_GetRunning_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_TaskDaily_Quit_Req(C2GS_TaskDaily_Quit_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_TaskDaily_Quit_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_TaskDaily_Quit_Req), obj.GetType());
		}
		// The task id is always written, so even a 0 id produces a field-1 header.
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
	}
	private static C2GS_TaskDaily_Quit_Req ReadC2GS_TaskDaily_Quit_Req(C2GS_TaskDaily_Quit_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_TaskDaily_Quit_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.taskId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_TaskDaily_Quit_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_TaskDaily_Quit_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Fields 1 to 3 are always written, while cellId and mapType are written only when non-zero,
	/// so the encoded size varies with those two values.
	/// </summary>
	private static void WriteC2GS_Task_Accept_Req(C2GS_Task_Accept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_Accept_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_Accept_Req), obj.GetType());
		}
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		// A bool goes on the wire as a varint holding 0 or 1 under field 3; ReadBoolean in the
		// reader decodes it back.
		bool isBranch = obj.isBranch;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isBranch, dest);
		int cellId = obj.cellId;
		// Zero is left off the wire: with cellId 0 no field 4 is written, and a reader building a
		// fresh object leaves cellId at its default of 0, so the value still round-trips.
		if (cellId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(cellId, dest);
		}
		int mapType = obj.mapType;
		if (mapType != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mapType, dest);
		}
	}
	/// <summary>
	/// Field numbers 1 to 5 are handled; if fields 4 or 5 are absent and a non-null instance is
	/// passed in, that instance keeps its existing cellId and mapType rather than being reset to 0.
	/// </summary>
	private static C2GS_Task_Accept_Req ReadC2GS_Task_Accept_Req(C2GS_Task_Accept_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new C2GS_Task_Accept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new C2GS_Task_Accept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new C2GS_Task_Accept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.isBranch = source.ReadBoolean();
				continue;
			case 4:
				if (instance == null)
				{
					instance = new C2GS_Task_Accept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// Reads the value written only when non-zero; an explicit 0 sent by another writer
				// is accepted as well.
				instance.cellId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null)
				{
					instance = new C2GS_Task_Accept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.mapType = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_Accept_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_Accept_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Task_Complete_Req(C2GS_Task_Complete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_Complete_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_Complete_Req), obj.GetType());
		}
		// taskId and girlId are always written as varints under fields 1 and 2, in ascending field
		// order.
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
	}
	/// <summary>
	/// Same pattern as the other two-field readers: known numbers 1 and 2 set taskId and girlId,
	/// anything else is skipped.
	/// </summary>
	private static C2GS_Task_Complete_Req ReadC2GS_Task_Complete_Req(C2GS_Task_Complete_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new C2GS_Task_Complete_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new C2GS_Task_Complete_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_Complete_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_Complete_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Task_Delete_Req(C2GS_Task_Delete_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_Delete_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_Delete_Req), obj.GetType());
		}
		// Single varint field; a negative id written through WriteInt32 takes ten bytes on the
		// wire, as protobuf encodes negative int32 values sign-extended to 64 bits.
		int taskId = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
	}
	private static C2GS_Task_Delete_Req ReadC2GS_Task_Delete_Req(C2GS_Task_Delete_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_Task_Delete_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.taskId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_Delete_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_Delete_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Task_GetAccept_Req(C2GS_Task_GetAccept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_GetAccept_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_GetAccept_Req), obj.GetType());
		}
		// All three integers are written unconditionally under fields 1, 2 and 3, matching the
		// three cases in the reader.
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		int triggerEvent = obj.triggerEvent;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(triggerEvent, dest);
		int triggerSite = obj.triggerSite;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(triggerSite, dest);
	}
	/// <summary>
	/// Example: input carrying only field 3 = 5 yields a new object with triggerSite 5 while girlId
	/// and triggerEvent stay at their defaults.
	/// </summary>
	private static C2GS_Task_GetAccept_Req ReadC2GS_Task_GetAccept_Req(C2GS_Task_GetAccept_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new C2GS_Task_GetAccept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new C2GS_Task_GetAccept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.triggerEvent = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					instance = new C2GS_Task_GetAccept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.triggerSite = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_GetAccept_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_GetAccept_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Task_GetCompleted_Req(C2GS_Task_GetCompleted_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_GetCompleted_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_GetCompleted_Req), obj.GetType());
		}
		// Only girlId is written, as field 1.
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
	}
	private static C2GS_Task_GetCompleted_Req ReadC2GS_Task_GetCompleted_Req(C2GS_Task_GetCompleted_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_Task_GetCompleted_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.girlId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_GetCompleted_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_GetCompleted_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Another member-less message, so the encoded form is empty after the type check.
	/// </summary>
	private static void WriteC2GS_Task_GetRunning_Req(C2GS_Task_GetRunning_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_GetRunning_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_GetRunning_Req), obj.GetType());
		}
	}
	/// <summary>
	/// Every incoming field is skipped; an empty input still yields a new instance through the
	/// trailing null check.
	/// </summary>
	private static C2GS_Task_GetRunning_Req ReadC2GS_Task_GetRunning_Req(C2GS_Task_GetRunning_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new C2GS_Task_GetRunning_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_GetRunning_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Task_Take_Picture_Req(C2GS_Task_Take_Picture_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Task_Take_Picture_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Task_Take_Picture_Req), obj.GetType());
		}
		// nowProgress is a varint under field 1, while the float that follows uses a different
		// wire type.
		int nowProgress = obj.nowProgress;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nowProgress, dest);
		float posTiming = obj.posTiming;
		// A float is written as four little-endian bytes under wire type Fixed32, so the header's
		// wire type must say Fixed32 for the reader's ReadSingle and for SkipField to step over
		// exactly four bytes.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(posTiming, dest);
	}
	private static C2GS_Task_Take_Picture_Req ReadC2GS_Task_Take_Picture_Req(C2GS_Task_Take_Picture_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new C2GS_Task_Take_Picture_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.nowProgress = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					instance = new C2GS_Task_Take_Picture_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// ReadSingle consumes the four fixed bytes written by WriteSingle; a value sent
				// with any other wire type would not match this encoding.
				instance.posTiming = source.ReadSingle();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Task_Take_Picture_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Task_Take_Picture_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Term_Choose_Dept_Req(C2GS_Term_Choose_Dept_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Term_Choose_Dept_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Term_Choose_Dept_Req), obj.GetType());
		}
		// deptId is always written under field 1, including when it is 0.
		int deptId = obj.deptId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(deptId, dest);
	}
	private static C2GS_Term_Choose_Dept_Req ReadC2GS_Term_Choose_Dept_Req(C2GS_Term_Choose_Dept_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_Term_Choose_Dept_Req();
					ProtoReader.NoteObject(instance, source);
				}
				// A repeated field 1 overwrites deptId, keeping the last value read.
				instance.deptId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Term_Choose_Dept_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Term_Choose_Dept_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// The message has no fields, so only the exact-type check runs and nothing is written.
	/// </summary>
	private static void WriteC2GS_Tower_BaseInfo_Req(C2GS_Tower_BaseInfo_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Tower_BaseInfo_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Tower_BaseInfo_Req), obj.GetType());
		}
	}
	/// <summary>
	/// All headers are skipped; the method exists so the empty message still yields an object
	/// registered with the reader.
	/// </summary>
	private static C2GS_Tower_BaseInfo_Req ReadC2GS_Tower_BaseInfo_Req(C2GS_Tower_BaseInfo_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new C2GS_Tower_BaseInfo_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Tower_BaseInfo_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Member-less message: the type check is the only work done.
	/// </summary>
	private static void WriteC2GS_Tower_Buff_Req(C2GS_Tower_Buff_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Tower_Buff_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Tower_Buff_Req), obj.GetType());
		}
	}
	/// <summary>
	/// Same empty-message reader pattern: skip everything, create and note the object if none
	/// exists, and return it.
	/// </summary>
	private static C2GS_Tower_Buff_Req ReadC2GS_Tower_Buff_Req(C2GS_Tower_Buff_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new C2GS_Tower_Buff_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Tower_Buff_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Nothing is written beyond the exact-type check, so the encoded message is empty.
	/// </summary>
	private static void WriteC2GS_Tower_Exit_Req(C2GS_Tower_Exit_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Tower_Exit_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Tower_Exit_Req), obj.GetType());
		}
	}
	/// <summary>
	/// Returns the passed-in instance unchanged or a newly noted one; no field alters its state.
	/// </summary>
	private static C2GS_Tower_Exit_Req ReadC2GS_Tower_Exit_Req(C2GS_Tower_Exit_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new C2GS_Tower_Exit_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Tower_Exit_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	private static void WriteC2GS_Transform_MagicStone_Req(C2GS_Transform_MagicStone_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_Transform_MagicStone_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Transform_MagicStone_Req), obj.GetType());
		}
		// magicStoneId is written as a varint under field 1 regardless of its value.
		int magicStoneId = obj.magicStoneId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(magicStoneId, dest);
	}
	/// <summary>
	/// Field 1 sets magicStoneId; every other field number is skipped after the object has been
	/// created.
	/// </summary>
	private static C2GS_Transform_MagicStone_Req ReadC2GS_Transform_MagicStone_Req(C2GS_Transform_MagicStone_Req instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					instance = new C2GS_Transform_MagicStone_Req();
					ProtoReader.NoteObject(instance, source);
				}
				instance.magicStoneId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				instance = new C2GS_Transform_MagicStone_Req();
				ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new C2GS_Transform_MagicStone_Req();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Member-less message: after the exact-type check nothing is written, giving an empty
	/// encoding.
	/// </summary>
	private static void WriteC2GS_TreasureIsland_Initial_Req(C2GS_TreasureIsland_Initial_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2GS_TreasureIsland_Initial_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_TreasureIsland_Initial_Req), obj.GetType());
		}
	}
}
