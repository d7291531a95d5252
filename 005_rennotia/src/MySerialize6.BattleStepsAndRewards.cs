/*
 * Serializes four message types for a protobuf TypeModel subclass: battle steps, NPC drops,
 * resource rewards and the battle response that holds them. The write methods emit fields in
 * ascending field-number order and usually skip a field when its value is zero, false or null.
 * Nested messages go out as length-delimited sub-items, bracketed by StartSubItem and EndSubItem.
 * The read methods loop over field headers, create the object on the first field if none was
 * passed in, and register it with NoteObject. A read method never returns null, even for an empty
 * message. WriteGS2C_Battle_Res calls the other writers for its nested items and lists.
 */
using rennotia;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel {
	/// <summary>
	/// The exact-type check means a derived instance is refused rather than written with only its
	/// BattleStep fields. StepID and isAttacker are written unconditionally. Every other field
	/// appears only when non-default. So a step with StepID 0, isAttacker false and damage 0 still
	/// emits fields 1 and 2, but not field 6.
	/// </summary>
	private static void WriteBattleStep(BattleStep obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(BattleStep))
			ThrowUnexpectedSubtype(typeof(BattleStep), obj.GetType());
		int stepID = obj.StepID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stepID, writer);
		bool isAttacker = obj.isAttacker;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isAttacker, writer);
		// Fields left out here are never assigned by ReadBattleStep. They keep whatever value the
		// target object already had.
		int attackedState = obj.attackedState;
		if(attackedState != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(attackedState, writer);
		}
		bool isMiss = obj.isMiss;
		if(isMiss) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isMiss, writer);
		}
		int skillID = obj.skillID;
		if(skillID != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillID, writer);
		}
		int damage = obj.damage;
		if(damage != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(damage, writer);
		}
		// RoleState goes out as a length-delimited sub-message, which is why the wire type is
		// String. The token from StartSubItem must reach EndSubItem after the nested write, so the
		// writer can close the sub-item. A null selfState writes nothing.
		BattleStep.RoleState selfState = obj.selfState;
		if(selfState != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(selfState, writer);
			WriteRoleState(selfState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// This follows the same sub-message pattern as selfState, under field 8.
		BattleStep.RoleState enemyState = obj.enemyState;
		if(enemyState != null) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(enemyState, writer);
			WriteRoleState(enemyState, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		bool isCrit = obj.isCrit;
		if(isCrit) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCrit, writer);
		}
		bool isSilent = obj.isSilent;
		if(isSilent) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isSilent, writer);
		}
		int selfSpeed = obj.selfSpeed;
		if(selfSpeed != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfSpeed, writer);
		}
		int enemySpeed = obj.enemySpeed;
		if(enemySpeed != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(enemySpeed, writer);
		}
		int skillLV = obj.skillLV;
		if(skillLV != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillLV, writer);
		}
	}
	/// <summary>
	/// If obj is non-null, incoming fields are merged into it. If obj is null, a new instance is
	/// created. The loop stops when ReadFieldHeader returns zero or less, which is the end of this
	/// message or sub-item. Every case creates the object and calls NoteObject before it assigns
	/// anything, so the reader has the instance registered from the first field on.
	/// </summary>
	private static BattleStep ReadBattleStep(BattleStep obj, ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) {
			switch(field) {
			default:
				// Field numbers this code does not know are skipped. The object is still created,
				// so a message that holds only unknown fields yields an empty BattleStep rather
				// than null.
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			case 1:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If a field number appears more than once, the later value overwrites the earlier
				// one.
				obj.StepID=reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.isAttacker=reader.ReadBoolean();
				break;
			case 3:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.attackedState=reader.ReadInt32();
				break;
			case 4:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.isMiss=reader.ReadBoolean();
				break;
			case 5:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.skillID=reader.ReadInt32();
				break;
			case 6:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.damage=reader.ReadInt32();
				break;
			case 7: {
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The existing selfState is passed in so that nested fields merge into it.
				// StartSubItem confines reading to the sub-message's length, and EndSubItem must
				// follow to return to the outer message. The property is replaced only when the
				// read produced a non-null object.
				BattleStep target = obj;
				BattleStep.RoleState current = target.selfState;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				BattleStep.RoleState read = ReadRoleState(current, reader);
				ProtoReader.EndSubItem(token, reader);
				if(read!=null)
				target.selfState=read;
				break;
				}
			case 8: {
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// This mirrors case 7 for enemyState.
				BattleStep target = obj;
				BattleStep.RoleState current = target.enemyState;
				SubItemToken token= ProtoReader.StartSubItem(reader);
				BattleStep.RoleState read = ReadRoleState(current, reader);
				ProtoReader.EndSubItem(token, reader);
				if(read!=null)
				target.enemyState=read;
				break;
				}
			case 9:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.isCrit=reader.ReadBoolean();
				break;
			case 10:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.isSilent=reader.ReadBoolean();
				break;
			case 11:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.selfSpeed=reader.ReadInt32();
				break;
			case 12:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.enemySpeed=reader.ReadInt32();
				break;
			case 13:
				if(obj==null) {
					BattleStep created = new BattleStep();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.skillLV=reader.ReadInt32();
				break;
			}
		}
		// This covers a message with no fields at all, for example an all-default step. The caller
		// then gets a fresh instance instead of null.
		if(obj==null) {
			BattleStep created = new BattleStep();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// All four counters are written only when non-zero. An all-zero NPCFall therefore becomes an
	/// empty sub-message, and ReadNPCFall turns that back into a new NPCFall through its trailing
	/// null check.
	/// </summary>
	private static void WriteNPCFall(NPCFall obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(NPCFall))
			ThrowUnexpectedSubtype(typeof(NPCFall), obj.GetType());
		int basicExp = obj.basicExp;
		if(basicExp != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(basicExp, writer);
		}
		int basicMoney = obj.basicMoney;
		if(basicMoney != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(basicMoney, writer);
		}
		int ingot = obj.ingot;
		if(ingot != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(ingot, writer);
		}
		int oil = obj.oil;
		if(oil != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(oil, writer);
		}
	}
	/// <summary>
	/// This uses the same lazy-create, skip-unknown, merge-into-existing loop as ReadBattleStep,
	/// with four integer fields.
	/// </summary>
	private static NPCFall ReadNPCFall(NPCFall obj, ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) {
			switch(field) {
			default:
				if(obj==null) {
					NPCFall created = new NPCFall();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			case 1:
				if(obj==null) {
					NPCFall created = new NPCFall();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.basicExp=reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					NPCFall created = new NPCFall();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.basicMoney=reader.ReadInt32();
				break;
			case 3:
				if(obj==null) {
					NPCFall created = new NPCFall();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.ingot=reader.ReadInt32();
				break;
			case 4:
				if(obj==null) {
					NPCFall created = new NPCFall();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.oil=reader.ReadInt32();
				break;
			}
		}
		// An empty sub-message ends here, so a non-null npcFall written as all zeros still reads
		// back as an object.
		if(obj==null) {
			NPCFall created = new NPCFall();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// rewardType, rewardItem and rewardCount are written as fields 1 to 3, each only when
	/// non-zero.
	/// </summary>
	private static void WriteResourceReward(ResourceReward obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(ResourceReward))
			ThrowUnexpectedSubtype(typeof(ResourceReward), obj.GetType());
		int rewardType = obj.rewardType;
		if(rewardType != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardType, writer);
		}
		int rewardItem = obj.rewardItem;
		if(rewardItem != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardItem, writer);
		}
		int rewardCount = obj.rewardCount;
		if(rewardCount != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardCount, writer);
		}
	}
	/// <summary>
	/// The read loop mirrors ReadNPCFall. Repeated field numbers overwrite earlier values, and
	/// unknown ones are skipped.
	/// </summary>
	private static ResourceReward ReadResourceReward(ResourceReward obj, ProtoReader reader) {
		int field;
		while((field=reader.ReadFieldHeader())>0) {
			switch(field) {
			default:
				if(obj==null) {
					ResourceReward created = new ResourceReward();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
				break;
			case 1:
				if(obj==null) {
					ResourceReward created = new ResourceReward();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.rewardType=reader.ReadInt32();
				break;
			case 2:
				if(obj==null) {
					ResourceReward created = new ResourceReward();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.rewardItem=reader.ReadInt32();
				break;
			case 3:
				if(obj==null) {
					ResourceReward created = new ResourceReward();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.rewardCount=reader.ReadInt32();
				break;
			}
		}
		// A reward with all three values zero produces an empty sub-message, which lands here and
		// still returns an instance.
		if(obj==null) {
			ResourceReward created = new ResourceReward();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is written unconditionally, so a code of 0 is present on the wire. Everything
	/// after it is optional or repeated.
	/// </summary>
	private static void WriteGS2C_Battle_Res(GS2C_Battle_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(GS2C_Battle_Res))
			ThrowUnexpectedSubtype(typeof(GS2C_Battle_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// Lists are written as repeated, unpacked entries, with one field header and one
		// sub-message per element in list order. Three steps therefore produce three consecutive
		// field-2 records. A null list and an empty list both write nothing, so a reader cannot
		// tell them apart.
		List<BattleStep> battleStep = obj.battleStep;
		if(battleStep != null) {
			List<BattleStep> list = battleStep;
			foreach (BattleStep item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				WriteBattleStep(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// The drop summary is a single optional sub-message. It is omitted when npcFall is null.
		NPCFall npcFall = obj.npcFall;
		if(npcFall != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(npcFall, writer);
			WriteNPCFall(npcFall, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// battleResult and isLastBattle follow the zero/false-skipping rule. A result of 0 and
		// isLastBattle false both leave no trace in the output.
		int battleResult = obj.battleResult;
		if(battleResult != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(battleResult, writer);
		}
		bool isLastBattle = obj.isLastBattle;
		if(isLastBattle) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isLastBattle, writer);
		}
		// Both sides' current and maximum HP and MP go into fields 6 to 13. Each is omitted when
		// zero.
		int selfCurrentHP = obj.selfCurrentHP;
		if(selfCurrentHP != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfCurrentHP, writer);
		}
		int selfCurrentMP = obj.selfCurrentMP;
		if(selfCurrentMP != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfCurrentMP, writer);
		}
		int selfMaxHP = obj.selfMaxHP;
		if(selfMaxHP != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfMaxHP, writer);
		}
		int selfMaxMP = obj.selfMaxMP;
		if(selfMaxMP != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfMaxMP, writer);
		}
		int enemyCurrentHP = obj.enemyCurrentHP;
		if(enemyCurrentHP != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(enemyCurrentHP, writer);
		}
		int enemyCurrentMP = obj.enemyCurrentMP;
		if(enemyCurrentMP != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(enemyCurrentMP, writer);
		}
		int enemyMaxHP = obj.enemyMaxHP;
		if(enemyMaxHP != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(enemyMaxHP, writer);
		}
		int enemyMaxMP = obj.enemyMaxMP;
		if(enemyMaxMP != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(enemyMaxMP, writer);
		}
		// Both passive-buffer lists use the same BufferInfo writer. Only the field number, 14 for
		// self and 15 for enemy, tells the two lists apart on the wire.
		List<BufferInfo> selfPassiveBuffers = obj.selfPassiveBuffers;
		if(selfPassiveBuffers != null) {
			List<BufferInfo> list = selfPassiveBuffers;
			foreach (BufferInfo buffer in list) {
				ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(buffer, writer);
				WriteBufferInfo(buffer, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<BufferInfo> enemyPassiveBuffers = obj.enemyPassiveBuffers;
		if(enemyPassiveBuffers != null) {
			List<BufferInfo> list = enemyPassiveBuffers;
			foreach (BufferInfo buffer in list) {
				ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(buffer, writer);
				WriteBufferInfo(buffer, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Each reward goes through WriteResourceReward as its own field-16 sub-message. Entries
		// keep the list's order.
		List<ResourceReward> resourceReward = obj.resourceReward;
		if(resourceReward != null) {
			List<ResourceReward> list = resourceReward;
			foreach (ResourceReward reward in list) {
				ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
				WriteResourceReward(reward, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// enemyInfo, field 17, comes before selfInfo, field 20, because output follows
		// field-number order. The isNPC flag and mapType fall between them.
		Info enemyInfo = obj.enemyInfo;
		if(enemyInfo != null) {
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(enemyInfo, writer);
			WriteInfo(enemyInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// isNPC is written only when true. mapType is written only when non-zero.
		bool isNPC = obj.isNPC;
		if(isNPC) {
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isNPC, writer);
		}
		int mapType = obj.mapType;
		if(mapType != 0) {
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(mapType, writer);
		}
		// selfInfo uses the same Info writer as enemyInfo and is skipped when null.
		Info selfInfo = obj.selfInfo;
		if(selfInfo != null) {
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(selfInfo, writer);
			WriteInfo(selfInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
}
