/*
 * Serializes and deserializes several reply messages in the protocol-buffer wire format, as part
 * of a ProtoBuf TypeModel subclass. Each Write method checks the exact runtime type, then emits
 * every field as a header (field number plus wire type) followed by its payload, in ascending
 * field-number order. List fields are written one element at a time as length-delimited
 * sub-messages by calling the element's own Write method between StartSubItem and EndSubItem. Each
 * Read method loops over field headers, dispatches on the field number, creates its target object
 * on demand, skips unknown fields, and returns a non-null object. A Write method and the Read
 * method for the same message must agree on every field number and wire type, or values land in
 * the wrong members or are skipped.
 */
using System;
using System.Collections.Generic;

public sealed partial class MySerialize10 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes errorCode as field 1, then each Buddy in the buddys list as a separate field-2
    /// sub-message, using WriteBuddy for the element body.
    /// </summary>
    private static void WriteGS2C_Subject_Get_Buddy_Res(global::rennotia.GS2C_Subject_Get_Buddy_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Buddy_Res writeData = obj;
        // This method writes only the fields declared on this exact type, so a derived instance is
        // rejected through ThrowUnexpectedSubtype instead of silently losing its extra members.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Buddy_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Buddy_Res), ((object)writeData).GetType());
        {
            // errorCode is written even when it is zero, so the field is always present on the
            // wire; 0 encodes as the two bytes 08 00, while a negative value is sign-extended to a
            // ten-byte varint as standard protobuf int32 encoding does.
            int errorCode = writeData.errorCode;
            // The header byte is (fieldNumber << 3) | wireType, so field 1 with Variant (0) gives
            // 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> buddys = writeData.buddys;
            // A null list writes nothing, and so does an empty list, so the reader cannot tell the
            // two apart and sees no field 2 at all.
            if (buddys != null)
            {
                {
                    foreach (global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy item in buddys)
                    {
                        // Each element repeats its own header instead of using one packed block;
                        // field 2 with the length-delimited String wire type (2) gives (2 << 3) |
                        // 2 = 0x12 before every element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem returns a token that marks where this element's length
                        // prefix belongs; it must be handed to the matching EndSubItem, and tokens
                        // must close in the reverse order they were opened.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // WriteBuddy emits the element's own fields inside the sub-item, so its
                        // field numbers are local to the Buddy message and do not clash with the
                        // outer 1 and 2.
                        WriteBuddy(item, dest);
                        // EndSubItem settles the length of everything WriteBuddy wrote, which lets
                        // the reader jump over or bound this element by its length.
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// obj may be an existing instance to merge into or null; when null, the instance is created on
    /// the first field so that NoteObject sees it before its contents are read.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Get_Buddy_Res ReadGS2C_Subject_Get_Buddy_Res(global::rennotia.GS2C_Subject_Get_Buddy_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns a value of zero or less at the end of the input or at the end of
        // the current sub-item, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Each case repeats the same lazy creation, so whichever field arrives
                        // first creates the object and later fields reuse it.
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            // NoteObject registers the new instance with the reader right after
                            // construction, before any field value is stored into it.
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // If field 1 appears more than once, each occurrence overwrites the
                        // previous one, so the last value read wins.
                        int errorCode = source.ReadInt32();
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Elements are appended to the list already held by obj.buddys, so when a
                        // passed-in object has entries, they stay and the decoded ones follow
                        // them.
                        global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> buddys = obj.buddys; if (buddys == null) buddys = new global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy>();
                        // FieldNumber is the number of the header just read, here 2, and is kept
                        // so the inner loop only continues while the following headers carry that
                        // same number.
                        int repeatedField = source.FieldNumber;
                        // Consecutive elements are read in one pass; if field 2 entries are
                        // interleaved with others, such as 2, 2, 1, 2, the first two are read
                        // here, field 1 goes through its own case, and the last element re-enters
                        // this case and is appended after them.
                        do
                        {
                            {
                                global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> list = buddys;
                                // StartSubItem reads the element's length prefix and confines the
                                // reader to that many bytes, so ReadBuddy's own header loop stops
                                // at the element's end.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes ReadBuddy build a fresh Buddy for every
                                // element instead of merging into an existing one.
                                global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy item = ReadBuddy(null, source);
                                // EndSubItem must pair with the token from StartSubItem; it moves
                                // the reader past the element so the next header read belongs to
                                // the outer message again.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                        } while (source.TryReadFieldHeader(repeatedField));
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown field numbers are consumed according to their wire type and
                        // discarded, so a message carrying extra fields still decodes its known
                        // ones.
                        source.SkipField();
                    }
                    break;
            }
        // An empty message, or a zero-length element, never enters the switch, so the object is
        // created here; the method therefore never returns null.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Buddy_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes one Subject element: subjectId, score, totalScore and subjectNum as fields 1 to 4,
    /// each as an int32 varint written even when it is zero.
    /// </summary>
    private static void WriteSubject(global::rennotia.GS2C_Subject_Get_Res.Subject obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Res.Subject writeData = obj;
        // The exact-type check keeps derived Subject instances from being written with only their
        // base fields.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Res.Subject)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Res.Subject), ((object)writeData).GetType());
        {
            int subjectId = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Values up to 127 take one payload byte; subjectId 300, for example, encodes as 08 AC
            // 02, because 300 splits into the 7-bit groups 44 and 2 and the first group carries
            // the continuation bit.
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectId, dest);
        }
        {
            int score = writeData.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // score uses field 2 with the Variant wire type, header byte 0x10, unlike the
            // length-delimited field 2 header 0x12 used for lists in the reply messages.
            global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        {
            int totalScore = writeData.totalScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(totalScore, dest);
        }
        {
            int subjectNum = writeData.subjectNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectNum, dest);
        }
    }

    /// <summary>
    /// Called with null from ReadGS2C_Subject_Get_Res inside a sub-item, so the header loop ends at
    /// that element's boundary instead of at the end of the whole input.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Get_Res.Subject ReadSubject(global::rennotia.GS2C_Subject_Get_Res.Subject obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // A header of zero or less means the element's bytes are used up; fields missing from the
        // element never reach the switch.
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
                        int subjectId = source.ReadInt32();
                        // Fields missing from the input are not assigned, so they keep whatever
                        // value the Subject had after construction or, for a passed-in obj, its
                        // previous value.
                        obj.subjectId = subjectId;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int score = source.ReadInt32();
                        obj.score = score;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int totalScore = source.ReadInt32();
                        obj.totalScore = totalScore;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int subjectNum = source.ReadInt32();
                        // The four cases mirror WriteSubject's field numbers 1 to 4; changing a
                        // number on one side only would move the value into another member on
                        // decode.
                        obj.subjectNum = subjectNum;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field numbers outside 1 to 4 inside a Subject element are skipped
                        // without failing the outer reply.
                        source.SkipField();
                    }
                    break;
            }
        // A zero-length Subject element still yields an instance here, so the list gains an entry
        // rather than a null.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Res.Subject();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 and each Subject in subjects as its own length-delimited field-2
    /// sub-message, following the same pattern as the buddy reply.
    /// </summary>
    private static void WriteGS2C_Subject_Get_Res(global::rennotia.GS2C_Subject_Get_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Get_Res writeData = obj;
        // The exact-type check applies to the reply object only; each element's type is checked
        // again inside WriteSubject.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Get_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Get_Res), ((object)writeData).GetType());
        {
            int errorCode = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // errorCode is written even when it is zero.
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> subjects = writeData.subjects;
            // A null subjects list and an empty one produce identical output: no field 2 at all.
            if (subjects != null)
            {
                {
                    foreach (global::rennotia.GS2C_Subject_Get_Res.Subject item in subjects)
                    {
                        // The 0x12 header is repeated once per element, so a list of three
                        // subjects yields three separate field-2 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // WriteSubject writes the element body between the start and end markers,
                        // and its length is settled by EndSubItem.
                        WriteSubject(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reverses WriteGS2C_Subject_Get_Res: field 1 into errorCode, each field-2 entry through
    /// ReadSubject into the subjects list, anything else skipped.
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
                            // The instance is registered through NoteObject as soon as it exists,
                            // the same order used in every case.
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int errorCode = source.ReadInt32();
                        // A repeated field 1 overwrites errorCode, so the last occurrence wins.
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // When obj.subjects already holds entries, decoded elements are appended
                        // after them rather than replacing them.
                        global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> subjects = obj.subjects; if (subjects == null) subjects = new global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject>();
                        // repeatedField holds 2 here, so the inner loop continues only over
                        // back-to-back field-2 headers.
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            {
                                global::System.Collections.Generic.List<global::rennotia.GS2C_Subject_Get_Res.Subject> list = subjects;
                                // StartSubItem bounds the reader to one element's length before
                                // ReadSubject runs.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // ReadSubject gets null so each element is a new Subject, even if
                                // one with the same subjectId was already read.
                                global::rennotia.GS2C_Subject_Get_Res.Subject item = ReadSubject(null, source);
                                // EndSubItem pairs with the token from the same iteration and
                                // returns the reader to the outer message.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                        } while (source.TryReadFieldHeader(repeatedField));
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Get_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown fields between or after the subjects are skipped, and any
                        // field-2 entry after them re-enters case 2 and is appended.
                        source.SkipField();
                    }
                    break;
            }
        // Empty input still produces a reply object, so callers get a non-null result.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Get_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes thirteen int32 fields: errorCode as field 1, six values as fields 2 to 7, then six
    /// matching Max values as fields 8 to 13, each written even when it is zero.
    /// </summary>
    private static void WriteGS2C_Subject_Properties_Res(global::rennotia.GS2C_Subject_Properties_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Properties_Res writeData = obj;
        // The exact-type check prevents a derived reply from being written with only these
        // thirteen fields.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Properties_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Properties_Res), ((object)writeData).GetType());
        {
            int errorCode = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // With every field written unconditionally, an all-zero reply still costs 26 bytes: 13
            // one-byte headers each followed by a one-byte zero.
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int light = writeData.light;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // light is field 2; its header is (2 << 3) | 0 = 0x10.
            global::ProtoBuf.ProtoWriter.WriteInt32(light, dest);
        }
        {
            int dark = writeData.dark;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(dark, dest);
        }
        {
            int wind = writeData.wind;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(wind, dest);
        }
        {
            int fire = writeData.fire;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fire, dest);
        }
        {
            int water = writeData.water;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(water, dest);
        }
        {
            int land = writeData.land;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(land, dest);
        }
        {
            // The Max fields 8 to 13 follow the same order as the current values in fields 2 to 7;
            // neither side checks that a value stays at or below its Max.
            int lightMax = writeData.lightMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(lightMax, dest);
        }
        {
            int darkMax = writeData.darkMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(darkMax, dest);
        }
        {
            int windMax = writeData.windMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            // windMax is field 10, header 0x50; the field numbers here stay below 16, so each
            // header fits in one byte.
            global::ProtoBuf.ProtoWriter.WriteInt32(windMax, dest);
        }
        {
            int fireMax = writeData.fireMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fireMax, dest);
        }
        {
            int waterMax = writeData.waterMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(waterMax, dest);
        }
        {
            int landMax = writeData.landMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            // landMax is field 13, header (13 << 3) | 0 = 0x68, the last field of this message.
            global::ProtoBuf.ProtoWriter.WriteInt32(landMax, dest);
        }
    }

    /// <summary>
    /// Reverses WriteGS2C_Subject_Properties_Res with one case per field number 1 to 13; fields
    /// missing from the input keep the values the object already had.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Properties_Res ReadGS2C_Subject_Properties_Res(global::rennotia.GS2C_Subject_Properties_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop ends at the end of the input or the current sub-item, whichever comes first.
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
                        int errorCode = source.ReadInt32();
                        // A repeated field 1 overwrites errorCode, so the last occurrence wins.
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int light = source.ReadInt32();
                        // The same pattern holds in every case: create on demand, read one varint,
                        // store it; the order of fields in the input does not matter.
                        obj.light = light;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int dark = source.ReadInt32();
                        obj.dark = dark;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int wind = source.ReadInt32();
                        obj.wind = wind;
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int fire = source.ReadInt32();
                        obj.fire = fire;
                    }
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int water = source.ReadInt32();
                        obj.water = water;
                    }
                    break;
                case 7:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int land = source.ReadInt32();
                        obj.land = land;
                    }
                    break;
                case 8:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int lightMax = source.ReadInt32();
                        // lightMax is read independently of light; no case compares a value with
                        // its Max.
                        obj.lightMax = lightMax;
                    }
                    break;
                case 9:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int darkMax = source.ReadInt32();
                        obj.darkMax = darkMax;
                    }
                    break;
                case 10:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int windMax = source.ReadInt32();
                        obj.windMax = windMax;
                    }
                    break;
                case 11:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int fireMax = source.ReadInt32();
                        obj.fireMax = fireMax;
                    }
                    break;
                case 12:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int waterMax = source.ReadInt32();
                        obj.waterMax = waterMax;
                    }
                    break;
                case 13:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int landMax = source.ReadInt32();
                        // Field 13 is the highest number handled; any larger one falls to the
                        // default case.
                        obj.landMax = landMax;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Properties_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown fields are consumed by wire type and dropped without stopping
                        // the read.
                        source.SkipField();
                    }
                    break;
            }
        // An empty message yields a new instance here, so the method never returns null.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Properties_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode, subjectId, score, totalScore, isComplete and subjectNum as fields 1 to 6,
    /// with isComplete as a boolean varint; every field is written even at its default.
    /// </summary>
    private static void WriteGS2C_Subject_RewardExtra_Res(global::rennotia.GS2C_Subject_RewardExtra_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_RewardExtra_Res writeData = obj;
        // The exact-type check stops a derived reply from being written with only these six
        // fields.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_RewardExtra_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_RewardExtra_Res), ((object)writeData).GetType());
        {
            int errorCode = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int subjectId = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectId, dest);
        }
        {
            int score = writeData.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            // score is field 3 here, not field 2 as in a Subject element, so the two messages
            // cannot be decoded with each other's Read methods.
            global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        {
            int totalScore = writeData.totalScore;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(totalScore, dest);
        }
        {
            bool isComplete = writeData.isComplete;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            // isComplete is written even when false, as field 5 header 0x28 followed by 00; true
            // gives 28 01.
            global::ProtoBuf.ProtoWriter.WriteBoolean(isComplete, dest);
        }
        {
            int subjectNum = writeData.subjectNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            // subjectNum comes after isComplete on the wire, as field 6 with header 0x30.
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectNum, dest);
        }
    }

    /// <summary>
    /// Reverses WriteGS2C_Subject_RewardExtra_Res for fields 1 to 6, skipping any other field
    /// number.
    /// </summary>
    private static global::rennotia.GS2C_Subject_RewardExtra_Res ReadGS2C_Subject_RewardExtra_Res(global::rennotia.GS2C_Subject_RewardExtra_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Field order in the input is free; each header is dispatched on its number alone.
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
                        int errorCode = source.ReadInt32();
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int subjectId = source.ReadInt32();
                        // subjectId is field 2 in this message, so it must not be confused with
                        // field 1 of a Subject element.
                        obj.subjectId = subjectId;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int score = source.ReadInt32();
                        obj.score = score;
                    }
                    break;
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int totalScore = source.ReadInt32();
                        obj.totalScore = totalScore;
                    }
                    break;
                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        bool isComplete = source.ReadBoolean();
                        // ReadBoolean reads a varint, and any nonzero value gives true, so 28 01
                        // and 28 05 both set isComplete.
                        obj.isComplete = isComplete;
                    }
                    break;
                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int subjectNum = source.ReadInt32();
                        // A repeated field 6 overwrites subjectNum, so the last value read wins.
                        obj.subjectNum = subjectNum;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Unknown fields are consumed by wire type and discarded.
                        source.SkipField();
                    }
                    break;
            }
        // A zero-length message still returns a fresh instance rather than null.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_RewardExtra_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode and subjectId as fields 1 and 2, always, and costIngot as field 3 only when
    /// it is nonzero.
    /// </summary>
    private static void WriteGS2C_Subject_Study_Flash_Res(global::rennotia.GS2C_Subject_Study_Flash_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Study_Flash_Res writeData = obj;
        // The exact-type check applies before any byte is written, so a derived instance produces
        // no partial output.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Study_Flash_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Study_Flash_Res), ((object)writeData).GetType());
        {
            int errorCode = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // errorCode is written even when it is zero, unlike costIngot below.
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int subjectId = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectId, dest);
        }
        {
            int costIngot = writeData.costIngot;
            // A zero costIngot is left out entirely, so on decode case 3 never runs and costIngot
            // keeps the value it had after construction, or its old value when the reader merges
            // into a passed-in object.
            if (costIngot != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // A negative costIngot is nonzero, so it is written, as a ten-byte varint after
                // the 0x18 header.
                global::ProtoBuf.ProtoWriter.WriteInt32(costIngot, dest);
            }
        }
    }

    /// <summary>
    /// Reverses WriteGS2C_Subject_Study_Flash_Res for fields 1 to 3; a missing field 3 leaves
    /// costIngot untouched.
    /// </summary>
    private static global::rennotia.GS2C_Subject_Study_Flash_Res ReadGS2C_Subject_Study_Flash_Res(global::rennotia.GS2C_Subject_Study_Flash_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop stops at the end of the input or at a sub-item boundary.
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
                        int errorCode = source.ReadInt32();
                        // errorCode is overwritten by each field-1 occurrence, so the last one
                        // wins.
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int subjectId = source.ReadInt32();
                        obj.subjectId = subjectId;
                    }
                    break;
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int costIngot = source.ReadInt32();
                        // costIngot is set only when field 3 is present on the wire.
                        obj.costIngot = costIngot;
                    }
                    break;
                default:
                    {
                        if (obj == null)
                        {
                            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field numbers other than 1 to 3 are skipped by wire type.
                        source.SkipField();
                    }
                    break;
            }
        // An empty message still yields an object, so callers never receive null.
        if (obj == null)
        {
            obj = new global::rennotia.GS2C_Subject_Study_Flash_Res();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode and subjectId as fields 1 and 2, always; fields 3 to 9 only when nonzero;
    /// each rewardExtras element as a field-10 sub-message; and isComplete as field 11 only when
    /// true.
    /// </summary>
    private static void WriteGS2C_Subject_Study_Res(global::rennotia.GS2C_Subject_Study_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::rennotia.GS2C_Subject_Study_Res writeData = obj;
        // The exact-type check runs before any field is written.
        if (((object)writeData).GetType() != typeof(global::rennotia.GS2C_Subject_Study_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Subject_Study_Res), ((object)writeData).GetType());
        {
            int errorCode = writeData.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // errorCode is written even at zero, which sets it apart from the optional fields 3 to
            // 9.
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int subjectId = writeData.subjectId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(subjectId, dest);
        }
        {
            int literatureGet = writeData.literatureGet;
            // Only zero is skipped, so a negative literatureGet is still written; a reader that
            // does not see field 3 keeps its prior value instead of setting zero.
            if (literatureGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(literatureGet, dest);
            }
        }
        {
            int mathGet = writeData.mathGet;
            if (mathGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // mathGet follows the same rule as field 4: omitted at zero, written otherwise.
                global::ProtoBuf.ProtoWriter.WriteInt32(mathGet, dest);
            }
        }
        {
            int languageGet = writeData.languageGet;
            if (languageGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(languageGet, dest);
            }
        }
        {
            int technologyGet = writeData.technologyGet;
            if (technologyGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(technologyGet, dest);
            }
        }
        {
            int sportsGet = writeData.sportsGet;
            if (sportsGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                // sportsGet is field 7 with header 0x38, written only when nonzero.
                global::ProtoBuf.ProtoWriter.WriteInt32(sportsGet, dest);
            }
        }
        {
            int artGet = writeData.artGet;
            if (artGet != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(artGet, dest);
            }
        }
        {
            // needEnergy is field 9 with header 0x48, and is omitted when it is zero like the
            // fields before it.
            int needEnergy = writeData.needEnergy;
            if (needEnergy != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(needEnergy, dest);
            }
        }
        {
            global::System.Collections.Generic.List<global::rennotia.Subject_RewardExtra> rewardExtras = writeData.rewardExtras;
            // A null or empty rewardExtras list writes no field 10 at all.
            if (rewardExtras != null)
            {
                {
                    foreach (global::rennotia.Subject_RewardExtra item in rewardExtras)
                    {
                        // Field 10 with the String wire type gives the header (10 << 3) | 2 =
                        // 0x52, repeated before every element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        // The token opens this element's length-delimited body and must be closed
                        // by the EndSubItem call just after it.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        // WriteSubject_RewardExtra writes the element's body with its own field
                        // numbers, separate from this message's numbers 1 to 11.
                        WriteSubject_RewardExtra(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            bool isComplete = writeData.isComplete;
            // isComplete is written only when true, as 58 01, while GS2C_Subject_RewardExtra_Res
            // writes its isComplete even when false.
            if (isComplete != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isComplete, dest);
            }
        }
    }
}
