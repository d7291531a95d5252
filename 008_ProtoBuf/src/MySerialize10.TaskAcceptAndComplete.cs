/*
 * These methods turn a set of task response messages and their nested reward and task-entry
 * records into protocol-buffer wire format and back, as part of a TypeModel. Each Write method
 * takes an exact-typed object and emits its fields in ascending field-number order through a
 * ProtoWriter. Nested records and int lists are written as repeated field entries, and nested
 * records go through a StartSubItem/EndSubItem pair. Each Read method loops over field headers
 * from a ProtoReader, creates the target object on the first field if none was passed in, and
 * skips unknown fields. Every Write/Read pair shares only the field numbers and wire types, so the
 * two sides must stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;




public  sealed partial class MySerialize10 : TypeModel
{
    /// <summary>
    /// Writes errorCode unconditionally and taskId only when it is non-zero. obj must be non-null,
    /// because GetType() is called on it first.
    /// </summary>
    private static void WriteGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res obj, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type comparison rejects subclasses: a derived instance raises through
		// ThrowUnexpectedSubtype instead of being written with only the base fields.
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_TaskDaily_Quit_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_TaskDaily_Quit_Res), obj.GetType());
		// errorCode has no zero check, so it is on the wire even for 0. For example, errorCode 0
		// gives the header byte 0x08 (field 1 shifted left 3, wire type 0) followed by 0x00.
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = obj.taskId;
		// A zero taskId is left off entirely, and a reader then keeps its default. For example,
		// taskId 5 adds 0x10 0x05, while taskId 0 adds nothing. A negative value is still written
		// as a varint and takes ten bytes.
		if (taskId == 0)
			return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
	}

	/// <summary>
	/// Fills obj, or a new instance when obj is null, from the fields up to the end of the current
	/// message and returns it. A repeated field number overwrites the earlier value, so the last
	/// one wins.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Quit_Res ReadGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Any positive value is a field number to dispatch on.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The instance is created lazily on the first field, and NoteObject registers
					// it with the reader before any of its members are assigned.
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_TaskDaily_Quit_Res()), source);
					obj.errorCode = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_TaskDaily_Quit_Res()), source);
					obj.taskId = source.ReadInt32();
					continue;
				// An unknown field number is consumed according to its wire type instead of
				// aborting, so fields this reader does not know are passed over.
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_TaskDaily_Quit_Res()), source);
					source.SkipField();
					continue;
			}
		}
		// With no fields at all, the result is still a fresh default instance, so this method
		// never returns null.
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_TaskDaily_Quit_Res()), source);
		return obj;
	}

	/// <summary>
	/// Follows the same layout as the daily-quit response: field 1 errorCode always, field 2 taskId
	/// only when non-zero.
	/// </summary>
	private static void WriteGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_Accept_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_Accept_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = obj.taskId;
		if (taskId == 0)
			return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode and field 2 into taskId, skips any other field, and never
	/// returns null.
	/// </summary>
	private static rennotia.GS2C_Task_Accept_Res ReadGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Accept_Res()), source);
					obj.errorCode = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Accept_Res()), source);
					obj.taskId = source.ReadInt32();
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Accept_Res()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Accept_Res()), source);
		return obj;
	}

	/// <summary>
	/// Writes each of the five int fields only when it is non-zero, so an all-zero item produces an
	/// empty body of length 0. For example, itemId 7 and amount 3 give the body 0x18 0x07 0x28
	/// 0x03.
	/// </summary>
	private static void WriteReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_Complete_Res.Reward_Item))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_Complete_Res.Reward_Item), obj.GetType());
		int packType = obj.packType;
		if (packType != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(packType, dest);
		}
		int serialNumber = obj.serialNumber;
		if (serialNumber != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(serialNumber, dest);
		}
		int itemId = obj.itemId;
		if (itemId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
		}
		int strengthenLevel = obj.strengthenLevel;
		if (strengthenLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(strengthenLevel, dest);
		}
		int amount = obj.amount;
		// Returning here is the same as skipping field 5, because amount is the last field
		// written.
		if (amount == 0)
			return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(amount, dest);
	}

	/// <summary>
	/// Maps fields 1 to 5 onto packType, serialNumber, itemId, strengthenLevel and amount. Fields
	/// missing from the body keep their defaults, so an empty body yields an item with all zeros.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					obj.packType = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					obj.serialNumber = source.ReadInt32();
					continue;
				case 3:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					obj.itemId = source.ReadInt32();
					continue;
				case 4:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					obj.strengthenLevel = source.ReadInt32();
					continue;
				case 5:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					obj.amount = source.ReadInt32();
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res.Reward_Item()), source);
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 17 in order, and the reward item list sits at position 11 between
	/// ExploreCount and Exp. Fields 3 to 10 and 12 to 17 are skipped when they are zero.
	/// </summary>
	private static void WriteGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_Complete_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_Complete_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		// Unlike the accept and quit responses, taskId here is written even when it is 0.
		int taskId = obj.taskId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
		int rewardMoney = obj.Reward_Money;
		if (rewardMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardMoney, dest);
		}
		int rewardIngot = obj.Reward_Ingot;
		if (rewardIngot != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardIngot, dest);
		}
		int rewardCG = obj.Reward_CG;
		if (rewardCG != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardCG, dest);
		}
		int rewardConsequence = obj.Reward_Consequence;
		if (rewardConsequence != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardConsequence, dest);
		}
		int rewardSkillID = obj.Reward_Skill_ID;
		if (rewardSkillID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardSkillID, dest);
		}
		int rewardGirlID = obj.Reward_Girl_ID;
		if (rewardGirlID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardGirlID, dest);
		}
		int rewardGirlIntimacy = obj.Reward_Girl_Intimacy;
		if (rewardGirlIntimacy != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardGirlIntimacy, dest);
		}
		int rewardExploreCount = obj.Reward_ExploreCount;
		if (rewardExploreCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardExploreCount, dest);
		}
		List<rennotia.GS2C_Task_Complete_Res.Reward_Item> list = obj.rewardItems;
		// A null list writes nothing for field 11, and so does an empty one. Each element gets its
		// own header, so the list is a series of repeated entries rather than one packed block.
		if (list != null)
		{
			foreach (rennotia.GS2C_Task_Complete_Res.Reward_Item reward_Item in list)
			{
				// Wire type String makes the header byte 0x5A (11 shifted left 3, plus 2). For
				// example, the item with itemId 7 and amount 3 becomes 0x5A 0x04 0x18 0x07 0x28
				// 0x03.
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
				// The token must be passed to EndSubItem after the body is written, so the writer
				// can produce the length prefix that covers the nested item. The object argument
				// lets the writer track which item is being nested.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) reward_Item, dest);
				MySerialize10.WriteReward_Item(reward_Item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int rewardExp = obj.Reward_Exp;
		if (rewardExp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardExp, dest);
		}
		int rewardAttrType1 = obj.Reward_AttrType1;
		if (rewardAttrType1 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrType1, dest);
		}
		int rewardAttrNum1 = obj.Reward_AttrNum1;
		if (rewardAttrNum1 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrNum1, dest);
		}
		int rewardAttrType2 = obj.Reward_AttrType2;
		if (rewardAttrType2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrType2, dest);
		}
		int rewardAttrNum2 = obj.Reward_AttrNum2;
		if (rewardAttrNum2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(rewardAttrNum2, dest);
		}
		// nextTaskId is the last field, so a zero value ends the method without writing field 17.
		int nextTaskId = obj.nextTaskId;
		if (nextTaskId == 0)
			return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(nextTaskId, dest);
	}

	/// <summary>
	/// Reads the scalar reward fields by number and handles field 11 as a run of nested Reward_Item
	/// entries. As in the other readers, unknown fields are skipped and the result is never null.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res ReadGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.errorCode = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.taskId = source.ReadInt32();
					continue;
				case 3:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Money = source.ReadInt32();
					continue;
				case 4:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Ingot = source.ReadInt32();
					continue;
				case 5:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_CG = source.ReadInt32();
					continue;
				case 6:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Consequence = source.ReadInt32();
					continue;
				case 7:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Skill_ID = source.ReadInt32();
					continue;
				case 8:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Girl_ID = source.ReadInt32();
					continue;
				case 9:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Girl_Intimacy = source.ReadInt32();
					continue;
				case 10:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_ExploreCount = source.ReadInt32();
					continue;
				case 11:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					// Starts from the existing rewardItems when there is one, or otherwise from a
					// new local list, and the entries read in the loop below are appended to it.
					List<rennotia.GS2C_Task_Complete_Res.Reward_Item> list = obj.rewardItems;
					if (list == null)
						list = new List<rennotia.GS2C_Task_Complete_Res.Reward_Item>();
					// The current field number is kept so that TryReadFieldHeader keeps consuming
					// consecutive field-11 headers. A different header is left in place for the
					// outer loop to read.
					int fieldNumber1 = source.FieldNumber;
					do
					{
						List<rennotia.GS2C_Task_Complete_Res.Reward_Item> items = list;
						// StartSubItem limits reading to the item's length prefix, so
						// ReadReward_Item stops at that boundary. EndSubItem must then be called
						// with the same token before the next header is read.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes ReadReward_Item create a separate instance for each
						// entry.
						rennotia.GS2C_Task_Complete_Res.Reward_Item item = MySerialize10.ReadReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item) null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber1));
					continue;
				case 12:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_Exp = source.ReadInt32();
					continue;
				case 13:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_AttrType1 = source.ReadInt32();
					continue;
				case 14:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_AttrNum1 = source.ReadInt32();
					continue;
				case 15:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_AttrType2 = source.ReadInt32();
					continue;
				case 16:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.Reward_AttrNum2 = source.ReadInt32();
					continue;
				case 17:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					obj.nextTaskId = source.ReadInt32();
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Complete_Res()), source);
		return obj;
	}

	/// <summary>
	/// Only field 1, errorCode, is written, and it is written even when it is 0.
	/// </summary>
	private static void WriteGS2C_Task_Delete_Res(rennotia.GS2C_Task_Delete_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_Delete_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_Delete_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field.
	/// </summary>
	private static rennotia.GS2C_Task_Delete_Res ReadGS2C_Task_Delete_Res(rennotia.GS2C_Task_Delete_Res obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Delete_Res()), source);
					obj.errorCode = source.ReadInt32();
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Delete_Res()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_Delete_Res()), source);
		return obj;
	}

	/// <summary>
	/// Both fields are optional on the wire: a task entry with taskId 0 and taskCategory 0 writes
	/// an empty body.
	/// </summary>
	private static void WriteGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem), obj.GetType());
		int taskId = obj.taskId;
		if (taskId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
		}
		int taskCategory = obj.taskCategory;
		if (taskCategory == 0)
			return;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(taskCategory, dest);
	}

	/// <summary>
	/// Reads taskId from field 1 and taskCategory from field 2. Missing fields stay at their
	/// defaults, and a new instance is returned when obj is null.
	/// </summary>
	private static rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem ReadGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem()), source);
					obj.taskId = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem()), source);
					obj.taskCategory = source.ReadInt32();
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem()), source);
		return obj;
	}

	/// <summary>
	/// Field 1 always carries errorCode, and each task entry follows as its own length-delimited
	/// field-2 entry with the header byte 0x12.
	/// </summary>
	private static void WriteGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_GetAccept_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_GetAccept_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> list = obj.tasks;
		// With a null list the message ends after errorCode.
		if (list == null)
			return;
		foreach (rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem getAccept_TaskItem in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) getAccept_TaskItem, dest);
			MySerialize10.WriteGetAccept_TaskItem(getAccept_TaskItem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Reads errorCode from field 1 and collects consecutive field-2 entries as nested task items
	/// in the loop below.
	/// </summary>
	private static rennotia.GS2C_Task_GetAccept_Res ReadGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res()), source);
					obj.errorCode = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res()), source);
					// Uses the existing tasks list when present, otherwise a new local list, and
					// each decoded entry is appended in the do/while loop.
					List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> list = obj.tasks;
					if (list == null)
						list = new List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem>();
					// Holding the field number lets TryReadFieldHeader pull in each further
					// field-2 header directly, without going back through the switch.
					int repeatedField = source.FieldNumber;
					do
					{
						List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> items = list;
						// The token limits ReadGetAccept_TaskItem to one entry's length.
						// EndSubItem then returns to the enclosing message.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem item = MySerialize10.ReadGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem) null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						items.Add(item);
					}
					while (source.TryReadFieldHeader(repeatedField));
					continue;
				default:
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res()), source);
					source.SkipField();
					continue;
			}
		}
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject((object) (obj = new rennotia.GS2C_Task_GetAccept_Res()), source);
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1, then each task id as a separate field-2 varint. The ids are not
	/// packed, so ids 3 and 4 become 0x10 0x03 0x10 0x04.
	/// </summary>
	private static void WriteGS2C_Task_GetCompleted_Res(rennotia.GS2C_Task_GetCompleted_Res obj, ProtoBuf.ProtoWriter dest)
	{
		if ((object) obj.GetType() != (object) typeof (rennotia.GS2C_Task_GetCompleted_Res))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Task_GetCompleted_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		List<int> list = obj.taskIds;
		// A null id list writes only errorCode. An empty list gives the same bytes, because the
		// loop then writes nothing.
		if (list == null)
			return;
		foreach (int taskId in list)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
		}
	}
}
