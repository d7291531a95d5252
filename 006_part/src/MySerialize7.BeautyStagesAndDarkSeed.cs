/*
 * Converts a set of response messages and their nested records to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader directly. For each type there is a
 * Write method and, in most cases, a Read method. Every Write method first insists on the exact
 * runtime type and then emits fields in ascending field-number order. Every Read method loops over
 * field headers, creates its target on the first field or at the end, and skips unknown numbers.
 * Container messages delegate each nested record to that record's own Write or Read method,
 * between StartSubItem and EndSubItem, so a nested writer and reader must always agree on one
 * layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

/// <summary>
/// The writers and readers that MySerialize7's Serialize and Deserialize switches call and no other
/// slice holds, written from the ProtoMember attributes of the 001 classes: required members and
/// members without a DefaultValue are always written, members with one only when they differ from
/// it, strings and sub-messages only when non-null, lists element by element, and nested messages
/// as length-prefixed sub-items.
/// </summary>
public sealed partial class MySerialize7 : TypeModel {
    /// <summary>
    /// Rebuilds one PassRecord from its sub-item: round, themeId and score as int32 varints in
    /// fields 1, 2 and 4, and themeName as a string in field 3. The caller has already entered the
    /// sub-item, so the loop stops where that element's length prefix ends, not at the end of the
    /// whole message. Example: the bytes 08 02 10 07 20 64 give round 2, themeId 7 and score 100,
    /// and leave themeName as the instance had it after construction.
    /// </summary>
    private static rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord ReadPassRecord(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the current sub-item or stream
        // is used up, and that 0 is what ends the loop. The wire type from the header stays on the
        // reader for the value call that follows.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                // The instance is created only when the first field arrives, so a caller that
                // passes an existing PassRecord gets it filled in place. NoteObject registers a
                // new instance with the reader at once, before any member is assigned.
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                    ProtoReader.NoteObject(value, reader);
                }

                value.round = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                    ProtoReader.NoteObject(value, reader);
                }

                // The result of ReadString is kept in a local and assigned only when non-null. A
                // zero-length string on the wire still replaces the member with an empty string.
                string themeName = reader.ReadString();
                if(themeName != null)
                    value.themeName = themeName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                    ProtoReader.NoteObject(value, reader);
                }

                value.score = reader.ReadInt32();
                break;
            // An unknown field number is skipped using the wire type from its header, so input
            // carrying members this reader does not know still decodes. The instance is created
            // first, so even a record made only of unknown fields comes back non-null.
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // This is reached when the sub-item holds no fields at all, such as a zero-length element.
        // The method still returns a new, registered PassRecord, so it never hands null back to
        // its caller.
        if(value == null) {
            value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes field 1 errorCode, then one length-delimited field 2 per PassRecord in the record
    /// list. errorCode goes out even when it is 0, so a message with errorCode 0 and a null list is
    /// exactly the two bytes 08 00.
    /// </summary>
    private static void WriteGS2C_Beauty_First_Stage_Pass_Record_Res(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res value, ProtoWriter writer) {
        // Only an object whose runtime type is exactly this class is accepted. A derived instance
        // makes ThrowUnexpectedSubtype raise an exception before any byte is written, because this
        // writer knows only this class's members.
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res), value.GetType());
        int errorCode = value.errorCode;
        // Header byte 0x08 is field number 1 shifted left three bits, combined with wire type
        // Variant (0). A negative errorCode takes ten bytes after the header, because int32
        // varints are sign-extended to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> record = value.record;
        // A null list and an empty list produce the same output, with no field 2 at all, so the
        // receiving side cannot tell them apart.
        if(record != null) {
            foreach(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord recordItem in record) {
                // Every element carries its own header, 0x12 (field 2 with the length-delimited
                // wire type), instead of sharing one block.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the element body so the writer can place the
                // body's byte length in front of it. Tokens must be closed in the reverse order
                // they were opened, or the length prefixes of outer and inner items would be
                // computed over the wrong spans.
                SubItemToken token = ProtoWriter.StartSubItem(recordItem, writer);
                WritePassRecord(recordItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Decodes errorCode from field 1 and gathers PassRecord elements from each run of field 2
    /// entries, each decoded from its own length-delimited block. Fields may arrive in any order,
    /// because every header is dispatched on its own by the switch.
    /// </summary>
    private static rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res ReadGS2C_Beauty_First_Stage_Pass_Record_Res(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // record starts as the message's current list, or as a new list when the message
                // has none. Each decoded element is appended to it.
                List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> record = value.record;
                if(record == null)
                    record = new List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
                // The field number is saved before the loop because TryReadFieldHeader needs it to
                // recognise the next entry of the same list.
                int recordField = reader.FieldNumber;
                do {
                    // StartSubItem reads the element's length prefix and caps the reader at that
                    // length. ReadPassRecord's own loop then sees 0 at the element's end instead
                    // of running on into the next field.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes ReadPassRecord build a new PassRecord for every element
                    // instead of overwriting one shared object.
                    record.Add(ReadPassRecord(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(recordField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The whole message is the int32 errorCode in field 1, and it is always written. errorCode 0
    /// encodes as 08 00, and 300 encodes as 08 AC 02.
    /// </summary>
    private static void WriteGS2C_Beauty_First_Stage_Ready_Res(rennotia.GS2C_Beauty_First_Stage_Ready_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads errorCode from field 1 and skips everything else. An empty buffer yields a new
    /// instance whose errorCode is whatever its constructor leaves.
    /// </summary>
    private static rennotia.GS2C_Beauty_First_Stage_Ready_Res ReadGS2C_Beauty_First_Stage_Ready_Res(rennotia.GS2C_Beauty_First_Stage_Ready_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Ready_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Ready_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_First_Stage_Ready_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes fields 1 to 5 unconditionally: errorCode, contestNumber, the int64 remainTime and two
    /// booleans. joinInfo follows as a sub-message only when it is set, and rewardMoney only when
    /// it is non-zero. With every value 0 or false and joinInfo null, the output is the ten bytes
    /// 08 00 10 00 18 00 20 00 28 00.
    /// </summary>
    private static void WriteGS2C_Beauty_First_Stage_Res(rennotia.GS2C_Beauty_First_Stage_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_First_Stage_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_First_Stage_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int contestNumber = value.contestNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(contestNumber, writer);
        long remainTime = value.remainTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        // remainTime is an int64, so it goes through WriteInt64. The varint has the same shape as
        // an int32 one, but the reader must use ReadInt64 to get values beyond int32 range back
        // intact.
        ProtoWriter.WriteInt64(remainTime, writer);
        bool isJoin = value.isJoin;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // Both booleans go out even when false, as a single 0 byte after the header, so a false
        // isJoin or isAgain is still present on the wire.
        ProtoWriter.WriteBoolean(isJoin, writer);
        bool isAgain = value.isAgain;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAgain, writer);
        rennotia.Beauty_First_JoinInfo joinInfo = value.joinInfo;
        // A null joinInfo leaves field 6 out entirely. On read, the message's joinInfo member is
        // then not touched.
        if(joinInfo != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(joinInfo, writer);
            WriteBeauty_First_JoinInfo(joinInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        int rewardMoney = value.rewardMoney;
        // A rewardMoney of 0 is not sent. Only a non-zero amount produces header 0x38 and its
        // varint, so a reader that sees no field 7 keeps its own value for the member.
        if(rewardMoney != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardMoney, writer);
        }
    }

    /// <summary>
    /// Decodes the seven fields of the stage message. remainTime is read as int64, and isJoin and
    /// isAgain as booleans. Field 6 is a nested Beauty_First_JoinInfo read inside its own
    /// length-delimited block.
    /// </summary>
    private static rennotia.GS2C_Beauty_First_Stage_Res ReadGS2C_Beauty_First_Stage_Res(rennotia.GS2C_Beauty_First_Stage_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.contestNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.remainTime = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isJoin = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The sub-item token limits ReadBeauty_First_JoinInfo to the bytes of field 6. The
                // current joinInfo is passed in, so a second field 6 merges its members into the
                // object already decoded instead of replacing it.
                SubItemToken joinInfoToken = ProtoReader.StartSubItem(reader);
                value.joinInfo = ReadBeauty_First_JoinInfo(value.joinInfo, reader);
                ProtoReader.EndSubItem(joinInfoToken, reader);
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_First_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_First_Stage_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode alone as field 1. Because it is unconditional, even a code of 0 costs two
    /// bytes, 08 00.
    /// </summary>
    private static void WriteGS2C_Beauty_Fourth_Receive_Reward_Res(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Fills errorCode from field 1. A message containing only unknown fields still returns a new
    /// instance, created in the default branch before the field is skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res ReadGS2C_Beauty_Fourth_Receive_Reward_Res(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Always writes errorCode and contestNumber. rank, girlId, score, rewardIngot and rewardMoney
    /// appear only when non-zero, girlName only when it is neither null nor empty, and each
    /// contestant becomes its own field 9 sub-item. Example: rank 0 with score 12 gives no field 3
    /// at all, and 30 0C for field 6.
    /// </summary>
    private static void WriteGS2C_Beauty_Fouth_Stage_Res(rennotia.GS2C_Beauty_Fouth_Stage_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Fouth_Stage_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Fouth_Stage_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int contestNumber = value.contestNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(contestNumber, writer);
        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }

        string girlName = value.girlName;
        // Unlike the strings guarded by a plain null test, girlName is also dropped when it equals
        // the empty string. "" and null therefore both leave field 4 out, and the reader keeps its
        // prior value.
        if(girlName != null && girlName != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(girlName, writer);
        }

        int girlId = value.girlId;
        if(girlId != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(girlId, writer);
        }

        int score = value.score;
        if(score != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }

        int rewardIngot = value.rewardIngot;
        if(rewardIngot != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardIngot, writer);
        }

        int rewardMoney = value.rewardMoney;
        if(rewardMoney != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardMoney, writer);
        }

        // Each Beauty_Contestant goes out under header 0x4A (field 9, length-delimited). Its body
        // comes from WriteBeauty_Contestant, the same writer that handles myInfo in the
        // third-stage message.
        List<rennotia.Beauty_Contestant> contestants = value.contestants;
        if(contestants != null) {
            foreach(rennotia.Beauty_Contestant contestantsItem in contestants) {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(contestantsItem, writer);
                WriteBeauty_Contestant(contestantsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Decodes the fourth-stage message, including girlName as a string and field 9 as a run of
    /// Beauty_Contestant sub-items. Each sub-item is read by ReadBeauty_Contestant into a fresh
    /// object.
    /// </summary>
    private static rennotia.GS2C_Beauty_Fouth_Stage_Res ReadGS2C_Beauty_Fouth_Stage_Res(rennotia.GS2C_Beauty_Fouth_Stage_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.contestNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string girlName = reader.ReadString();
                if(girlName != null)
                    value.girlName = girlName;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.score = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardIngot = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardMoney = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // contestants is the message's current list, or a new list when the message has
                // none. If field 9 entries show up again later, after some other field, this case
                // is entered a second time and starts again from value.contestants.
                List<rennotia.Beauty_Contestant> contestants = value.contestants;
                if(contestants == null)
                    contestants = new List<rennotia.Beauty_Contestant>();
                int contestantsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each contestant sub-item may itself contain a packed or unpacked item list.
                    // ReadBeauty_Contestant handles both forms inside the limit set by
                    // StartSubItem.
                    contestants.Add(ReadBeauty_Contestant(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(contestantsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Fouth_Stage_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode unconditionally. isUseExtra and isAgain are written only when true,
    /// friendsNum and bribeDiamond only when non-zero, and then one field 6 sub-item per
    /// Beauty_First_JudgerInfo. With everything else false, zero or null, the message is just 08
    /// 00.
    /// </summary>
    private static void WriteGS2C_Beauty_Go_TShow_Res(rennotia.GS2C_Beauty_Go_TShow_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Go_TShow_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Go_TShow_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isUseExtra = value.isUseExtra;
        // A false flag is left out rather than written as 0. On read, a missing field 2 means the
        // member keeps whatever value the target instance already had.
        if(isUseExtra) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isUseExtra, writer);
        }

        int friendsNum = value.friendsNum;
        if(friendsNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(friendsNum, writer);
        }

        int bribeDiamond = value.bribeDiamond;
        if(bribeDiamond != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bribeDiamond, writer);
        }

        bool isAgain = value.isAgain;
        if(isAgain) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAgain, writer);
        }

        List<rennotia.Beauty_First_JudgerInfo> judgerInfo = value.judgerInfo;
        if(judgerInfo != null) {
            foreach(rennotia.Beauty_First_JudgerInfo judgerInfoItem in judgerInfo) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(judgerInfoItem, writer);
                WriteBeauty_First_JudgerInfo(judgerInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Mirrors the writer above: fields 2 and 5 are read as booleans, fields 3 and 4 as int32, and
    /// field 6 as repeated Beauty_First_JudgerInfo sub-items.
    /// </summary>
    private static rennotia.GS2C_Beauty_Go_TShow_Res ReadGS2C_Beauty_Go_TShow_Res(rennotia.GS2C_Beauty_Go_TShow_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isUseExtra = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.friendsNum = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bribeDiamond = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Beauty_First_JudgerInfo> judgerInfo = value.judgerInfo;
                if(judgerInfo == null)
                    judgerInfo = new List<rennotia.Beauty_First_JudgerInfo>();
                int judgerInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null gives each judger entry a new object.
                    // ReadBeauty_First_JudgerInfo returns an instance even for an empty sub-item,
                    // so no null element is ever added here.
                    judgerInfo.Add(ReadBeauty_First_JudgerInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(judgerInfoField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Go_TShow_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Go_TShow_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Emits errorCode, then the contestant list as field 2 sub-items, then JackpotNum as field 3
    /// even when it is 0, and finally myVoteNum only when non-zero. The list sits between two
    /// scalar fields only because output follows field-number order.
    /// </summary>
    private static void WriteGS2C_Beauty_Third_Enter_Judge_Res(rennotia.GS2C_Beauty_Third_Enter_Judge_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo = value.contestantInfo;
        if(contestantInfo != null) {
            foreach(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants contestantInfoItem in contestantInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(contestantInfoItem, writer);
                // The element body comes from WriteContestants, which must keep the same field
                // layout that ReadContestants expects in the reader below.
                WriteContestants(contestantInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // The message member is JackpotNum with a capital J, while the local is jackpotNum. Only
        // field number 3 reaches the wire.
        int jackpotNum = value.JackpotNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jackpotNum, writer);
        int myVoteNum = value.myVoteNum;
        if(myVoteNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myVoteNum, writer);
        }
    }

    /// <summary>
    /// Reads the judge-entry message. Field 2 elements go through ReadContestants one sub-item at a
    /// time, and fields 3 and 4 land in JackpotNum and myVoteNum.
    /// </summary>
    private static rennotia.GS2C_Beauty_Third_Enter_Judge_Res ReadGS2C_Beauty_Third_Enter_Judge_Res(rennotia.GS2C_Beauty_Third_Enter_Judge_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo = value.contestantInfo;
                if(contestantInfo == null)
                    contestantInfo = new List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
                int contestantInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    contestantInfo.Add(ReadContestants(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(contestantInfoField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.JackpotNum = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.myVoteNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Third_Enter_Judge_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the first five fields unconditionally, including remainTime as int64 and
    /// isEnterThirdStage as a boolean that goes out even when false. myInfo follows as a field 6
    /// sub-item when it is non-null, using the same Beauty_Contestant layout as the fourth-stage
    /// contestant list.
    /// </summary>
    private static void WriteGS2C_Beauty_Third_Stage_Res(rennotia.GS2C_Beauty_Third_Stage_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Third_Stage_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Stage_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int contestNumber = value.contestNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(contestNumber, writer);
        long remainTime = value.remainTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(remainTime, writer);
        int jackpotNum = value.JackpotNum;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jackpotNum, writer);
        bool isEnterThirdStage = value.isEnterThirdStage;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isEnterThirdStage, writer);
        rennotia.Beauty_Contestant myInfo = value.myInfo;
        if(myInfo != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(myInfo, writer);
            WriteBeauty_Contestant(myInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Decodes the third-stage message. JackpotNum is field 4 here but field 3 in the judge-entry
    /// message, so the two readers cannot be swapped.
    /// </summary>
    private static rennotia.GS2C_Beauty_Third_Stage_Res ReadGS2C_Beauty_Third_Stage_Res(rennotia.GS2C_Beauty_Third_Stage_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.contestNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.remainTime = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.JackpotNum = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isEnterThirdStage = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken myInfoToken = ProtoReader.StartSubItem(reader);
                // The existing value.myInfo is passed in, so when one is already present its
                // members are overwritten field by field instead of a new object being built.
                value.myInfo = ReadBeauty_Contestant(value.myInfo, reader);
                ProtoReader.EndSubItem(myInfoToken, reader);
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Stage_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Third_Stage_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and, when it is non-zero, voteNum. errorCode 0 with voteNum 3 gives 08 00
    /// 10 03; with voteNum 0 the message is just 08 00.
    /// </summary>
    private static void WriteGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Third_Vote_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Third_Vote_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int voteNum = value.voteNum;
        if(voteNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(voteNum, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and voteNum. A missing field 2 leaves voteNum as the instance had it, which
    /// is what happens whenever the writer drops a zero count.
    /// </summary>
    private static rennotia.GS2C_Beauty_Third_Vote_Res ReadGS2C_Beauty_Third_Vote_Res(rennotia.GS2C_Beauty_Third_Vote_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Vote_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Vote_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.voteNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Third_Vote_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Third_Vote_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a building entry: id in field 1 and param in field 3 always, and name in field 2
    /// whenever it is non-null. An empty name is still sent, as 12 00. Example: id 5, a null name
    /// and param 0 give 08 05 18 00.
    /// </summary>
    private static void WriteBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes), value.GetType());
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        string name = value.name;
        if(name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        int param = value.param;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(param, writer);
    }

    /// <summary>
    /// Reads one building entry from the sub-item that ReadGS2C_Buildings_Res opened. Unknown
    /// fields inside it are skipped without touching the outer message.
    /// </summary>
    private static rennotia.GS2C_Buildings_Res.Buildings_Mes ReadBuildings_Mes(rennotia.GS2C_Buildings_Res.Buildings_Mes value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
                    ProtoReader.NoteObject(value, reader);
                }

                string name = reader.ReadString();
                if(name != null)
                    value.name = name;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
                    ProtoReader.NoteObject(value, reader);
                }

                value.param = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Buildings_Res.Buildings_Mes();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, the building entries as field 2 sub-items, and then the place fields.
    /// placeName is sent only when neither null nor empty, and placeId, placeNowCount and
    /// placeTotalCount only when non-zero. The explore-task writer further down uses the same field
    /// numbers 3 to 6 for the same place members.
    /// </summary>
    private static void WriteGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Buildings_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buildings_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Buildings_Res.Buildings_Mes> mes = value.mes;
        if(mes != null) {
            foreach(rennotia.GS2C_Buildings_Res.Buildings_Mes mesItem in mes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(mesItem, writer);
                WriteBuildings_Mes(mesItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        string placeName = value.placeName;
        if(placeName != null && placeName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(placeName, writer);
        }

        int placeId = value.placeId;
        if(placeId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeId, writer);
        }

        int placeNowCount = value.placeNowCount;
        if(placeNowCount != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeNowCount, writer);
        }

        int placeTotalCount = value.placeTotalCount;
        if(placeTotalCount != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeTotalCount, writer);
        }
    }

    /// <summary>
    /// Reads the building list message. Runs of field 2 are decoded through ReadBuildings_Mes, and
    /// fields 3 to 6 fill the place members.
    /// </summary>
    private static rennotia.GS2C_Buildings_Res ReadGS2C_Buildings_Res(rennotia.GS2C_Buildings_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Buildings_Res.Buildings_Mes> mes = value.mes;
                if(mes == null)
                    mes = new List<rennotia.GS2C_Buildings_Res.Buildings_Mes>();
                int mesField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element is read within its own length limit, and EndSubItem then
                    // restores the outer limit, so the next header is read from the building list
                    // message again.
                    mes.Add(ReadBuildings_Mes(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(mesField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string placeName = reader.ReadString();
                if(placeName != null)
                    value.placeName = placeName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeNowCount = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeTotalCount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Buildings_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Buildings_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a building position as three unconditional int32 varints in fields 1 to 3. An
    /// all-zero position still takes six bytes: 08 00 10 00 18 00.
    /// </summary>
    private static void WriteBuilding_Position(rennotia.GS2C_Building_Position_Res.Building_Position value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Building_Position_Res.Building_Position))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Building_Position_Res.Building_Position), value.GetType());
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
        int currentMapid = value.currentMapid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(currentMapid, writer);
        int showMapid = value.showMapid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(showMapid, writer);
    }

    /// <summary>
    /// Reads buildingId, currentMapid and showMapid as plain int32 values. Any field number above 3
    /// is skipped.
    /// </summary>
    private static rennotia.GS2C_Building_Position_Res.Building_Position ReadBuilding_Position(rennotia.GS2C_Building_Position_Res.Building_Position value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res.Building_Position();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res.Building_Position();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentMapid = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res.Building_Position();
                    ProtoReader.NoteObject(value, reader);
                }

                value.showMapid = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res.Building_Position();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Building_Position_Res.Building_Position();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and then one field 2 sub-item per Building_Position. With three positions
    /// the output carries three separate 0x12 headers, each followed by that element's own length.
    /// </summary>
    private static void WriteGS2C_Building_Position_Res(rennotia.GS2C_Building_Position_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Building_Position_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Building_Position_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Building_Position_Res.Building_Position> buildingPosition = value.buildingPosition;
        if(buildingPosition != null) {
            foreach(rennotia.GS2C_Building_Position_Res.Building_Position buildingPositionItem in buildingPosition) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(buildingPositionItem, writer);
                WriteBuilding_Position(buildingPositionItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and the Building_Position run. Each element is decoded between its own
    /// StartSubItem and EndSubItem, so a position's fields can never leak into the next element.
    /// </summary>
    private static rennotia.GS2C_Building_Position_Res ReadGS2C_Building_Position_Res(rennotia.GS2C_Building_Position_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Building_Position_Res.Building_Position> buildingPosition = value.buildingPosition;
                if(buildingPosition == null)
                    buildingPosition = new List<rennotia.GS2C_Building_Position_Res.Building_Position>();
                int buildingPositionField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    buildingPosition.Add(ReadBuilding_Position(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(buildingPositionField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Building_Position_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Building_Position_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then buyType, costIngot and gainLovepoint, each only when non-zero. A
    /// purchase with buyType 0 therefore sends no field 2, and the receiver keeps its own value for
    /// that member.
    /// </summary>
    private static void WriteGS2C_Buy_Lovepoint_Price_Res(rennotia.GS2C_Buy_Lovepoint_Price_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int buyType = value.buyType;
        if(buyType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyType, writer);
        }

        int costIngot = value.costIngot;
        if(costIngot != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(costIngot, writer);
        }

        int gainLovepoint = value.gainLovepoint;
        if(gainLovepoint != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gainLovepoint, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and addmoney from fields 1 and 2. Anything else is skipped by the default
    /// branch.
    /// </summary>
    private static rennotia.GS2C_Daily_First_Share_AddMoney_Res ReadGS2C_Daily_First_Share_AddMoney_Res(rennotia.GS2C_Daily_First_Share_AddMoney_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Daily_First_Share_AddMoney_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Daily_First_Share_AddMoney_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addmoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Daily_First_Share_AddMoney_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Daily_First_Share_AddMoney_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Each member of a base attribute is optional: attributeType, isPercent and value are written
    /// only when non-zero, so an all-zero attribute becomes an empty sub-item of length 0.
    /// isPercent is an int32 and is encoded as one, not as a boolean.
    /// </summary>
    private static void WriteSeedBaseAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute), value.GetType());
        int attributeType = value.attributeType;
        if(attributeType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attributeType, writer);
        }

        int isPercent = value.isPercent;
        if(isPercent != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isPercent, writer);
        }

        // The local is named valueValue because the parameter already uses the name value. It
        // holds the member value.value.
        int valueValue = value.value;
        if(valueValue != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(valueValue, writer);
        }
    }

    /// <summary>
    /// Reads the three base attribute fields. An empty sub-item ends the loop at once, and the
    /// final null check returns a new instance, so an all-zero attribute still comes back as a
    /// non-null object.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute ReadSeedBaseAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attributeType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isPercent = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.value = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes six optional int32 fields, each skipped when 0. Example: type 1 and maxAddition 50,
    /// with the rest zero, give 08 01 30 32.
    /// </summary>
    private static void WriteSeedTotleAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute), value.GetType());
        int type = value.type;
        if(type != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }

        int attrType = value.attrType;
        if(attrType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attrType, writer);
        }

        int everyAttrNum = value.everyAttrNum;
        if(everyAttrNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(everyAttrNum, writer);
        }

        int isPercent = value.isPercent;
        if(isPercent != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isPercent, writer);
        }

        int additionNum = value.additionNum;
        if(additionNum != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(additionNum, writer);
        }

        int maxAddition = value.maxAddition;
        if(maxAddition != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxAddition, writer);
        }
    }

    /// <summary>
    /// Reads the six fields of a total attribute in any order. Since the writer drops zeros, an
    /// absent field means the member keeps its value from construction or from the object passed
    /// in.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute ReadSeedTotleAttribute(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attrType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.everyAttrNum = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isPercent = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.additionNum = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.maxAddition = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and then two independent lists: base attributes as field 2 sub-items and
    /// total attributes as field 3 sub-items. All base entries are written before all total
    /// entries, so a reader of this output sees exactly one run per list.
    /// </summary>
    private static void WriteGS2C_DarkSeedAttribute_Res(rennotia.GS2C_DarkSeedAttribute_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_DarkSeedAttribute_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_DarkSeedAttribute_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> seedBaseAttributeLst = value.seedBaseAttributeLst;
        if(seedBaseAttributeLst != null) {
            foreach(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute seedBaseAttributeLstItem in seedBaseAttributeLst) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(seedBaseAttributeLstItem, writer);
                WriteSeedBaseAttribute(seedBaseAttributeLstItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> seedTotleAttributeLst = value.seedTotleAttributeLst;
        if(seedTotleAttributeLst != null) {
            foreach(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute seedTotleAttributeLstItem in seedTotleAttributeLst) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(seedTotleAttributeLstItem, writer);
                WriteSeedTotleAttribute(seedTotleAttributeLstItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the attribute message, with one case for each list and a separate element reader for
    /// each. Input that interleaves the two lists simply enters each case more than once.
    /// </summary>
    private static rennotia.GS2C_DarkSeedAttribute_Res ReadGS2C_DarkSeedAttribute_Res(rennotia.GS2C_DarkSeedAttribute_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> seedBaseAttributeLst = value.seedBaseAttributeLst;
                if(seedBaseAttributeLst == null)
                    seedBaseAttributeLst = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute>();
                int seedBaseAttributeLstField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    seedBaseAttributeLst.Add(ReadSeedBaseAttribute(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(seedBaseAttributeLstField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> seedTotleAttributeLst = value.seedTotleAttributeLst;
                if(seedTotleAttributeLst == null)
                    seedTotleAttributeLst = new List<rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute>();
                int seedTotleAttributeLstField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    seedTotleAttributeLst.Add(ReadSeedTotleAttribute(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(seedTotleAttributeLstField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_DarkSeedAttribute_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_DarkSeedAttribute_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a reward entry as addType and addNum, both always present, so even 0 and 0 produce 08
    /// 00 10 00.
    /// </summary>
    private static void WriteRewardInfo(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo), value.GetType());
        int addType = value.addType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(addType, writer);
        int addNum = value.addNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(addNum, writer);
    }

    /// <summary>
    /// Reads addType and addNum as int32 values from fields 1 and 2 of one reward sub-item.
    /// </summary>
    private static rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo ReadRewardInfo(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then darkSeedId, newExp and newLevel only when non-zero, and isUpgrade
    /// only when true. Each reward follows as a field 6 sub-item built by WriteRewardInfo.
    /// </summary>
    private static void WriteGS2C_Dark_Seed_AddExp_Res(rennotia.GS2C_Dark_Seed_AddExp_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dark_Seed_AddExp_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_AddExp_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int darkSeedId = value.darkSeedId;
        if(darkSeedId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(darkSeedId, writer);
        }

        int newExp = value.newExp;
        if(newExp != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newExp, writer);
        }

        bool isUpgrade = value.isUpgrade;
        // A false isUpgrade sends nothing. True is written as header 0x20 followed by the byte 01.
        if(isUpgrade) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isUpgrade, writer);
        }

        int newLevel = value.newLevel;
        if(newLevel != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newLevel, writer);
        }

        List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> rewardInfo = value.rewardInfo;
        if(rewardInfo != null) {
            foreach(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo rewardInfoItem in rewardInfo) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(rewardInfoItem, writer);
                WriteRewardInfo(rewardInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the experience result. isUpgrade comes from a boolean varint, and the rewards from a
    /// run of field 6 sub-items, each read into a new RewardInfo.
    /// </summary>
    private static rennotia.GS2C_Dark_Seed_AddExp_Res ReadGS2C_Dark_Seed_AddExp_Res(rennotia.GS2C_Dark_Seed_AddExp_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newExp = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isUpgrade = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newLevel = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo> rewardInfo = value.rewardInfo;
                if(rewardInfo == null)
                    rewardInfo = new List<rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo>();
                int rewardInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rewardInfo.Add(ReadRewardInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(rewardInfoField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dark_Seed_AddExp_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a seed record with darkSeedID, rare, level and exp all unconditional. Each field
    /// takes at least a header byte plus a value byte, so every record body is at least eight bytes
    /// long.
    /// </summary>
    private static void WriteDarkSeedInfo(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo), value.GetType());
        int darkSeedID = value.darkSeedID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(darkSeedID, writer);
        int rare = value.rare;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rare, writer);
        int level = value.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int exp = value.exp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
    }

    /// <summary>
    /// Reads the four int32 members of a seed record, in whatever order they arrive.
    /// </summary>
    private static rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo ReadDarkSeedInfo(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rare = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.level = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exp = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and one field 2 sub-item per DarkSeedInfo. Bodies under 128 bytes get a
    /// one-byte length prefix, so n small records cost 2n bytes of header and length on top of
    /// their bodies.
    /// </summary>
    private static void WriteGS2C_Dark_Seed_Info_Res(rennotia.GS2C_Dark_Seed_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dark_Seed_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> darkInfo = value.darkInfo;
        if(darkInfo != null) {
            foreach(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo darkInfoItem in darkInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(darkInfoItem, writer);
                WriteDarkSeedInfo(darkInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and the run of seed records, decoding each one with ReadDarkSeedInfo inside
    /// its own length limit.
    /// </summary>
    private static rennotia.GS2C_Dark_Seed_Info_Res ReadGS2C_Dark_Seed_Info_Res(rennotia.GS2C_Dark_Seed_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> darkInfo = value.darkInfo;
                if(darkInfo == null)
                    darkInfo = new List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();
                int darkInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    darkInfo.Add(ReadDarkSeedInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(darkInfoField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dark_Seed_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode plus darkSeedID and rare, each only when non-zero. A rare of 0 looks the
    /// same on the wire as a rare that was never set.
    /// </summary>
    private static void WriteGS2C_Dark_Seed_Rare_Res(rennotia.GS2C_Dark_Seed_Rare_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dark_Seed_Rare_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dark_Seed_Rare_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int darkSeedID = value.darkSeedID;
        if(darkSeedID != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(darkSeedID, writer);
        }

        int rare = value.rare;
        if(rare != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rare, writer);
        }
    }

    /// <summary>
    /// Reads errorCode, darkSeedID and rare. A missing field 2 or 3 leaves that member as the
    /// target instance had it.
    /// </summary>
    private static rennotia.GS2C_Dark_Seed_Rare_Res ReadGS2C_Dark_Seed_Rare_Res(rennotia.GS2C_Dark_Seed_Rare_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Rare_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Rare_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedID = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Rare_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rare = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dark_Seed_Rare_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dark_Seed_Rare_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes every member of the invitation unconditionally, except the two strings, which are
    /// left out only when null. girlId is an int64 here, unlike the int32 girlId in the
    /// fourth-stage and contestant messages, so field 6 must be read with ReadInt64.
    /// </summary>
    private static void WriteGS2C_Dating_Invite_Success_Res(rennotia.GS2C_Dating_Invite_Success_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Dating_Invite_Success_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dating_Invite_Success_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int type = value.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        string date = value.date;
        if(date != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(date, writer);
        }

        int placeId = value.placeId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(placeId, writer);
        string placeName = value.placeName;
        if(placeName != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(placeName, writer);
        }

        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Reads the invitation fields. date and placeName arrive as strings and are assigned only when
    /// non-null, and girlId is read as int64.
    /// </summary>
    private static rennotia.GS2C_Dating_Invite_Success_Res ReadGS2C_Dating_Invite_Success_Res(rennotia.GS2C_Dating_Invite_Success_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string date = reader.ReadString();
                if(date != null)
                    value.date = date;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string placeName = reader.ReadString();
                if(placeName != null)
                    value.placeName = placeName;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Dating_Invite_Success_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Dating_Invite_Success_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and then magicId, magicLv and magicRank in fields 2 to 4, each only when
    /// non-zero.
    /// </summary>
    private static void WriteGS2C_Decompose_Magic_Res(rennotia.GS2C_Decompose_Magic_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Decompose_Magic_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Decompose_Magic_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int magicId = value.magicId;
        if(magicId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicId, writer);
        }

        int magicLv = value.magicLv;
        if(magicLv != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicLv, writer);
        }

        int magicRank = value.magicRank;
        if(magicRank != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicRank, writer);
        }
    }

    /// <summary>
    /// Reads the decomposition result. A missing magic field keeps the value the instance already
    /// held, matching the writer's omission of zeros.
    /// </summary>
    private static rennotia.GS2C_Decompose_Magic_Res ReadGS2C_Decompose_Magic_Res(rennotia.GS2C_Decompose_Magic_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Decompose_Magic_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Decompose_Magic_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Decompose_Magic_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Decompose_Magic_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Decompose_Magic_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Decompose_Magic_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the deletion result as errorCode alone, always present.
    /// </summary>
    private static void WriteGS2C_Delete_Email_Res(rennotia.GS2C_Delete_Email_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Delete_Email_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Delete_Email_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads errorCode from field 1. Any other field is skipped, so a later member added to this
    /// message would not break this reader.
    /// </summary>
    private static rennotia.GS2C_Delete_Email_Res ReadGS2C_Delete_Email_Res(rennotia.GS2C_Delete_Email_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Delete_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Delete_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Delete_Email_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and then roleId, a 64-bit id that is skipped only when it equals 0L. A
    /// large id such as 2^40 takes six varint bytes after header 0x10.
    /// </summary>
    private static void WriteGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Delete_Friend_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Delete_Friend_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long roleId = value.roleId;
        if(roleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and roleId. roleId uses ReadInt64 to match the writer's WriteInt64, so ids
    /// beyond int32 range come back whole.
    /// </summary>
    private static rennotia.GS2C_Delete_Friend_Res ReadGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Delete_Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Delete_Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Delete_Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Delete_Friend_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then departmentId and newGarde only when non-zero. Example: department 3
    /// upgraded to level 2 gives 08 00 10 03 18 02.
    /// </summary>
    private static void WriteGS2C_Department_UpGrade_Res(rennotia.GS2C_Department_UpGrade_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Department_UpGrade_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Department_UpGrade_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int departmentId = value.departmentId;
        if(departmentId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(departmentId, writer);
        }

        int newGarde = value.newGarde;
        if(newGarde != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newGarde, writer);
        }
    }

    /// <summary>
    /// Reads errorCode, departmentId and newGarde as int32 values from fields 1 to 3.
    /// </summary>
    private static rennotia.GS2C_Department_UpGrade_Res ReadGS2C_Department_UpGrade_Res(rennotia.GS2C_Department_UpGrade_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Department_UpGrade_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Department_UpGrade_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.departmentId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Department_UpGrade_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newGarde = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Department_UpGrade_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Department_UpGrade_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and, only when isSuccessful is true, the flag in field 2. A failed
    /// reinforcement is therefore just 08 00.
    /// </summary>
    private static void WriteGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Doctrine_Reinforce_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Doctrine_Reinforce_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isSuccessful = value.isSuccessful;
        if(isSuccessful) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isSuccessful, writer);
        }
    }

    /// <summary>
    /// Reads the reinforcement result. A missing field 2 leaves isSuccessful as the instance had
    /// it.
    /// </summary>
    private static rennotia.GS2C_Doctrine_Reinforce_Res ReadGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Doctrine_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Doctrine_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isSuccessful = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Doctrine_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Doctrine_Reinforce_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, maxPageNum when non-zero, and each email as a field 3 sub-item.
    /// WriteEmails nests attachments inside each email, so the output carries two levels of length
    /// prefixes.
    /// </summary>
    private static void WriteGS2C_Email_Res(rennotia.GS2C_Email_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Email_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Email_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int maxPageNum = value.maxPageNum;
        if(maxPageNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxPageNum, writer);
        }

        List<rennotia.Emails> emails = value.emails;
        if(emails != null) {
            foreach(rennotia.Emails emailsItem in emails) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(emailsItem, writer);
                WriteEmails(emailsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the mail list message. Each run of field 3 entries is decoded through ReadEmails, one
    /// sub-item per email.
    /// </summary>
    private static rennotia.GS2C_Email_Res ReadGS2C_Email_Res(rennotia.GS2C_Email_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.maxPageNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Emails> emails = value.emails;
                if(emails == null)
                    emails = new List<rennotia.Emails>();
                int emailsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    emails.Add(ReadEmails(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(emailsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Email_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Email_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one email: email_Id and time as int64 and haveRead as a boolean, all unconditional.
    /// title and contents are written only when non-null. Attachments follow as field 6 sub-items
    /// nested inside this email's own sub-item.
    /// </summary>
    private static void WriteEmails(rennotia.Emails value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Emails))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Emails), value.GetType());
        long email_Id = value.email_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(email_Id, writer);
        string title = value.title;
        if(title != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }

        string contents = value.contents;
        if(contents != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(contents, writer);
        }

        long time = value.time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(time, writer);
        bool haveRead = value.haveRead;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(haveRead, writer);
        List<rennotia.Attachments> attachments = value.attachments;
        if(attachments != null) {
            foreach(rennotia.Attachments attachmentsItem in attachments) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(attachmentsItem, writer);
                WriteAttachments(attachmentsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads one email inside the sub-item its caller opened. Each attachment opens a further
    /// sub-item, and closing it returns the reader to the email's limit, not to the outer
    /// message's.
    /// </summary>
    private static rennotia.Emails ReadEmails(rennotia.Emails value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                value.email_Id = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                string title = reader.ReadString();
                if(title != null)
                    value.title = title;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                string contents = reader.ReadString();
                if(contents != null)
                    value.contents = contents;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                // time is read as int64 to mirror WriteInt64 in the writer.
                value.time = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                value.haveRead = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Attachments> attachments = value.attachments;
                if(attachments == null)
                    attachments = new List<rennotia.Attachments>();
                int attachmentsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    attachments.Add(ReadAttachments(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(attachmentsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.Emails();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Emails();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes an attachment with goodsId as int64 and type and param as int32, each only when
    /// non-zero. A fully zero attachment becomes an empty sub-item.
    /// </summary>
    private static void WriteAttachments(rennotia.Attachments value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Attachments))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Attachments), value.GetType());
        long goodsId = value.goodsId;
        if(goodsId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(goodsId, writer);
        }

        int type = value.type;
        if(type != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }

        int param = value.param;
        if(param != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(param, writer);
        }
    }

    /// <summary>
    /// Reads goodsId, type and param. An empty attachment sub-item still yields a new instance
    /// through the final null check.
    /// </summary>
    private static rennotia.Attachments ReadAttachments(rennotia.Attachments value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Attachments();
                    ProtoReader.NoteObject(value, reader);
                }

                value.goodsId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Attachments();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Attachments();
                    ProtoReader.NoteObject(value, reader);
                }

                value.param = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Attachments();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Attachments();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes roleWarShipId as int64 and roleCurrentLife as int32, both unconditional, so every
    /// entry carries both values even when they are zero.
    /// </summary>
    private static void WriteRoleCurrentLife(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife), value.GetType());
        long roleWarShipId = value.roleWarShipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleWarShipId, writer);
        int roleCurrentLife = value.roleCurrentLife;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleCurrentLife, writer);
    }

    /// <summary>
    /// Reads the two members of a life entry. The int64 id and the int32 life value come from
    /// fields 1 and 2.
    /// </summary>
    private static rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleWarShipId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleCurrentLife = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then copyId, roleOil, roleMoney and roleIngot only when non-zero, then the
    /// chest ids as repeated varints, then the life entries as field 7 sub-items.
    /// </summary>
    private static void WriteGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Enter_Copy_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Enter_Copy_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int copyId = value.copyId;
        if(copyId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyId, writer);
        }

        int roleOil = value.roleOil;
        if(roleOil != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleOil, writer);
        }

        int roleMoney = value.roleMoney;
        if(roleMoney != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleMoney, writer);
        }

        int roleIngot = value.roleIngot;
        if(roleIngot != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleIngot, writer);
        }

        List<int> chestIdList = value.chestIdList;
        if(chestIdList != null) {
            // Each chest id is its own field 6 varint with header 0x30. Ids 4 and 9 produce 30 04
            // 30 09, not a packed block.
            foreach(int chestIdListItem in chestIdList) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(chestIdListItem, writer);
            }
        }

        List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife = value.roleCurrentLife;
        if(roleCurrentLife != null) {
            foreach(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife roleCurrentLifeItem in roleCurrentLife) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(roleCurrentLifeItem, writer);
                WriteRoleCurrentLife(roleCurrentLifeItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the copy entry result. Field 6 is an int list that may come packed or unpacked, and
    /// field 7 is a run of RoleCurrentLife sub-items.
    /// </summary>
    private static rennotia.GS2C_Enter_Copy_Res ReadGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleOil = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleMoney = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleIngot = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> chestIdList = value.chestIdList;
                if(chestIdList == null)
                    chestIdList = new List<int>();
                // Both encodings of the int list are accepted. Unpacked entries carry the Variant
                // wire type and are read one header at a time, while a packed block arrives as a
                // single length-delimited field holding varints back to back.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        chestIdList.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether the packed block still has bytes before its
                    // limit. Example: the bytes 32 02 04 09 are one packed field 6 holding the ids
                    // 4 and 9.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        chestIdList.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife = value.roleCurrentLife;
                if(roleCurrentLife == null)
                    roleCurrentLife = new List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife>();
                int roleCurrentLifeField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    roleCurrentLife.Add(ReadRoleCurrentLife(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(roleCurrentLifeField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Enter_Copy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Enter_Copy_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode alone, unconditionally, in field 1.
    /// </summary>
    private static void WriteGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Error_Repeat_Request_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Error_Repeat_Request_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads errorCode and skips anything else. An empty input still returns a registered instance.
    /// </summary>
    private static rennotia.GS2C_Error_Repeat_Request_Res ReadGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Error_Repeat_Request_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Error_Repeat_Request_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Error_Repeat_Request_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and, when non-zero, totalCommand in field 2.
    /// </summary>
    private static void WriteGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Explore_Buy_Command_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Command_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int totalCommand = value.totalCommand;
        if(totalCommand != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalCommand, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and totalCommand. A missing field 2 leaves totalCommand as the instance had
    /// it.
    /// </summary>
    private static rennotia.GS2C_Explore_Buy_Command_Res ReadGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Command_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Command_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalCommand = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Command_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Explore_Buy_Command_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and, when non-zero, totalInspire in field 2. This is the same layout as the
    /// command purchase result, with only the member differing.
    /// </summary>
    private static void WriteGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Explore_Buy_Inspire_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Inspire_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int totalInspire = value.totalInspire;
        if(totalInspire != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalInspire, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and totalInspire from fields 1 and 2.
    /// </summary>
    private static rennotia.GS2C_Explore_Buy_Inspire_Res ReadGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Inspire_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Inspire_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalInspire = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Buy_Inspire_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Explore_Buy_Inspire_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode unconditionally. buildingName and placeName are written only when neither
    /// null nor empty, and the place counters and taskId only when non-zero. Example: a task with
    /// taskId 8 and every other member empty or zero is 08 00 38 08.
    /// </summary>
    private static void WriteGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Explore_Get_Task_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Get_Task_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        string buildingName = value.buildingName;
        if(buildingName != null && buildingName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(buildingName, writer);
        }

        string placeName = value.placeName;
        if(placeName != null && placeName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(placeName, writer);
        }

        int placeId = value.placeId;
        if(placeId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeId, writer);
        }

        int placeNowCount = value.placeNowCount;
        if(placeNowCount != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeNowCount, writer);
        }

        int placeTotalCount = value.placeTotalCount;
        if(placeTotalCount != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(placeTotalCount, writer);
        }

        int taskId = value.taskId;
        if(taskId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(taskId, writer);
        }
    }

    /// <summary>
    /// Reads the task message. Both strings are assigned only when ReadString returns non-null, and
    /// fields 4 to 7 are int32 values.
    /// </summary>
    private static rennotia.GS2C_Explore_Get_Task_Res ReadGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string buildingName = reader.ReadString();
                if(buildingName != null)
                    value.buildingName = buildingName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string placeName = reader.ReadString();
                if(placeName != null)
                    value.placeName = placeName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeNowCount = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeTotalCount = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Get_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Explore_Get_Task_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the extra explore reward, with money, exp, intimacyId and intimacyNum each only when
    /// non-zero. The reward items follow as field 5 sub-items under header 0x2A, each built by
    /// WriteReward_Item.
    /// </summary>
    private static void WriteExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra), value.GetType());
        int money = value.money;
        if(money != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }

        int exp = value.exp;
        if(exp != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exp, writer);
        }

        int intimacyId = value.intimacyId;
        if(intimacyId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intimacyId, writer);
        }

        int intimacyNum = value.intimacyNum;
        if(intimacyNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intimacyNum, writer);
        }

        List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = value.rewardItems;
        if(rewardItems != null) {
            foreach(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item rewardItemsItem in rewardItems) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(rewardItemsItem, writer);
                WriteReward_Item(rewardItemsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the extra reward. Field 5 runs go through ReadReward_Item one sub-item at a time, and
    /// each element is decoded into a new object.
    /// </summary>
    private static rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra ReadExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.money = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exp = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.intimacyId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.intimacyNum = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = value.rewardItems;
                if(rewardItems == null)
                    rewardItems = new List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
                int rewardItemsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rewardItems.Add(ReadReward_Item(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(rewardItemsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Reads the order refresh message: errorCode, refreshType and a nested orderInfo in field 3.
    /// </summary>
    private static rennotia.GS2C_Flower_Refresh_Order_Res ReadGS2C_Flower_Refresh_Order_Res(rennotia.GS2C_Flower_Refresh_Order_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Refresh_Order_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Refresh_Order_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Refresh_Order_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The existing orderInfo is passed to ReadFlower_Shop_Info, so its members are
                // updated in place when it is already set. The token confines that read to field
                // 3's bytes.
                SubItemToken orderInfoToken = ProtoReader.StartSubItem(reader);
                value.orderInfo = ReadFlower_Shop_Info(value.orderInfo, reader);
                ProtoReader.EndSubItem(orderInfoToken, reader);
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Refresh_Order_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Flower_Refresh_Order_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode unconditionally and ten optional int32 fields, each sent only when
    /// non-zero. Fields 10 and 11 use headers 0x50 and 0x58; field numbers up to 15 still fit a
    /// single header byte.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_CompleteOrder_Res(rennotia.GS2C_Flower_Shop_CompleteOrder_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int totalExp = value.totalExp;
        if(totalExp != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalExp, writer);
        }

        int addExp = value.addExp;
        if(addExp != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addExp, writer);
        }

        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }

        int rewardType = value.rewardType;
        if(rewardType != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardType, writer);
        }

        int rewardNum = value.rewardNum;
        if(rewardNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardNum, writer);
        }

        int companyMoney = value.companyMoney;
        if(companyMoney != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyMoney, writer);
        }

        int staffExp = value.staffExp;
        if(staffExp != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(staffExp, writer);
        }

        int staffLiveness = value.staffLiveness;
        if(staffLiveness != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(staffLiveness, writer);
        }

        int orderId = value.orderId;
        if(orderId != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(orderId, writer);
        }

        int typeId = value.typeId;
        if(typeId != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(typeId, writer);
        }
    }

    /// <summary>
    /// Reads the order completion result, mapping fields 2 to 11 to the int32 members. Any member
    /// whose field is absent keeps its previous value.
    /// </summary>
    private static rennotia.GS2C_Flower_Shop_CompleteOrder_Res ReadGS2C_Flower_Shop_CompleteOrder_Res(rennotia.GS2C_Flower_Shop_CompleteOrder_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalExp = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addExp = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardNum = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyMoney = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.staffExp = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.staffLiveness = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.orderId = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.typeId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Flower_Shop_CompleteOrder_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the join info: round, themeId, needScore, getScore and freeTCount as int32 and girlId
    /// and sysTime as int64, all unconditional. themeName is written when non-null, cloth only when
    /// neither null nor empty, and buyTCountIngot only when non-zero.
    /// </summary>
    private static void WriteBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Beauty_First_JoinInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JoinInfo), value.GetType());
        int round = value.round;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(round, writer);
        int themeId = value.themeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeId, writer);
        string themeName = value.themeName;
        // themeName is guarded only against null, so an empty themeName is sent as 1A 00, while an
        // empty cloth below is not sent at all.
        if(themeName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(themeName, writer);
        }

        int needScore = value.needScore;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(needScore, writer);
        // girlId here is an int64, written with WriteInt64, and the reader uses ReadInt64 for
        // field 5.
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
        int getScore = value.getScore;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(getScore, writer);
        int freeTCount = value.freeTCount;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(freeTCount, writer);
        long sysTime = value.sysTime;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt64(sysTime, writer);
        string cloth = value.cloth;
        if(cloth != null && cloth != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(cloth, writer);
        }

        int buyTCountIngot = value.buyTCountIngot;
        if(buyTCountIngot != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyTCountIngot, writer);
        }
    }

    /// <summary>
    /// Reads the ten join info fields. Because ReadGS2C_Beauty_First_Stage_Res may pass an existing
    /// object, fields absent from this sub-item keep the values that object already had.
    /// </summary>
    private static rennotia.Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.round = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string themeName = reader.ReadString();
                if(themeName != null)
                    value.themeName = themeName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.needScore = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.getScore = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.freeTCount = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sysTime = reader.ReadInt64();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string cloth = reader.ReadString();
                if(cloth != null)
                    value.cloth = cloth;
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyTCountIngot = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Beauty_First_JoinInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Beauty_First_JoinInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a contestant: roleId as int64, and girlId and score as int32, all unconditional.
    /// roleName and girlName are written when non-null, rank when non-zero, each item id as its own
    /// field 7 varint, and companyName only when neither null nor empty.
    /// </summary>
    private static void WriteBeauty_Contestant(rennotia.Beauty_Contestant value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Beauty_Contestant))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_Contestant), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        string roleName = value.roleName;
        if(roleName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }

        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        string girlName = value.girlName;
        if(girlName != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(girlName, writer);
        }

        int score = value.score;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(score, writer);
        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }

        List<int> itemList = value.itemList;
        if(itemList != null) {
            // Item ids are written unpacked, one header 0x38 per id. The reader below also accepts
            // a packed block for the same field.
            foreach(int itemListItem in itemList) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemListItem, writer);
            }
        }

        string companyName = value.companyName;
        if(companyName != null && companyName != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
    }

    /// <summary>
    /// Reads a contestant. Field 7 may be packed or unpacked, and strings are assigned only when
    /// non-null.
    /// </summary>
    private static rennotia.Beauty_Contestant ReadBeauty_Contestant(rennotia.Beauty_Contestant value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                string roleName = reader.ReadString();
                if(roleName != null)
                    value.roleName = roleName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                string girlName = reader.ReadString();
                if(girlName != null)
                    value.girlName = girlName;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                value.score = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> itemList = value.itemList;
                if(itemList == null)
                    itemList = new List<int>();
                // A Variant wire type means one unpacked id per header. The length-delimited wire
                // type means a packed block that is walked with HasSubValue until its limit.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        itemList.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        itemList.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Beauty_Contestant();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Beauty_Contestant();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a judger entry as score and useAddType, both always present. Zero values still cost
    /// 08 00 10 00.
    /// </summary>
    private static void WriteBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Beauty_First_JudgerInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JudgerInfo), value.GetType());
        int score = value.score;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(score, writer);
        int useAddType = value.useAddType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(useAddType, writer);
    }

    /// <summary>
    /// Reads score and useAddType from fields 1 and 2. A missing field leaves that member as
    /// constructed.
    /// </summary>
    private static rennotia.Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Beauty_First_JudgerInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.score = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Beauty_First_JudgerInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.useAddType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Beauty_First_JudgerInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Beauty_First_JudgerInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes company information. companyId and chairmanId go out as int64, and companyRank,
    /// companyExp, staffNum and capitalNum as int32, all unconditional. The three strings are
    /// written when non-null, and each department becomes a field 10 sub-item under header 0x52.
    /// </summary>
    private static void WriteCompany_Info(rennotia.Company_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Company_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), value.GetType());
        long companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
        string companyName = value.companyName;
        if(companyName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }

        int companyRank = value.companyRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(companyRank, writer);
        int companyExp = value.companyExp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(companyExp, writer);
        int staffNum = value.staffNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(staffNum, writer);
        int capitalNum = value.capitalNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(capitalNum, writer);
        long chairmanId = value.chairmanId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt64(chairmanId, writer);
        string chairmanName = value.chairmanName;
        if(chairmanName != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(chairmanName, writer);
        }

        string notice = value.notice;
        if(notice != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(notice, writer);
        }

        List<rennotia.Department_Info> departmentInfo = value.departmentInfo;
        if(departmentInfo != null) {
            foreach(rennotia.Department_Info departmentInfoItem in departmentInfo) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(departmentInfoItem, writer);
                WriteDepartment_Info(departmentInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // isAllowJoin is sent only when true, as 58 01. ranking is sent only when non-zero, under
        // header 0x60 for field 12.
        bool isAllowJoin = value.isAllowJoin;
        if(isAllowJoin) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAllowJoin, writer);
        }

        int ranking = value.ranking;
        if(ranking != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
        }
    }
}
