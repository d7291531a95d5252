/*
 * Encodes several server reply messages to the protobuf wire format and decodes them back, with
 * one Write/Read pair per message type, all static members of a partial TypeModel. Each Write
 * method checks the exact runtime type and then emits fields in ascending field-number order.
 * Nested entries are wrapped with StartSubItem/EndSubItem, and the nested type's own Write method
 * fills them. Each Read method loops over field headers until the current message or sub-item
 * ends, creates its target object lazily and registers it with NoteObject before storing anything.
 * The field numbers and wire types in a Write method must match the cases in its Read partner, or
 * values land in the wrong members or are skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize10 : TypeModel
{
        /// <summary>
        /// Encodes a tower status reply: errorCode always, the scalar ints only when nonzero, then
        /// one length-delimited sub-message per tower state entry, then the two time counters.
        /// </summary>
        private static void WriteGS2C_Tower_BaseInfo_Res(GS2C_Tower_BaseInfo_Res obj, ProtoWriter writer)
        {
            // A derived instance makes ThrowUnexpectedSubtype throw, so only exact
            // GS2C_Tower_BaseInfo_Res objects are encoded; a null obj fails earlier, at GetType,
            // with NullReferenceException.
            if (obj.GetType() != typeof(GS2C_Tower_BaseInfo_Res)) ThrowUnexpectedSubtype(typeof(GS2C_Tower_BaseInfo_Res), obj.GetType());
		{
            // errorCode is written even when it is zero, unlike every other scalar in this
            // message, so a code of 0 still appears on the wire as the two bytes 0x08 0x00 (tag
            // for field 1 as varint, then the value).
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
		}
		{
            int towerId = obj.towerId;
            // Zero is skipped, and the reader then leaves towerId at its default, so 0 and absent
            // decode the same. A negative value would be sent as a ten-byte varint, as protobuf
            // int32 encoding requires.
            if(towerId != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(towerId, writer);
            }
		}
		{
            int currentBuildingId = obj.currentBuildingId;
            // Same skip-when-zero rule: a building id of 0 is never sent and is recovered on
            // decode only through the default.
            if(currentBuildingId != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(currentBuildingId, writer);
            }
		}
		{
            int currentCellId = obj.currentCellId;
            if(currentCellId != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(currentCellId, writer);
            }
		}
		{
            int chanllengeState = obj.chanllengeState;
            // A chanllengeState of 0 is never transmitted either; the reader infers it from the
            // field being absent.
            if(chanllengeState != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(chanllengeState, writer);
            }
		}
		{
            List<GS2C_Tower_BaseInfo_Res.Towers_State> list = obj.towersState;
            // A null list writes nothing, and an empty list writes nothing as well, so both decode
            // to no entries.
            if(list != null)
            {
                foreach(var item in list)
                {
                    // Each element gets its own header with wire type String, meaning
                    // length-delimited; for field 6 the tag byte is (6 << 3) | 2 = 0x32.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    // StartSubItem opens a length-delimited block whose length is settled when
                    // EndSubItem gets the same token, so each Start must be paired with exactly
                    // one End, in order.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    WriteTowers_State(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
		}
		{
            int leaveChanllegeTime = obj.leaveChanllegeTime;
            // Skipped when zero, like the fields above; the extra-time counter below follows the
            // same rule.
            if(leaveChanllegeTime != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(leaveChanllegeTime, writer);
            }
		}
		{
            int extraChanllegeTime = obj.extraChanllegeTime;
            if(extraChanllegeTime != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(extraChanllegeTime, writer);
            }
		}
        }

        /// <summary>
        /// Decodes a tower status reply, merging into obj when one is passed and creating a fresh
        /// instance otherwise; fields absent from the stream keep whatever value obj already held.
        /// </summary>
        private static GS2C_Tower_BaseInfo_Res ReadGS2C_Tower_BaseInfo_Res(GS2C_Tower_BaseInfo_Res obj, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop; fields may arrive in any order, and a repeated scalar simply
            // overwrites the earlier value.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            // The object is created only once a field is seen and is registered
                            // through NoteObject before any member is set, so the reader knows the
                            // instance as soon as it exists.
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.errorCode = reader.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.towerId = reader.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.currentBuildingId = reader.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.currentCellId = reader.ReadInt32();
                            continue;
                        }
                    case 5:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.chanllengeState = reader.ReadInt32();
                            continue;
                        }
                    case 6:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            List<GS2C_Tower_BaseInfo_Res.Towers_State> list = obj.towersState;
                            if(list == null) list = new List<GS2C_Tower_BaseInfo_Res.Towers_State>();
                            // Remembers the current field number so the do-while can keep taking
                            // consecutive field 6 entries without going back through the switch.
                            int repeatedField = reader.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes ReadTowers_State build a new entry for every
                                // sub-message instead of reusing one.
                                GS2C_Tower_BaseInfo_Res.Towers_State item = ReadTowers_State(null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(repeatedField));
                            continue;
                        }
                    case 7:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.leaveChanllegeTime = reader.ReadInt32();
                            continue;
                        }
                    case 8:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            obj.extraChanllegeTime = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            // Unknown field numbers are skipped according to their wire type, so a
                            // message carrying extra fields still decodes.
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            // A message with no fields at all still yields a new instance, so when obj was null
            // the caller never gets null back.
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_BaseInfo_Res(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes the tower stat bonus reply: errorCode always, then fifteen bonus ints in fields
        /// 2 to 16, each sent only when nonzero.
        /// </summary>
        private static void WriteGS2C_Tower_Buff_Res(GS2C_Tower_Buff_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_Tower_Buff_Res)) ThrowUnexpectedSubtype(typeof(GS2C_Tower_Buff_Res), obj.GetType());
		{
            // As in the tower status reply, errorCode is the only field here written
            // unconditionally.
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
		}
		{
            int addAttack = obj.addAttack;
            // Only nonzero bonuses travel. With errorCode 0 and only addSpeed = 5, the body is
            // 0x08 0x00 0x20 0x05, since the tag for field 4 is (4 << 3) | 0 = 0x20.
            if(addAttack != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addAttack, writer);
            }
		}
		{
            int addDefense = obj.addDefense;
            if(addDefense != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addDefense, writer);
            }
		}
		{
            int addSpeed = obj.addSpeed;
            if(addSpeed != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addSpeed, writer);
            }
		}
		{
            int addDodge = obj.addDodge;
            if(addDodge != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addDodge, writer);
            }
		}
		{
            int addCritP = obj.addCritP;
            if(addCritP != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addCritP, writer);
            }
		}
		{
            int addCritNumber = obj.addCritNumber;
            if(addCritNumber != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addCritNumber, writer);
            }
		}
		{
            int addMaxHp = obj.addMaxHp;
            if(addMaxHp != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addMaxHp, writer);
            }
		}
		{
            int addMaxMp = obj.addMaxMp;
            if(addMaxMp != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addMaxMp, writer);
            }
		}
		{
            int addLightR = obj.addLightR;
            if(addLightR != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addLightR, writer);
            }
		}
		{
            int addDarkR = obj.addDarkR;
            if(addDarkR != default(int))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addDarkR, writer);
            }
		}
		{
            int addWindR = obj.addWindR;
            if(addWindR != default(int))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addWindR, writer);
            }
		}
		{
            int addWaterR = obj.addWaterR;
            if(addWaterR != default(int))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addWaterR, writer);
            }
		}
		{
            int addFireR = obj.addFireR;
            if(addFireR != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addFireR, writer);
            }
		}
		{
            int addLandR = obj.addLandR;
            if(addLandR != default(int))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addLandR, writer);
            }
		}
		{
            int addMagicAtt = obj.addMagicAtt;
            if(addMagicAtt != default(int))
            {
                // From field 16 on, the tag needs two bytes: 16 << 3 = 128, encoded as the varint
                // 0x80 0x01.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(addMagicAtt, writer);
            }
		}
        }

        /// <summary>
        /// Decodes the bonus reply; each bonus missing from the stream keeps its prior value, which
        /// is 0 for a freshly created instance.
        /// </summary>
        private static GS2C_Tower_Buff_Res ReadGS2C_Tower_Buff_Res(GS2C_Tower_Buff_Res obj, ProtoReader reader)
        {
            int fieldNumber;
            // The loop ends at the end of the message; each case below assigns one int member, and
            // a later duplicate of the same field wins.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.errorCode = reader.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addAttack = reader.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addDefense = reader.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addSpeed = reader.ReadInt32();
                            continue;
                        }
                    case 5:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addDodge = reader.ReadInt32();
                            continue;
                        }
                    case 6:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addCritP = reader.ReadInt32();
                            continue;
                        }
                    case 7:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addCritNumber = reader.ReadInt32();
                            continue;
                        }
                    case 8:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addMaxHp = reader.ReadInt32();
                            continue;
                        }
                    case 9:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addMaxMp = reader.ReadInt32();
                            continue;
                        }
                    case 10:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addLightR = reader.ReadInt32();
                            continue;
                        }
                    case 11:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addDarkR = reader.ReadInt32();
                            continue;
                        }
                    case 12:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addWindR = reader.ReadInt32();
                            continue;
                        }
                    case 13:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addWaterR = reader.ReadInt32();
                            continue;
                        }
                    case 14:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addFireR = reader.ReadInt32();
                            continue;
                        }
                    case 15:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addLandR = reader.ReadInt32();
                            continue;
                        }
                    case 16:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            obj.addMagicAtt = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            // Unknown field numbers are skipped rather than rejected, after the
                            // instance has been created.
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            // An empty payload still produces an instance whose bonuses are all 0.
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Buff_Res(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes the leave-tower reply, whose only field is errorCode, always written.
        /// </summary>
        private static void WriteGS2C_Tower_Exit_Res(GS2C_Tower_Exit_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_Tower_Exit_Res)) ThrowUnexpectedSubtype(typeof(GS2C_Tower_Exit_Res), obj.GetType());
		{
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
		}
        }

        /// <summary>
        /// Decodes the leave-tower reply; an empty payload yields a new instance with errorCode at
        /// its default, and any other field is skipped.
        /// </summary>
        private static GS2C_Tower_Exit_Res ReadGS2C_Tower_Exit_Res(GS2C_Tower_Exit_Res obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Exit_Res(), reader);
                            obj.errorCode = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Exit_Res(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Tower_Exit_Res(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes the magic stone conversion result; both fields are written unconditionally.
        /// </summary>
        private static void WriteGS2C_Transform_MagicStone_Res(GS2C_Transform_MagicStone_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_Transform_MagicStone_Res)) ThrowUnexpectedSubtype(typeof(GS2C_Transform_MagicStone_Res), obj.GetType());
		{
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
        }
		{
            // Unlike in the tower replies, newMagicStoneId is written even when 0, which costs the
            // two bytes 0x10 0x00; the decoded value is 0 either way.
            int newMagicStoneId = obj.newMagicStoneId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newMagicStoneId, writer);
		}
        }

        /// <summary>
        /// Decodes the conversion result with the same lazy create, merge and skip pattern as the
        /// tower replies.
        /// </summary>
        private static GS2C_Transform_MagicStone_Res ReadGS2C_Transform_MagicStone_Res(GS2C_Transform_MagicStone_Res obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Transform_MagicStone_Res(), reader);
                            obj.errorCode = reader.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Transform_MagicStone_Res(), reader);
                            obj.newMagicStoneId = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Transform_MagicStone_Res(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_Transform_MagicStone_Res(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes one global win-log entry; WriteGS2C_TreasureIsland_Initial_Res calls it inside a
        /// sub-item for each element of treasureGlobalLogs.
        /// </summary>
        private static void WriteTreasure_Log_Global(GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)) ThrowUnexpectedSubtype(typeof(GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global), obj.GetType());
		{
			string roleName = obj.roleName;
            // A null roleName is left out entirely, while an empty string is still written as a
            // header followed by length 0.
            if(roleName != null)
			{
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The string goes out as a length-prefixed UTF-8 byte sequence, as protobuf's
                // string encoding requires.
                ProtoWriter.WriteString(roleName, writer);
			}
		}
		{
            int hitPrizeId = obj.hitPrizeId;
            // hitPrizeId is always written, even when it is 0.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hitPrizeId, writer);
        }
        }

        /// <summary>
        /// Decodes one log entry; because the caller has opened a sub-item, the header loop stops
        /// at the end of this entry's bytes rather than at the end of the whole message.
        /// </summary>
        private static GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global ReadTreasure_Log_Global(GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), reader);
                            GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global target = obj;
                            // The string is read into a local and assigned only when it is
                            // non-null, so an existing roleName is never overwritten with null.
                            string roleName = reader.ReadString();
                            if(roleName != null) target.roleName = roleName;
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), reader);
                            // A repeated field 2 overwrites the earlier value, so the last
                            // occurrence wins.
                            obj.hitPrizeId = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes one prize-board entry: item id, count, board position and quality, all four
        /// always written, so zeros appear explicitly on the wire.
        /// </summary>
        private static void WriteTreasure_Dic(GS2C_TreasureIsland_Initial_Res.Treasure_Dic obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_TreasureIsland_Initial_Res.Treasure_Dic)) ThrowUnexpectedSubtype(typeof(GS2C_TreasureIsland_Initial_Res.Treasure_Dic), obj.GetType());
		{
            int itemId = obj.itemId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
		}
		{
            int itemNum = obj.itemNum;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemNum, writer);
		}
		{
            // Each value takes one byte of tag plus its varint. A prizePosition of 300 encodes as
            // 0x18 0xAC 0x02, since 300 needs two varint bytes.
            int prizePosition = obj.prizePosition;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(prizePosition, writer);
		}
		{
            int quality = obj.quality;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(quality, writer);
		}
        }

        /// <summary>
        /// Decodes one prize-board entry within its sub-item bounds; fields not present keep the
        /// values of the passed or new object.
        /// </summary>
        private static GS2C_TreasureIsland_Initial_Res.Treasure_Dic ReadTreasure_Dic(GS2C_TreasureIsland_Initial_Res.Treasure_Dic obj, ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
                            obj.itemId = reader.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
                            obj.itemNum = reader.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
                            // A position or quality arriving twice keeps only the last value read.
                            obj.prizePosition = reader.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
                            obj.quality = reader.ReadInt32();
                            continue;
                        }
                    default:
                        {
                            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
                            reader.SkipField();
                            continue;
                        }
                }
            // An entry with no fields still becomes a new instance with all four ints at 0.
            if(obj == null) ProtoReader.NoteObject(obj = new GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), reader);
            return obj;
        }
        /// <summary>
        /// Encodes the treasure island initial reply: errorCode, then every prize-board entry as
        /// field 2, then every log entry as field 3, each wrapped as its own sub-message.
        /// </summary>
        private static void WriteGS2C_TreasureIsland_Initial_Res(GS2C_TreasureIsland_Initial_Res obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(GS2C_TreasureIsland_Initial_Res)) ThrowUnexpectedSubtype(typeof(GS2C_TreasureIsland_Initial_Res), obj.GetType());
		{
            int errorCode = obj.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errorCode, writer);
		}
		{
            // A null or empty treasureDics writes nothing for field 2.
            List<GS2C_TreasureIsland_Initial_Res.Treasure_Dic> list = obj.treasureDics;
            if(list != null)
            {
                foreach(var item in list)
                {
                    // The tag for field 2 with wire type String is (2 << 3) | 2 = 0x12; each entry
                    // repeats it before its own length-prefixed body.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    WriteTreasure_Dic(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
		}
		{
            // Log entries are written only after all board entries, since the two lists are
            // emitted one after the other; a null or empty list writes nothing.
            List<GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> list = obj.treasureGlobalLogs;
            if(list != null)
            {
                foreach(var item in list)
                {
                    // The tag for field 3 as length-delimited is (3 << 3) | 2 = 0x1A, and it is
                    // repeated for every log entry.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    WriteTreasure_Log_Global(item, writer);
                    // Closing each sub-item before writing the next header keeps every entry's
                    // length prefix covering only that entry's bytes.
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
		}
        }

}
