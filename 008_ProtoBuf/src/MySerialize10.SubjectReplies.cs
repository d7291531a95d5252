using System;
using System.Collections.Generic;

public sealed partial class MySerialize10 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes errorCode as field 1, always, even when it is 0, followed by one length-delimited
    /// field 2 per buddy.
    /// </summary>
    private static void WriteGS2C_Subject_Get_Buddy_Res(global::rennotia.GS2C_Subject_Get_Buddy_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Buddy_Res writeData = obj;
        // Only the exact type is accepted. A derived instance throws instead of being written with
        // this type's field layout, which would lose its extra members.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Buddy_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Buddy_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            // Negative int32 values are written as ten-byte varints, because WriteInt32
            // sign-extends them; for example, errorCode -1 takes 11 bytes including its header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> __list = writeData.buddys;
            // A null list writes nothing, and so does an empty one; both read back the same way,
            // as no field 2 at all.
            if (__list != null)
            {
                {
                    foreach (global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy __item in __list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // A length-prefixed sub-message follows. The token must be closed by
                        // EndSubItem on the same writer before the next item, or the length prefix
                        // is not completed.
                        global::ProtoBuf.SubItemToken __token_buddys = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        WriteBuddy(__item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__token_buddys, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fields may arrive in any order and may repeat. For a scalar the last value wins, and unknown
    /// field numbers are skipped, so newer senders with extra fields stay readable.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Get_Buddy_Res ReadGS2C_Subject_Get_Buddy_Res(global::rennotia.GS2C_Subject_Get_Buddy_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created lazily on the first field and registered through
                        // NoteObject, so the reader can track it as the instance being built for
                        // this message.
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.errorCode = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // A null list is replaced by a fresh local list, but that list is never
                        // assigned back to obj.buddys. Entries added to it only reach the object
                        // when buddys was already non-null.
                        global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> __list = obj.buddys; if (__list == null) __list = new global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy>();
                        // The field number is captured so the do/while can keep consuming
                        // consecutive field-2 entries in one pass. Entries of field 2 that come
                        // after other fields fall back to this case and are appended to the same
                        // list.
                        int __fieldNumber = source.FieldNumber;
                        do
                        {
                            {
                                global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> obj0 = __list;
                                global::ProtoBuf.SubItemToken __token_buddys = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each buddy is read into a new instance, because null is passed
                                // in. An existing entry is never merged, so repeated reads append
                                // duplicates instead of updating entries.
                                global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy __value = ReadBuddy(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token_buddys, source);
                                obj0.Add(__value);
                            }
                        } while (source.TryReadFieldHeader(__fieldNumber));
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // An unknown field is consumed whole according to its wire type, which
                        // keeps the reader aligned for the fields that follow.
                        source.SkipField();
                    }
                    break;
            }
        // An empty message, or one with no fields, still yields a default instance, never null:
        // errorCode is 0 and buddys is left as the constructor sets it.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Always writes all four int fields, 1 to 4, zeros included. A Subject with every value at 0
    /// still costs 8 bytes inside its sub-message.
    /// </summary>
    private static void WriteSubject(global::rennotia.GS2C_Subject_Get_Res.Subject obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Res.Subject writeData = obj;
        // A derived Subject is rejected, so every nested entry matches the layout ReadSubject
        // expects.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Res.Subject)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Res.Subject), ((object)writeData).GetType());
        {
            int __value = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.totalScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.subjectNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
    }

    /// <summary>
    /// Reads one nested Subject. The outer EndSubItem bounds it, so ReadFieldHeader returns 0 at
    /// the end of the sub-message rather than at the end of the stream.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Get_Res.Subject ReadSubject(global::rennotia.GS2C_Subject_Get_Res.Subject obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.subjectId = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.score = __value;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.totalScore = __value;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.subjectNum = __value;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.SkipField();
                    }
                    break;
            }
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the buddy reply: errorCode is field 1, and each subject is field 2 as a
    /// length-prefixed sub-message.
    /// </summary>
    private static void WriteGS2C_Subject_Get_Res(global::rennotia.GS2C_Subject_Get_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Res writeData = obj;
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> __list = writeData.subjects;
            // A null or empty subjects list writes no field 2, so the reader cannot tell the two
            // apart.
            if (__list != null)
            {
                {
                    foreach (global::rennotia.GS2C_Subject_Get_Res.Subject __item in __list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken __token_subjects = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        WriteSubject(__item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__token_subjects, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Repeated field-2 entries are appended in the order they arrive, and a missing errorCode
    /// leaves the value already on obj, or 0 for a new object.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Get_Res ReadGS2C_Subject_Get_Res(global::rennotia.GS2C_Subject_Get_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.errorCode = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // A null list is replaced by a fresh local list, but that list is never
                        // assigned back to obj.subjects. Entries added to it only reach the object
                        // when subjects was already non-null.
                        global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> __list = obj.subjects; if (__list == null) __list = new global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject>();
                        int __fieldNumber = source.FieldNumber;
                        do
                        {
                            {
                                global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> obj0 = __list;
                                global::ProtoBuf.SubItemToken __token_subjects = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each subject is read into a new instance, because null is passed
                                // in, so duplicate subjectIds on the wire become separate list
                                // entries.
                                global::rennotia.GS2C_Subject_Get_Res.Subject __value = ReadSubject(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(__token_subjects, source);
                                obj0.Add(__value);
                            }
                        } while (source.TryReadFieldHeader(__fieldNumber));
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.SkipField();
                    }
                    break;
            }
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Field numbers run in a fixed pair pattern: the current value of light, dark, wind, fire,
    /// water and land takes 2 to 7, and the matching Max takes 8 to 13. Max = current field + 6, so
    /// fireMax (11) is fire (5) + 6.
    /// </summary>
    private static void WriteGS2C_Subject_Properties_Res(global::rennotia.GS2C_Subject_Properties_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Properties_Res writeData = obj;
        // Every one of the 13 ints is written, zeros included. A reply of all zeros is 26 bytes, a
        // one-byte header plus a one-byte value for each field.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Properties_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Properties_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.light;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.dark;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.wind;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.fire;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.water;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.land;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.lightMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.darkMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.windMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.fireMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.waterMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.landMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
    }

    /// <summary>
    /// The field numbers here must match the writer's: 2 to 7 for the current values and 8 to 13
    /// for the maxima. Swapping any pair silently exchanges values on the peer.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Properties_Res ReadGS2C_Subject_Properties_Res(global::rennotia.GS2C_Subject_Properties_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.errorCode = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.light = __value;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.dark = __value;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.wind = __value;
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.fire = __value;
                    }
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.water = __value;
                    }
                    break;
                case 7:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.land = __value;
                    }
                    break;
                case 8:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.lightMax = __value;
                    }
                    break;
                case 9:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.darkMax = __value;
                    }
                    break;
                case 10:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.windMax = __value;
                    }
                    break;
                case 11:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.fireMax = __value;
                    }
                    break;
                case 12:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.waterMax = __value;
                    }
                    break;
                case 13:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.landMax = __value;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.SkipField();
                    }
                    break;
            }
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Properties_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Unlike the study reply, this one always writes every scalar field from 1 to 6, so a receiver
    /// gets explicit zeros and an explicit false.
    /// </summary>
    private static void WriteGS2C_Subject_RewardExtra_Res(global::rennotia.GS2C_Subject_RewardExtra_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_RewardExtra_Res writeData = obj;
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_RewardExtra_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_RewardExtra_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.totalScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            bool __value = writeData.isComplete;
            // Here isComplete is always written, even when false, which differs from the study
            // reply; a false value takes two bytes, the header 0x28 and the value 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
        }
        {
            int __value = writeData.subjectNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
    }

    /// <summary>
    /// Field 5 is read as a boolean varint; any nonzero varint reads as true.
    /// </summary>
    private static global::rennotia.GS2C_Subject_RewardExtra_Res ReadGS2C_Subject_RewardExtra_Res(global::rennotia.GS2C_Subject_RewardExtra_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.errorCode = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.subjectId = __value;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.score = __value;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.totalScore = __value;
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // ReadBoolean turns the varint back into bool. A wrong wire type for field
                        // 5 makes the reader throw instead of misreading it.
                        bool __value = source.ReadBoolean();
                        obj.isComplete = __value;
                    }
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.subjectNum = __value;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.SkipField();
                    }
                    break;
            }
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// errorCode and subjectId are always sent, while costIngot (field 3) is sent only when it is
    /// nonzero.
    /// </summary>
    private static void WriteGS2C_Subject_Study_Flash_Res(global::rennotia.GS2C_Subject_Study_Flash_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Study_Flash_Res writeData = obj;
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Study_Flash_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Study_Flash_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.costIngot;
            // Zero is never written for costIngot: an absent field 3 reads back as 0, so the reply
            // round-trips either way and saves two bytes when nothing was spent.
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
    }

    /// <summary>
    /// A missing field 3 leaves costIngot at whatever obj already holds, which is 0 for a newly
    /// created object. A reused object keeps its old cost.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Study_Flash_Res ReadGS2C_Subject_Study_Flash_Res(global::rennotia.GS2C_Subject_Study_Flash_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.errorCode = __value;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.subjectId = __value;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int __value = source.ReadInt32();
                        obj.costIngot = __value;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.SkipField();
                    }
                    break;
            }
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the study reply. Fields 1 and 2 are always sent, fields 3 to 9 and 11 only when
    /// nonzero or true, and field 10 once for each reward entry.
    /// </summary>
    private static void WriteGS2C_Subject_Study_Res(global::rennotia.GS2C_Subject_Study_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Study_Res writeData = obj;
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Study_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Study_Res), ((object)writeData).GetType());
        {
            int __value = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        {
            int __value = writeData.literatureGet;
            // From field 3 through field 9 every zero value is left out of the stream, unlike
            // errorCode and subjectId, which are always sent. A reader that was not given a prior
            // object therefore sees 0 for any gain the server did not report.
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.mathGet;
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.languageGet;
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.technologyGet;
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.sportsGet;
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.artGet;
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            int __value = writeData.needEnergy;
            // needEnergy follows the same omit-when-zero rule, so a study that costs no energy
            // sends no field 9.
            if (__value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        {
            global::System.Collections.Generic.List<global::rennotia.Subject_RewardExtra> __list = writeData.rewardExtras;
            // A null or empty rewardExtras list emits no field 10. The entries keep their list
            // order on the wire.
            if (__list != null)
            {
                {
                    foreach (global::rennotia.Subject_RewardExtra __item in __list)
                    {
                        // Each reward entry is written as its own field-10 header followed by a
                        // length-prefixed sub-message, never as one packed block.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken __token_rewardExtras = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        WriteSubject_RewardExtra(__item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__token_rewardExtras, dest);
                    }
                }
            }
        }
        {
            bool __value = writeData.isComplete;
            // isComplete is written only when true. A false value is encoded by leaving field 11
            // out, so a reader must rely on the default of a freshly created object.
            if (__value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
            }
        }
    }
}
