/*
 * Serializes and deserializes a fixed table of 71 message types with protobuf-net's ProtoWriter
 * and ProtoReader, through explicit per-type routines instead of reflection. The constructor fills
 * knownTypes once, and GetKeyImpl turns a type into its index in that array. The TypeModel base
 * class passes that index as the key to Serialize or Deserialize, whose switch cases call the
 * matching Write or Read routine. Each writer rejects anything but the exact declared type, then
 * emits its fields with fixed field numbers and wire types. Each reader loops over field headers
 * until the message ends, creates its target lazily, assigns the known fields and skips the rest.
 * The array order and both switches must stay aligned, because the integer key is the only link
 * between a type and its routines.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

/// <summary>
/// Overrides GetKeyImpl, Serialize and Deserialize, the three hooks through which the TypeModel
/// base class reaches the per-type routines. The class is sealed, and its only state is the key
/// table assigned in the constructor, so one instance can serve any number of calls without setup
/// between them.
/// </summary>
public sealed class MySerialize3 : TypeModel {
    /// <summary>
    /// Holds the types in key order: a type's position here is the key used by both switch
    /// statements. Inserting, removing or reordering an entry shifts every later key and would send
    /// data to the wrong routine unless the switch cases move with it.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Writes nothing beyond the type check, because C2GS_Friend_AddMessage_List_Req has no
    /// serialized fields here. A valid instance serializes to zero bytes, so the enclosing stream
    /// gets an empty payload for it.
    /// </summary>
    private static void WriteC2GS_Friend_AddMessage_List_Req(rennotia.C2GS_Friend_AddMessage_List_Req value, ProtoWriter writer) {
        // Compares exact runtime types instead of using an is test, so a subclass instance is
        // rejected through ThrowUnexpectedSubtype rather than being written as its base type and
        // losing whatever the subclass adds. A null value fails earlier, at GetType, with a
        // NullReferenceException.
        if(value.GetType() != typeof(rennotia.C2GS_Friend_AddMessage_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Friend_AddMessage_List_Req), value.GetType());
    }

    /// <summary>
    /// Reads a message that has no known fields, so every header the loop sees is skipped. The
    /// result carries only what the passed instance, or a new one, already held. For the input
    /// bytes 08 05, the single varint field 1 is consumed by SkipField and a fresh instance is
    /// returned unchanged.
    /// </summary>
    private static rennotia.C2GS_Friend_AddMessage_List_Req ReadC2GS_Friend_AddMessage_List_Req(rennotia.C2GS_Friend_AddMessage_List_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the number of the next field, and 0 once the current message or
        // sub-message has no more data, which ends the loop. Valid field numbers are positive, so
        // the test for a value above 0 is the continuation condition.
        while((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created on the first header rather than up front, so a
            // caller-supplied value is used as it stands and only a null one triggers
            // construction. NoteObject registers the new object with the reader right after
            // construction, before any field is stored into it.
            if(value == null) {
                value = new rennotia.C2GS_Friend_AddMessage_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            // SkipField consumes the current field's payload according to its wire type. That
            // keeps the stream aligned on the next header even though nothing is stored.
            reader.SkipField();
        }

        // Handles an empty payload: when the loop never ran and no instance was passed in, a new
        // one is still created and noted here. As a result this reader never returns null.
        if(value == null) {
            value = new rennotia.C2GS_Friend_AddMessage_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes Admiral_Name as field 1 and Chat_Content as field 2, both as length-delimited UTF-8,
    /// each only when it is not null. An empty string still goes out as a header plus a zero
    /// length. For Admiral_Name "ab" and a null Chat_Content, the output is 0A 02 61 62.
    /// </summary>
    private static void WriteC2GS_Friend_Chat_Req(rennotia.C2GS_Friend_Chat_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Friend_Chat_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Friend_Chat_Req), value.GetType());
        string text = value.Admiral_Name;
        // Only null counts as absent here; "" is sent as 0A 00. An omitted field leaves the
        // receiver's property at whatever its instance already held.
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        // Reuses the text local for the second string, so the order of these two blocks fixes the
        // wire order: field 1, then field 2.
        text = value.Chat_Content;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
    }

    /// <summary>
    /// Merges fields 1 and 2 into value, creating value if it is null. A repeated field number
    /// overwrites the earlier value, so for the bytes 0A 01 61 0A 01 62 Admiral_Name ends up as
    /// "b". Field numbers other than 1 and 2 are skipped.
    /// </summary>
    private static rennotia.C2GS_Friend_Chat_Req ReadC2GS_Friend_Chat_Req(rennotia.C2GS_Friend_Chat_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // Dispatches on the field number alone; this method never tests the header's wire type
            // itself.
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Chat_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The null test keeps an existing property value if ReadString yields null. Any
                // non-null result, including an empty string, replaces the property.
                string admiralName = reader.ReadString();
                if(admiralName != null)
                    value.Admiral_Name = admiralName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Chat_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string chatContent = reader.ReadString();
                if(chatContent != null)
                    value.Chat_Content = chatContent;
                break;
            // Every case repeats the lazy creation because any header, known or not, may be the
            // first one in the message. Even skipping an unknown field therefore brings the
            // instance into existence and registers it.
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Chat_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Friend_Chat_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes both fields unconditionally, so a zero sendEnergyType or targetId still costs a
    /// header byte and a value byte. For example, sendEnergyType 1 and targetId 150 give 08 01 10
    /// 96 01.
    /// </summary>
    private static void WriteC2GS_Friend_Give_Energy_Req(rennotia.C2GS_Friend_Give_Energy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Friend_Give_Energy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Friend_Give_Energy_Req), value.GetType());
        int sendEnergyType = value.sendEnergyType;
        // Variant is the varint wire type, so the header byte is (1 << 3) | 0 = 0x08. WriteInt32
        // encodes a negative int as a ten-byte sign-extended varint, so a sendEnergyType of -1
        // takes eleven bytes including its header.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sendEnergyType, writer);
        // targetId is a long and goes through WriteInt64. Values up to 127 take one byte after the
        // 0x10 header, and each further 7 bits of magnitude adds a byte: 150 becomes 96 01.
        long targetId = value.targetId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetId, writer);
    }

    /// <summary>
    /// Assigns field 1 to sendEnergyType with ReadInt32 and field 2 to targetId with ReadInt64. A
    /// field missing from the input leaves that property as the instance already had it, because
    /// nothing resets properties before the loop.
    /// </summary>
    private static rennotia.C2GS_Friend_Give_Energy_Req ReadC2GS_Friend_Give_Energy_Req(rennotia.C2GS_Friend_Give_Energy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Give_Energy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sendEnergyType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Give_Energy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The read width matches the writer's WriteInt64; the same bytes 96 01 decode to
                // 150 here.
                value.targetId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Give_Energy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Friend_Give_Energy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Friend_List_Req has no serialized members, so after the exact-type check nothing
    /// reaches the writer and the message body is zero bytes long.
    /// </summary>
    private static void WriteC2GS_Friend_List_Req(rennotia.C2GS_Friend_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Friend_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Friend_List_Req), value.GetType());
    }

    /// <summary>
    /// Accepts any payload and keeps none of it: each header is skipped. The returned instance's
    /// fields are therefore untouched by the input, whatever field numbers it contains.
    /// </summary>
    private static rennotia.C2GS_Friend_List_Req ReadC2GS_Friend_List_Req(rennotia.C2GS_Friend_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Friend_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Friend_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field 1 carries targetFriendId as a 64-bit varint and field 2 carries operateType as a
    /// 32-bit one. Both are always written, so targetFriendId 7 with operateType 2 gives 08 07 10
    /// 02, and two zeros give 08 00 10 00.
    /// </summary>
    private static void WriteC2GS_Friend_Message_Operate_Req(rennotia.C2GS_Friend_Message_Operate_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Friend_Message_Operate_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Friend_Message_Operate_Req), value.GetType());
        long targetFriendId = value.targetFriendId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetFriendId, writer);
        int operateType = value.operateType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(operateType, writer);
    }

    /// <summary>
    /// Maps field numbers back exactly as the writer assigned them: 1 to targetFriendId through
    /// ReadInt64, and 2 to operateType through ReadInt32. Any other number is skipped once the
    /// instance exists.
    /// </summary>
    private static rennotia.C2GS_Friend_Message_Operate_Req ReadC2GS_Friend_Message_Operate_Req(rennotia.C2GS_Friend_Message_Operate_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Message_Operate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetFriendId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Message_Operate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.operateType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Friend_Message_Operate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Friend_Message_Operate_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Zero-field writer for C2GS_Get_Apply_Company_List_Req: once the runtime type equals the
    /// declared one, the method returns without touching the writer.
    /// </summary>
    private static void WriteC2GS_Get_Apply_Company_List_Req(rennotia.C2GS_Get_Apply_Company_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Apply_Company_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Apply_Company_List_Req), value.GetType());
    }

    /// <summary>
    /// Every header is discarded through SkipField, so for this type the return value depends only
    /// on the value argument. It is the same object when one was passed, and a new registered
    /// instance otherwise.
    /// </summary>
    private static rennotia.C2GS_Get_Apply_Company_List_Req ReadC2GS_Get_Apply_Company_List_Req(rennotia.C2GS_Get_Apply_Company_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Get_Apply_Company_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Apply_Company_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Like the other empty requests, C2GS_Get_Chat_List_Req serializes to an empty body. The
    /// exact-type check is the only work; a derived instance makes it throw instead of silently
    /// writing nothing.
    /// </summary>
    private static void WriteC2GS_Get_Chat_List_Req(rennotia.C2GS_Get_Chat_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Chat_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Chat_List_Req), value.GetType());
    }

    /// <summary>
    /// Loops only to consume and discard whatever fields the input holds, so the reader's position
    /// ends at the end of this message whatever the sender included.
    /// </summary>
    private static rennotia.C2GS_Get_Chat_List_Req ReadC2GS_Get_Chat_List_Req(rennotia.C2GS_Get_Chat_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Get_Chat_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Chat_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Sends C2GS_Get_Company_Apply_Req as an empty message; there is no field to omit or default,
    /// so every valid instance produces identical output.
    /// </summary>
    private static void WriteC2GS_Get_Company_Apply_Req(rennotia.C2GS_Get_Company_Apply_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Company_Apply_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Company_Apply_Req), value.GetType());
    }

    /// <summary>
    /// Returns value itself when the caller supplies one, leaving its state as it was. The first
    /// header, or failing that the check after the loop, creates an instance only when value is
    /// null.
    /// </summary>
    private static rennotia.C2GS_Get_Company_Apply_Req ReadC2GS_Get_Company_Apply_Req(rennotia.C2GS_Get_Company_Apply_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Get_Company_Apply_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Company_Apply_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes type as field 1 and pageNum as field 2, always, both as 32-bit varints. type 0 with
    /// pageNum 3 encodes as 08 00 10 03, so zero values are explicitly present on the wire rather
    /// than implied by absence.
    /// </summary>
    private static void WriteC2GS_Get_Company_List_Req(rennotia.C2GS_Get_Company_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Company_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Company_List_Req), value.GetType());
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int pageNum = value.pageNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pageNum, writer);
    }

    /// <summary>
    /// Maps field 1 to type and field 2 to pageNum. When merging into an existing instance, a page
    /// number absent from the input keeps the instance's old value instead of resetting it to zero.
    /// </summary>
    private static rennotia.C2GS_Get_Company_List_Req ReadC2GS_Get_Company_List_Req(rennotia.C2GS_Get_Company_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Company_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Company_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pageNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Company_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Company_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Single-field writer: pageNum goes out as field 1 with header 0x08 and is always present, so
    /// pageNum 2 yields 08 02 and pageNum 0 yields 08 00.
    /// </summary>
    private static void WriteC2GS_Get_Company_Staff_Req(rennotia.C2GS_Get_Company_Staff_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Company_Staff_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Company_Staff_Req), value.GetType());
        int pageNum = value.pageNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pageNum, writer);
    }

    /// <summary>
    /// Only field 1 is meaningful here, and it becomes pageNum. Any other field number, a 2
    /// included, falls to the default branch and is skipped.
    /// </summary>
    private static rennotia.C2GS_Get_Company_Staff_Req ReadC2GS_Get_Company_Staff_Req(rennotia.C2GS_Get_Company_Staff_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Company_Staff_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pageNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Company_Staff_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Company_Staff_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes email_Id as a 64-bit varint under field 1, even when it is zero. For email_Id 300 the
    /// bytes are 08 AC 02: 300 splits into the 7-bit groups 0x2C and 0x02, and the first byte
    /// carries the continuation bit.
    /// </summary>
    private static void WriteC2GS_Get_Email_Attachment_Req(rennotia.C2GS_Get_Email_Attachment_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Email_Attachment_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Email_Attachment_Req), value.GetType());
        long emailId = value.email_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(emailId, writer);
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 into email_Id, matching the writer's WriteInt64. A 32-bit read
    /// would not hold identifiers beyond the int range.
    /// </summary>
    private static rennotia.C2GS_Get_Email_Attachment_Req ReadC2GS_Get_Email_Attachment_Req(rennotia.C2GS_Get_Email_Attachment_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Email_Attachment_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.email_Id = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Email_Attachment_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Email_Attachment_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// girlId here is a long, written with WriteInt64 under field 1, unlike the 32-bit girlId in
    /// the dating dial, list and start requests. The varint bytes coincide only while the value
    /// fits in an int.
    /// </summary>
    private static void WriteC2GS_Get_GirlDating_Spend_Req(rennotia.C2GS_Get_GirlDating_Spend_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_GirlDating_Spend_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_GirlDating_Spend_Req), value.GetType());
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Restores girlId from field 1 as a 64-bit value and skips every other field. A message with
    /// no fields yields an instance whose girlId is whatever the new object starts with.
    /// </summary>
    private static rennotia.C2GS_Get_GirlDating_Spend_Req ReadC2GS_Get_GirlDating_Spend_Req(rennotia.C2GS_Get_GirlDating_Spend_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Get_GirlDating_Spend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Get_GirlDating_Spend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_GirlDating_Spend_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// pushType is always written as field 1; a pushType of 5 produces 08 05, and 0 produces 08 00.
    /// </summary>
    private static void WriteC2GS_Get_Push_Req(rennotia.C2GS_Get_Push_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Push_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Push_Req), value.GetType());
        int pushType = value.pushType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pushType, writer);
    }

    /// <summary>
    /// Reads field 1 into pushType. If the field appears more than once the last value wins, and
    /// other field numbers are skipped.
    /// </summary>
    private static rennotia.C2GS_Get_Push_Req ReadC2GS_Get_Push_Req(rennotia.C2GS_Get_Push_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Push_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pushType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Get_Push_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Push_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Empty-body writer for C2GS_Get_RedeemLst_Req: with no fields emitted, any two valid
    /// instances produce identical zero-length output regardless of their state.
    /// </summary>
    private static void WriteC2GS_Get_RedeemLst_Req(rennotia.C2GS_Get_RedeemLst_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_RedeemLst_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_RedeemLst_Req), value.GetType());
    }

    /// <summary>
    /// The returned object's state comes entirely from the value argument or the new instance; the
    /// input bytes only advance the reader past this message.
    /// </summary>
    private static rennotia.C2GS_Get_RedeemLst_Req ReadC2GS_Get_RedeemLst_Req(rennotia.C2GS_Get_RedeemLst_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Get_RedeemLst_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_RedeemLst_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// For C2GS_Get_Skill_Req the only effect is the exact-type guard; a call that passes it leaves
    /// the writer's output unchanged.
    /// </summary>
    private static void WriteC2GS_Get_Skill_Req(rennotia.C2GS_Get_Skill_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Get_Skill_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Get_Skill_Req), value.GetType());
    }

    /// <summary>
    /// Skips everything, like the other field-less readers. An instance is created and registered
    /// even for a zero-length payload, so callers can rely on a non-null result.
    /// </summary>
    private static rennotia.C2GS_Get_Skill_Req ReadC2GS_Get_Skill_Req(rennotia.C2GS_Get_Skill_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Get_Skill_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Get_Skill_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same wire shape as the Get_GirlDating_Spend writer: girlId as a 64-bit varint in field 1,
    /// always written. For girlId 1 the body is 08 01.
    /// </summary>
    private static void WriteC2GS_GirlDating_Spend_Req(rennotia.C2GS_GirlDating_Spend_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_GirlDating_Spend_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_GirlDating_Spend_Req), value.GetType());
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Field 1 becomes girlId through ReadInt64. Because this layout matches
    /// C2GS_Get_GirlDating_Spend_Req, the same bytes decode into either type, and only the key used
    /// for the call decides which one is produced.
    /// </summary>
    private static rennotia.C2GS_GirlDating_Spend_Req ReadC2GS_GirlDating_Spend_Req(rennotia.C2GS_GirlDating_Spend_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_GirlDating_Spend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_GirlDating_Spend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_GirlDating_Spend_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Three fields, always written: placeId (1) and girlId (2) as 32-bit varints, and isExpLock
    /// (3) as a boolean varint of 0 or 1. placeId 4, girlId 9 and isExpLock true give 08 04 10 09
    /// 18 01.
    /// </summary>
    private static void WriteC2GS_Girl_Dating_Dial_Req(rennotia.C2GS_Girl_Dating_Dial_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Girl_Dating_Dial_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Girl_Dating_Dial_Req), value.GetType());
        int placeId = value.placeId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(placeId, writer);
        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        // Booleans are not skipped when false, so isExpLock false still adds 18 00 to the output.
        bool isExpLock = value.isExpLock;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isExpLock, writer);
    }

    /// <summary>
    /// Fields 1 and 2 go to placeId and girlId as 32-bit values, and field 3 is decoded with
    /// ReadBoolean into isExpLock. The three headers may come in any order.
    /// </summary>
    private static rennotia.C2GS_Girl_Dating_Dial_Req ReadC2GS_Girl_Dating_Dial_Req(rennotia.C2GS_Girl_Dating_Dial_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Dial_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Dial_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Dial_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isExpLock = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Dial_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Girl_Dating_Dial_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes girlId under field 1 and isExpLock under field 2, while the dial request carries the
    /// same flag as field 3. The numbering therefore differs between the two types even though the
    /// member names match. girlId 9 with false gives 08 09 10 00.
    /// </summary>
    private static void WriteC2GS_Girl_Dating_List_Req(rennotia.C2GS_Girl_Dating_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Girl_Dating_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Girl_Dating_List_Req), value.GetType());
        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        bool isExpLock = value.isExpLock;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isExpLock, writer);
    }

    /// <summary>
    /// Field 2 here is the boolean isExpLock, not an identifier. Bytes taken from a dial request
    /// would push its girlId varint through ReadBoolean, so each reader has to be given its own
    /// type's payload.
    /// </summary>
    private static rennotia.C2GS_Girl_Dating_List_Req ReadC2GS_Girl_Dating_List_Req(rennotia.C2GS_Girl_Dating_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isExpLock = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Girl_Dating_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// girlId is the sole field: 32-bit, field 1, always present, so girlId 12 encodes as 08 0C.
    /// </summary>
    private static void WriteC2GS_Girl_Dating_Start_Req(rennotia.C2GS_Girl_Dating_Start_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Girl_Dating_Start_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Girl_Dating_Start_Req), value.GetType());
        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
    }

    /// <summary>
    /// One known field: field 1 goes to girlId through ReadInt32, and everything else is skipped
    /// once the instance exists.
    /// </summary>
    private static rennotia.C2GS_Girl_Dating_Start_Req ReadC2GS_Girl_Dating_Start_Req(rennotia.C2GS_Girl_Dating_Start_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Dating_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Girl_Dating_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes buildingId as field 1 and girlTemplateId as field 2, both 32-bit and unconditional.
    /// buildingId 3 with girlTemplateId 1001 encodes as 08 03 10 E9 07, because 1001 splits into
    /// the 7-bit groups 0x69 and 0x07.
    /// </summary>
    private static void WriteC2GS_Girl_Task_Req(rennotia.C2GS_Girl_Task_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Girl_Task_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Girl_Task_Req), value.GetType());
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
        int girlTemplateId = value.girlTemplateId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlTemplateId, writer);
    }

    /// <summary>
    /// Reads buildingId from field 1 and girlTemplateId from field 2. Input order does not matter,
    /// because each header is dispatched independently.
    /// </summary>
    private static rennotia.C2GS_Girl_Task_Req ReadC2GS_Girl_Task_Req(rennotia.C2GS_Girl_Task_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Task_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Task_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlTemplateId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Girl_Task_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Girl_Task_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Mixes three omission rules. type is always written; title and content are skipped only when
    /// null; ingot, money and receivedId are skipped when zero; attach1 to attach3 are skipped when
    /// null or empty. So type 1 with null strings and zero numbers encodes as just 08 01.
    /// </summary>
    private static void WriteC2GS_GM_Send_Email_Req(rennotia.C2GS_GM_Send_Email_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_GM_Send_Email_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_GM_Send_Email_Req), value.GetType());
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        string text = value.title;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.content;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        // The number local is shared by ingot, money and receivedId, and zero means absent. A
        // receiver merging into an existing instance therefore keeps its previous ingot when this
        // message carries 0.
        int number = value.ingot;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        number = value.money;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        text = value.attach1;
        // Both null and "" count as absent for the attachments. title and content, by contrast,
        // send an empty string as a zero-length field.
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.attach2;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.attach3;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        // receivedId takes field 9 with header 0x48. It is written last, so a full message lists
        // its fields in ascending order from 1 to 9.
        number = value.receivedId;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
    }

    /// <summary>
    /// Nine cases mirror the writer's field numbers: the integers use ReadInt32 and the strings go
    /// through the null guard. Because the writer omits zeros and empty attachments, the reader
    /// sees them as missing, and those properties keep the instance's prior values.
    /// </summary>
    private static rennotia.C2GS_GM_Send_Email_Req ReadC2GS_GM_Send_Email_Req(rennotia.C2GS_GM_Send_Email_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The writer always sends field 1, so a message produced by this model always sets
                // type, even when it is 0.
                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string title = reader.ReadString();
                if(title != null)
                    value.title = title;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string content = reader.ReadString();
                if(content != null)
                    value.content = content;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ingot = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.money = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 6 maps to attach1, 7 to attach2 and 8 to attach3; each case only fires
                // when the sender had a non-empty attachment.
                string attach1 = reader.ReadString();
                if(attach1 != null)
                    value.attach1 = attach1;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string attach2 = reader.ReadString();
                if(attach2 != null)
                    value.attach2 = attach2;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string attach3 = reader.ReadString();
                if(attach3 != null)
                    value.attach3 = attach3;
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.receivedId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_GM_Send_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_GM_Send_Email_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Grant_GetMoney_Req serializes to nothing. The body carries no bytes, so the receiver
    /// must know the type from the key or from context.
    /// </summary>
    private static void WriteC2GS_Grant_GetMoney_Req(rennotia.C2GS_Grant_GetMoney_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Grant_GetMoney_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Grant_GetMoney_Req), value.GetType());
    }

    /// <summary>
    /// With nothing to keep, every field present is discarded, and calling this with an existing
    /// instance returns that instance untouched.
    /// </summary>
    private static rennotia.C2GS_Grant_GetMoney_Req ReadC2GS_Grant_GetMoney_Req(rennotia.C2GS_Grant_GetMoney_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Grant_GetMoney_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Grant_GetMoney_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Empty writer for C2GS_Grant_GetOil_Req: only the subtype guard runs, and the output stays as
    /// it was.
    /// </summary>
    private static void WriteC2GS_Grant_GetOil_Req(rennotia.C2GS_Grant_GetOil_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Grant_GetOil_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Grant_GetOil_Req), value.GetType());
    }

    /// <summary>
    /// Consumes and drops all fields. An empty payload still returns a non-null instance through
    /// the check after the loop.
    /// </summary>
    private static rennotia.C2GS_Grant_GetOil_Req ReadC2GS_Grant_GetOil_Req(rennotia.C2GS_Grant_GetOil_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Grant_GetOil_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Grant_GetOil_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Another zero-length body, for C2GS_Grant_ReceiveMoney_Req. Its encoding is identical to the
    /// GetMoney request's, since both are empty.
    /// </summary>
    private static void WriteC2GS_Grant_ReceiveMoney_Req(rennotia.C2GS_Grant_ReceiveMoney_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Grant_ReceiveMoney_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Grant_ReceiveMoney_Req), value.GetType());
    }

    /// <summary>
    /// NoteObject runs exactly once, on whichever path creates the object: inside the loop at the
    /// first header, or after the loop when there were none.
    /// </summary>
    private static rennotia.C2GS_Grant_ReceiveMoney_Req ReadC2GS_Grant_ReceiveMoney_Req(rennotia.C2GS_Grant_ReceiveMoney_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Grant_ReceiveMoney_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Grant_ReceiveMoney_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Grant_ReceiveOil_Req has no fields to emit. A derived instance makes
    /// ThrowUnexpectedSubtype throw, and nothing is written.
    /// </summary>
    private static void WriteC2GS_Grant_ReceiveOil_Req(rennotia.C2GS_Grant_ReceiveOil_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Grant_ReceiveOil_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Grant_ReceiveOil_Req), value.GetType());
    }

    /// <summary>
    /// Skips every header it meets; the result depends only on the value argument.
    /// </summary>
    private static rennotia.C2GS_Grant_ReceiveOil_Req ReadC2GS_Grant_ReceiveOil_Req(rennotia.C2GS_Grant_ReceiveOil_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Grant_ReceiveOil_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Grant_ReceiveOil_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId goes out as a 64-bit varint in field 1, always. roleId 1 gives 08 01, so each call
    /// produces a small body of the same shape.
    /// </summary>
    private static void WriteC2GS_Heartbeat_Req(rennotia.C2GS_Heartbeat_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Heartbeat_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Heartbeat_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Reads roleId back from field 1 with ReadInt64. A message with no fields leaves roleId at the
    /// new instance's starting value.
    /// </summary>
    private static rennotia.C2GS_Heartbeat_Req ReadC2GS_Heartbeat_Req(rennotia.C2GS_Heartbeat_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Heartbeat_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // If field 1 is repeated, the later roleId replaces the earlier one.
                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Heartbeat_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Heartbeat_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Empty writer: C2GS_Industry_Choice_Req writes no field at all, unlike C2GS_Job_Choice_Req,
    /// which carries industry in field 1.
    /// </summary>
    private static void WriteC2GS_Industry_Choice_Req(rennotia.C2GS_Industry_Choice_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Industry_Choice_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Industry_Choice_Req), value.GetType());
    }

    /// <summary>
    /// Skip-only loop. The instance is registered at creation, before the skipped field's bytes are
    /// consumed.
    /// </summary>
    private static rennotia.C2GS_Industry_Choice_Req ReadC2GS_Industry_Choice_Req(rennotia.C2GS_Industry_Choice_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Industry_Choice_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Industry_Choice_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Information_Req has no fields, so the exact-type check is all the writing it does.
    /// </summary>
    private static void WriteC2GS_Information_Req(rennotia.C2GS_Information_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Information_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Information_Req), value.GetType());
    }

    /// <summary>
    /// Discards every field and returns either the instance passed in or one created here.
    /// </summary>
    private static rennotia.C2GS_Information_Req ReadC2GS_Information_Req(rennotia.C2GS_Information_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Information_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Information_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// exchangeNumber is the single field: a 32-bit varint in field 1, always written.
    /// exchangeNumber 10 gives 08 0A.
    /// </summary>
    private static void WriteC2GS_Ingot_Exchange_Exchange_Req(rennotia.C2GS_Ingot_Exchange_Exchange_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Ingot_Exchange_Exchange_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Ingot_Exchange_Exchange_Req), value.GetType());
        int exchangeNumber = value.exchangeNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exchangeNumber, writer);
    }

    /// <summary>
    /// Field 1 goes to exchangeNumber through ReadInt32. The Get_Exchange_Info request uses the
    /// identical layout.
    /// </summary>
    private static rennotia.C2GS_Ingot_Exchange_Exchange_Req ReadC2GS_Ingot_Exchange_Exchange_Req(rennotia.C2GS_Ingot_Exchange_Exchange_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Ingot_Exchange_Exchange_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangeNumber = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Ingot_Exchange_Exchange_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Ingot_Exchange_Exchange_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same layout as the exchange request: exchangeNumber in field 1, always written. Bytes from
    /// either type differ only in which key the caller deserializes them with.
    /// </summary>
    private static void WriteC2GS_Ingot_Exchange_Get_Exchange_Info_Req(rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req), value.GetType());
        int exchangeNumber = value.exchangeNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exchangeNumber, writer);
    }

    /// <summary>
    /// Reads exchangeNumber from field 1 and skips all other fields.
    /// </summary>
    private static rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req ReadC2GS_Ingot_Exchange_Get_Exchange_Info_Req(rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangeNumber = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Emits no bytes, so unlike the two other exchange requests this type carries no
    /// exchangeNumber.
    /// </summary>
    private static void WriteC2GS_Ingot_Exchange_Is_Exchange_Req(rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req), value.GetType());
    }

    /// <summary>
    /// The input leaves the instance untouched; fields that are present are skipped in order.
    /// </summary>
    private static rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req ReadC2GS_Ingot_Exchange_Is_Exchange_Req(rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// id is written as field 1, always. An id of 128 needs two bytes after the header, giving 08
    /// 80 01.
    /// </summary>
    private static void WriteC2GS_ItemMall_Buy_Req(rennotia.C2GS_ItemMall_Buy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_ItemMall_Buy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_ItemMall_Buy_Req), value.GetType());
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
    }

    /// <summary>
    /// Reads id from field 1 as a 32-bit value; the last occurrence wins.
    /// </summary>
    private static rennotia.C2GS_ItemMall_Buy_Req ReadC2GS_ItemMall_Buy_Req(rennotia.C2GS_ItemMall_Buy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_ItemMall_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_ItemMall_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_ItemMall_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Empty writer for C2GS_ItemMall_Get_Goods_Req: nothing is written after the type guard.
    /// </summary>
    private static void WriteC2GS_ItemMall_Get_Goods_Req(rennotia.C2GS_ItemMall_Get_Goods_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_ItemMall_Get_Goods_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_ItemMall_Get_Goods_Req), value.GetType());
    }

    /// <summary>
    /// Discards every field, so for this type the stream contents have no effect on the result.
    /// </summary>
    private static rennotia.C2GS_ItemMall_Get_Goods_Req ReadC2GS_ItemMall_Get_Goods_Req(rennotia.C2GS_ItemMall_Get_Goods_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_ItemMall_Get_Goods_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_ItemMall_Get_Goods_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// industry goes out in field 1 as a 32-bit varint, always; industry 2 gives 08 02.
    /// </summary>
    private static void WriteC2GS_Job_Choice_Req(rennotia.C2GS_Job_Choice_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Choice_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Choice_Req), value.GetType());
        int industry = value.industry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(industry, writer);
    }

    /// <summary>
    /// Assigns field 1 to industry. The Job_Refresh request has the same layout.
    /// </summary>
    private static rennotia.C2GS_Job_Choice_Req ReadC2GS_Job_Choice_Req(rennotia.C2GS_Job_Choice_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Choice_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.industry = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Choice_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Choice_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Job_Get_Palyer_Req has no fields. Both switches reach it at key 34.
    /// </summary>
    private static void WriteC2GS_Job_Get_Palyer_Req(rennotia.C2GS_Job_Get_Palyer_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Get_Palyer_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Get_Palyer_Req), value.GetType());
    }

    /// <summary>
    /// Skip-only reader for key 34; the returned instance reflects nothing from the input.
    /// </summary>
    private static rennotia.C2GS_Job_Get_Palyer_Req ReadC2GS_Job_Get_Palyer_Req(rennotia.C2GS_Job_Get_Palyer_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Job_Get_Palyer_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Get_Palyer_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// job_Id (field 1) and needMoney (field 2) are both 32-bit and unconditional. needMoney goes
    /// through WriteInt32, so a negative amount takes ten bytes after its header.
    /// </summary>
    private static void WriteC2GS_Job_Invite_Req(rennotia.C2GS_Job_Invite_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Invite_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Invite_Req), value.GetType());
        int jobId = value.job_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
        int needMoney = value.needMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(needMoney, writer);
    }

    /// <summary>
    /// Field 1 fills job_Id and field 2 fills needMoney; any other number is skipped.
    /// </summary>
    private static rennotia.C2GS_Job_Invite_Req ReadC2GS_Job_Invite_Req(rennotia.C2GS_Job_Invite_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Invite_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_Id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Invite_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.needMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Invite_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Invite_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// industry goes in field 1, always, giving the same bytes as the Job_Choice request for the
    /// same value.
    /// </summary>
    private static void WriteC2GS_Job_Refresh_Req(rennotia.C2GS_Job_Refresh_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Refresh_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Refresh_Req), value.GetType());
        int industry = value.industry;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(industry, writer);
    }

    /// <summary>
    /// Field 1 goes to industry through ReadInt32.
    /// </summary>
    private static rennotia.C2GS_Job_Refresh_Req ReadC2GS_Job_Refresh_Req(rennotia.C2GS_Job_Refresh_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Refresh_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.industry = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Refresh_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Four fields, all unconditional: Job_Id (1, 32-bit), Buddy_Id (2, 64-bit), Buddy_Type (3,
    /// 32-bit) and needMoney (4, 32-bit). Job_Id 1, Buddy_Id 150, Buddy_Type 0 and needMoney 5
    /// encode as 08 01 10 96 01 18 00 20 05.
    /// </summary>
    private static void WriteC2GS_Job_Req(rennotia.C2GS_Job_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Req), value.GetType());
        int jobId = value.Job_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
        long buddyId = value.Buddy_Id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(buddyId, writer);
        int buddyType = value.Buddy_Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buddyType, writer);
        int needMoney = value.needMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(needMoney, writer);
    }

    /// <summary>
    /// Buddy_Id is the only 64-bit field and is read with ReadInt64; the other three use ReadInt32.
    /// The headers may arrive in any order.
    /// </summary>
    private static rennotia.C2GS_Job_Req ReadC2GS_Job_Req(rennotia.C2GS_Job_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Job_Id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Buddy_Id = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Buddy_Type = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.needMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// job_Id alone goes in field 1, always.
    /// </summary>
    private static void WriteC2GS_Job_Salary_Req(rennotia.C2GS_Job_Salary_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Salary_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Salary_Req), value.GetType());
        int jobId = value.job_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
    }

    /// <summary>
    /// Field 1 goes to job_Id; nothing else is kept.
    /// </summary>
    private static rennotia.C2GS_Job_Salary_Req ReadC2GS_Job_Salary_Req(rennotia.C2GS_Job_Salary_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Salary_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_Id = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Salary_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Salary_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// speed_Id (1), job_Id (2) and invite_Id (3) are all 32-bit and always written, so the body is
    /// at least six bytes: 08 00 10 00 18 00 when all three are zero.
    /// </summary>
    private static void WriteC2GS_Job_Speed_Req(rennotia.C2GS_Job_Speed_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Speed_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Speed_Req), value.GetType());
        int speedId = value.speed_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(speedId, writer);
        int jobId = value.job_Id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
        int inviteId = value.invite_Id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(inviteId, writer);
    }

    /// <summary>
    /// Maps fields 1 to 3 back to speed_Id, job_Id and invite_Id.
    /// </summary>
    private static rennotia.C2GS_Job_Speed_Req ReadC2GS_Job_Speed_Req(rennotia.C2GS_Job_Speed_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Speed_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.speed_Id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Speed_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_Id = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Speed_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.invite_Id = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Speed_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Speed_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// jobId is the single field-1 value, always written.
    /// </summary>
    private static void WriteC2GS_Job_Stop_Req(rennotia.C2GS_Job_Stop_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Job_Stop_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Job_Stop_Req), value.GetType());
        int jobId = value.jobId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
    }

    /// <summary>
    /// Field 1 goes to jobId through ReadInt32.
    /// </summary>
    private static rennotia.C2GS_Job_Stop_Req ReadC2GS_Job_Stop_Req(rennotia.C2GS_Job_Stop_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Stop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.jobId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Job_Stop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Job_Stop_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes companyId as a 64-bit varint in field 1 and isJoin as a boolean in field 2, both
    /// always. companyId 150 with isJoin true gives 08 96 01 10 01.
    /// </summary>
    private static void WriteC2GS_Join_Company_Req(rennotia.C2GS_Join_Company_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Join_Company_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Join_Company_Req), value.GetType());
        long companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
        bool isJoin = value.isJoin;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isJoin, writer);
    }

    /// <summary>
    /// Field 1 goes to companyId through ReadInt64, and field 2 to isJoin through ReadBoolean.
    /// </summary>
    private static rennotia.C2GS_Join_Company_Req ReadC2GS_Join_Company_Req(rennotia.C2GS_Join_Company_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Join_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Join_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isJoin = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Join_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Join_Company_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Login_Package_List_Req has no fields, so only the type check runs.
    /// </summary>
    private static void WriteC2GS_Login_Package_List_Req(rennotia.C2GS_Login_Package_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Login_Package_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Login_Package_List_Req), value.GetType());
    }

    /// <summary>
    /// Skip-only reader; the returned object is shaped by the value argument alone.
    /// </summary>
    private static rennotia.C2GS_Login_Package_List_Req ReadC2GS_Login_Package_List_Req(rennotia.C2GS_Login_Package_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Login_Package_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Login_Package_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// isReceive is the only field and is always written, so false is sent explicitly as 08 00.
    /// </summary>
    private static void WriteC2GS_Magazine_Issue_Reward_Req(rennotia.C2GS_Magazine_Issue_Reward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Magazine_Issue_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Magazine_Issue_Reward_Req), value.GetType());
        bool isReceive = value.isReceive;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isReceive, writer);
    }

    /// <summary>
    /// Field 1 goes to isReceive; a repeat overwrites it.
    /// </summary>
    private static rennotia.C2GS_Magazine_Issue_Reward_Req ReadC2GS_Magazine_Issue_Reward_Req(rennotia.C2GS_Magazine_Issue_Reward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Issue_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isReceive = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Issue_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Magazine_Issue_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The only GS2C type in this model. errorCode (1) and isMagazine (2) are always written,
    /// girlId (3), circulation (4) and rewardNum (5) only when nonzero, and isReceive (6) always.
    /// errorCode 0, isMagazine false, three zero counters and isReceive true give 08 00 10 00 30
    /// 01.
    /// </summary>
    private static void WriteGS2C_Magazine_Issue_Reward_Res(rennotia.GS2C_Magazine_Issue_Reward_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magazine_Issue_Reward_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Issue_Reward_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isMagazine = value.isMagazine;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isMagazine, writer);
        // Zero means absent for the three counters. A reader merging into an existing instance
        // therefore keeps its old girlId, circulation and rewardNum when the new values are zero.
        int number = value.girlId;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        number = value.circulation;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        number = value.rewardNum;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        // isReceive is written last and unconditionally, so every body ends with its field 6
        // entry, either 30 00 or 30 01.
        bool isReceive = value.isReceive;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isReceive, writer);
    }

    /// <summary>
    /// Six cases match the writer: booleans use ReadBoolean and the four integers use ReadInt32.
    /// </summary>
    private static rennotia.GS2C_Magazine_Issue_Reward_Res ReadGS2C_Magazine_Issue_Reward_Res(rennotia.GS2C_Magazine_Issue_Reward_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isMagazine = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.circulation = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardNum = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isReceive = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magazine_Issue_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// buyRoleId goes in field 1 as a 64-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Magazine_Shop_Buy_Req(rennotia.C2GS_Magazine_Shop_Buy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Magazine_Shop_Buy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Magazine_Shop_Buy_Req), value.GetType());
        long buyRoleId = value.buyRoleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(buyRoleId, writer);
    }

    /// <summary>
    /// Field 1 goes to buyRoleId through ReadInt64.
    /// </summary>
    private static rennotia.C2GS_Magazine_Shop_Buy_Req ReadC2GS_Magazine_Shop_Buy_Req(rennotia.C2GS_Magazine_Shop_Buy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyRoleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Magazine_Shop_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// isRefresh goes in field 1, always; true is 08 01 and false is 08 00.
    /// </summary>
    private static void WriteC2GS_Magazine_Shop_Req(rennotia.C2GS_Magazine_Shop_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Magazine_Shop_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Magazine_Shop_Req), value.GetType());
        bool isRefresh = value.isRefresh;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isRefresh, writer);
    }

    /// <summary>
    /// Field 1 goes to isRefresh.
    /// </summary>
    private static rennotia.C2GS_Magazine_Shop_Req ReadC2GS_Magazine_Shop_Req(rennotia.C2GS_Magazine_Shop_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Shop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isRefresh = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Magazine_Shop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Magazine_Shop_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Magic_Info_Req has no fields, so its body is empty.
    /// </summary>
    private static void WriteC2GS_Magic_Info_Req(rennotia.C2GS_Magic_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Magic_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Magic_Info_Req), value.GetType());
    }

    /// <summary>
    /// Consumes and ignores all fields; an empty body still yields an instance.
    /// </summary>
    private static rennotia.C2GS_Magic_Info_Req ReadC2GS_Magic_Info_Req(rennotia.C2GS_Magic_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Magic_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Magic_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Model_Daily_Ranking_Req writes nothing after the type guard.
    /// </summary>
    private static void WriteC2GS_Model_Daily_Ranking_Req(rennotia.C2GS_Model_Daily_Ranking_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Daily_Ranking_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Daily_Ranking_Req), value.GetType());
    }

    /// <summary>
    /// Skip-only reader; the return value is the passed instance or a newly registered one.
    /// </summary>
    private static rennotia.C2GS_Model_Daily_Ranking_Req ReadC2GS_Model_Daily_Ranking_Req(rennotia.C2GS_Model_Daily_Ranking_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Model_Daily_Ranking_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Daily_Ranking_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Thirteen fields in two groups. levelId, themeId, roungType and rolegirlId (1 to 4) are
    /// always written; the strings in 5, 6 and 8 are skipped when null or empty, and the numbers in
    /// 7 and 9 to 13 when zero. With only levelId 2 and themeId 3 set, the output is 08 02 10 03 18
    /// 00 20 00.
    /// </summary>
    private static void WriteC2GS_Model_Round_Challenge_Req(rennotia.C2GS_Model_Round_Challenge_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Round_Challenge_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Round_Challenge_Req), value.GetType());
        int levelId = value.levelId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(levelId, writer);
        int themeId = value.themeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeId, writer);
        // The number local serves roungType and is later reused for friendType and the three girl
        // values. rolegirlId is the only 64-bit value in the always-written group.
        int number = value.roungType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(number, writer);
        long rolegirlId = value.rolegirlId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(rolegirlId, writer);
        string text = value.friendName;
        // Empty strings are dropped, so "" and null arrive the same way: the field is absent and
        // the receiver keeps its prior value.
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.friendGirlName;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        int friendGirlId = value.friendGirlId;
        if(friendGirlId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(friendGirlId, writer);
        }

        text = value.friendCloth;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        number = value.friendType;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        // friendId is compared against 0L because it is a long. Field 10 has header 0x50, so
        // friendId 150 adds 50 96 01.
        long friendId = value.friendId;
        if(friendId != 0L) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt64(friendId, writer);
        }

        number = value.girlCharm;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        number = value.girlKnowledge;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }

        number = value.girlContacts;
        if(number != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
    }

    /// <summary>
    /// Thirteen cases, one per writer field: strings pass through the null guard, rolegirlId and
    /// friendId use ReadInt64, and the rest use ReadInt32.
    /// </summary>
    private static rennotia.C2GS_Model_Round_Challenge_Req ReadC2GS_Model_Round_Challenge_Req(rennotia.C2GS_Model_Round_Challenge_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.levelId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roungType = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 is read at 64-bit width, matching WriteInt64 on the writer side.
                value.rolegirlId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string friendName = reader.ReadString();
                if(friendName != null)
                    value.friendName = friendName;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string friendGirlName = reader.ReadString();
                if(friendGirlName != null)
                    value.friendGirlName = friendGirlName;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.friendGirlId = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string friendCloth = reader.ReadString();
                if(friendCloth != null)
                    value.friendCloth = friendCloth;
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.friendType = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.friendId = reader.ReadInt64();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlCharm = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlKnowledge = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlContacts = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Challenge_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Round_Challenge_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// levelId (1) and themeId (2) are both 32-bit and always written; levelId 2 with themeId 3
    /// gives 08 02 10 03.
    /// </summary>
    private static void WriteC2GS_Model_Round_Enter_Req(rennotia.C2GS_Model_Round_Enter_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Round_Enter_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Round_Enter_Req), value.GetType());
        int levelId = value.levelId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(levelId, writer);
        int themeId = value.themeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeId, writer);
    }

    /// <summary>
    /// Fields 1 and 2 go to levelId and themeId, the same pair that opens the challenge request.
    /// </summary>
    private static rennotia.C2GS_Model_Round_Enter_Req ReadC2GS_Model_Round_Enter_Req(rennotia.C2GS_Model_Round_Enter_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Enter_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.levelId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Enter_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Enter_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Round_Enter_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleGirlId goes in field 1 as a 64-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Model_Round_Invite_List_Req(rennotia.C2GS_Model_Round_Invite_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Round_Invite_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Round_Invite_List_Req), value.GetType());
        long roleGirlId = value.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleGirlId, writer);
    }

    /// <summary>
    /// Field 1 goes to roleGirlId through ReadInt64.
    /// </summary>
    private static rennotia.C2GS_Model_Round_Invite_List_Req ReadC2GS_Model_Round_Invite_List_Req(rennotia.C2GS_Model_Round_Invite_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Invite_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleGirlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Invite_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Round_Invite_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// C2GS_Model_Round_List_Req has no fields and serializes to zero bytes.
    /// </summary>
    private static void WriteC2GS_Model_Round_List_Req(rennotia.C2GS_Model_Round_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Round_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Round_List_Req), value.GetType());
    }

    /// <summary>
    /// Skips all input fields; the instance is not changed by them.
    /// </summary>
    private static rennotia.C2GS_Model_Round_List_Req ReadC2GS_Model_Round_List_Req(rennotia.C2GS_Model_Round_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Model_Round_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Round_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// typeId goes in field 1, always; typeId 1 gives 08 01.
    /// </summary>
    private static void WriteC2GS_Model_Round_Share_Req(rennotia.C2GS_Model_Round_Share_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Model_Round_Share_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Model_Round_Share_Req), value.GetType());
        int typeId = value.typeId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(typeId, writer);
    }

    /// <summary>
    /// Field 1 goes to typeId.
    /// </summary>
    private static rennotia.C2GS_Model_Round_Share_Req ReadC2GS_Model_Round_Share_Req(rennotia.C2GS_Model_Round_Share_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Share_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.typeId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Model_Round_Share_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Model_Round_Share_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// modifyType is always written in field 1, while content goes in field 2 only when it is
    /// neither null nor empty. Setting content to "" therefore sends no content field at all.
    /// </summary>
    private static void WriteC2GS_Modify_Company_Info_Req(rennotia.C2GS_Modify_Company_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Modify_Company_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Modify_Company_Info_Req), value.GetType());
        int modifyType = value.modifyType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(modifyType, writer);
        string content = value.content;
        // The != "" comparison is value equality on C# strings, so every zero-length string is
        // excluded, not only the literal instance.
        if(content != null && content != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to modifyType, and field 2 to content through the null guard.
    /// </summary>
    private static rennotia.C2GS_Modify_Company_Info_Req ReadC2GS_Modify_Company_Info_Req(rennotia.C2GS_Modify_Company_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Company_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.modifyType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Company_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string content = reader.ReadString();
                if(content != null)
                    value.content = content;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Company_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Modify_Company_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// identityType (1, 32-bit) and staffRoleId (2, 64-bit) are both always written.
    /// </summary>
    private static void WriteC2GS_Modify_Staff_Identity_Req(rennotia.C2GS_Modify_Staff_Identity_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Modify_Staff_Identity_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Modify_Staff_Identity_Req), value.GetType());
        int identityType = value.identityType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(identityType, writer);
        long staffRoleId = value.staffRoleId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(staffRoleId, writer);
    }

    /// <summary>
    /// Fields 1 and 2 go back to identityType and staffRoleId at their matching widths.
    /// </summary>
    private static rennotia.C2GS_Modify_Staff_Identity_Req ReadC2GS_Modify_Staff_Identity_Req(rennotia.C2GS_Modify_Staff_Identity_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Staff_Identity_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.identityType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Staff_Identity_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.staffRoleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Modify_Staff_Identity_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Modify_Staff_Identity_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// orderId goes in field 1 when it is not null; an empty string is written as 0A 00.
    /// </summary>
    private static void WriteC2GS_MyCard_AuthCode_Verification_Req(rennotia.C2GS_MyCard_AuthCode_Verification_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_MyCard_AuthCode_Verification_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_MyCard_AuthCode_Verification_Req), value.GetType());
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to orderId through the null guard.
    /// </summary>
    private static rennotia.C2GS_MyCard_AuthCode_Verification_Req ReadC2GS_MyCard_AuthCode_Verification_Req(rennotia.C2GS_MyCard_AuthCode_Verification_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_MyCard_AuthCode_Verification_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_MyCard_AuthCode_Verification_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_MyCard_AuthCode_Verification_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// nearSearch is always written as field 1, and targetName as field 2 only when it is
    /// non-empty. nearSearch true with a null targetName gives 08 01.
    /// </summary>
    private static void WriteC2GS_Nearby_Friend_List_Req(rennotia.C2GS_Nearby_Friend_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Nearby_Friend_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Nearby_Friend_List_Req), value.GetType());
        bool nearSearch = value.nearSearch;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(nearSearch, writer);
        string targetName = value.targetName;
        if(targetName != null && targetName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(targetName, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to nearSearch and field 2 to targetName.
    /// </summary>
    private static rennotia.C2GS_Nearby_Friend_List_Req ReadC2GS_Nearby_Friend_List_Req(rennotia.C2GS_Nearby_Friend_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Nearby_Friend_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nearSearch = reader.ReadBoolean();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Nearby_Friend_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string targetName = reader.ReadString();
                if(targetName != null)
                    value.targetName = targetName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Nearby_Friend_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Nearby_Friend_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Uses fields 1, 3, 4 and 5, and writes no field 2. targetId and flashId are always sent,
    /// message only when it is not null, and isFirstChat only when it is true, so false is
    /// expressed by absence.
    /// </summary>
    private static void WriteC2GS_Notify_Add_Req(rennotia.C2GS_Notify_Add_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Add_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Add_Req), value.GetType());
        long targetId = value.targetId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetId, writer);
        string message = value.message;
        if(message != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }

        int flashId = value.flashId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(flashId, writer);
        bool isFirstChat = value.isFirstChat;
        // A false isFirstChat produces no bytes, and the receiver's property keeps the value its
        // instance started with.
        if(isFirstChat) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isFirstChat, writer);
        }
    }

    /// <summary>
    /// Cases 1, 3, 4 and 5 match the writer. A field 2 from any sender falls to the default branch
    /// and is skipped.
    /// </summary>
    private static rennotia.C2GS_Notify_Add_Req ReadC2GS_Notify_Add_Req(rennotia.C2GS_Notify_Add_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string message = reader.ReadString();
                if(message != null)
                    value.message = message;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.flashId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isFirstChat = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Add_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes each chatId element as its own field 1 entry, without packing, so [5, 300] yields 08
    /// 05 08 AC 02. A null list writes nothing, and so does an empty one.
    /// </summary>
    private static void WriteC2GS_Notify_Del_Req(rennotia.C2GS_Notify_Del_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Del_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Del_Req), value.GetType());
        List<long> chatIds = value.chatId;
        if(chatIds != null) {
            // Element order is kept on the wire, and duplicate ids are written as separate
            // entries.
            foreach(long chatId in chatIds) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(chatId, writer);
            }
        }
    }

    /// <summary>
    /// Accepts both encodings of the repeated field 1: separate varint entries, or one
    /// length-delimited packed block. Unknown fields are skipped as usual.
    /// </summary>
    private static rennotia.C2GS_Notify_Del_Req ReadC2GS_Notify_Del_Req(rennotia.C2GS_Notify_Del_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Del_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Appends go to the list the instance already holds, so several runs of field 1
                // accumulate instead of replacing each other.
                List<long> list = value.chatId;
                if(list == null)
                    list = new List<long>();
                // A wire type other than String means unpacked varints: read this one, then keep
                // reading while the next header has the same field number.
                if(reader.WireType != WireType.String) {
                    // Saves the field number because TryReadFieldHeader needs it to decide whether
                    // the next header continues this run.
                    int fieldNumber = reader.FieldNumber;

                    // For 08 05 08 AC 02 this reads 5, sees another field 1 header, reads 300, and
                    // stops at a different header or at the end. TryReadFieldHeader leaves a
                    // header that does not match for the outer loop.
                    do {
                        list.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // The String wire type means packed: a length followed by back-to-back
                    // varints, for example 0A 03 05 AC 02 for [5, 300]. StartSubItem confines
                    // reading to that length.
                    SubItemToken token = ProtoReader.StartSubItem(reader);

                    // HasSubValue reports whether bytes remain in the packed block, and each one
                    // found is read as a 64-bit varint.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        list.Add(reader.ReadInt64());
                    }

                    // EndSubItem closes the length-limited region, so the outer loop resumes right
                    // after the block.
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Del_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Del_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId goes in field 1 as a 64-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Notify_Del_Role_Req(rennotia.C2GS_Notify_Del_Role_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Del_Role_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Del_Role_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Field 1 goes to roleId through ReadInt64.
    /// </summary>
    private static rennotia.C2GS_Notify_Del_Role_Req ReadC2GS_Notify_Del_Role_Req(rennotia.C2GS_Notify_Del_Role_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Del_Role_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Del_Role_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Del_Role_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// chatType goes in field 1 as a 32-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Notify_Get_Cache_Req(rennotia.C2GS_Notify_Get_Cache_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Get_Cache_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Get_Cache_Req), value.GetType());
        int chatType = value.chatType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chatType, writer);
    }

    /// <summary>
    /// Field 1 goes to chatType.
    /// </summary>
    private static rennotia.C2GS_Notify_Get_Cache_Req ReadC2GS_Notify_Get_Cache_Req(rennotia.C2GS_Notify_Get_Cache_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Get_Cache_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.chatType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Get_Cache_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Get_Cache_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// targetId goes in field 1 as a 64-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Notify_Get_Cache_Target_Req(rennotia.C2GS_Notify_Get_Cache_Target_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Get_Cache_Target_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Get_Cache_Target_Req), value.GetType());
        long targetId = value.targetId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetId, writer);
    }

    /// <summary>
    /// Field 1 goes to targetId through ReadInt64.
    /// </summary>
    private static rennotia.C2GS_Notify_Get_Cache_Target_Req ReadC2GS_Notify_Get_Cache_Target_Req(rennotia.C2GS_Notify_Get_Cache_Target_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Get_Cache_Target_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Get_Cache_Target_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Get_Cache_Target_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// targetId comes first in field 1, always, followed by each chatId as its own field 2 entry
    /// with header 0x10. targetId 1 with chatId [5, 300] gives 08 01 10 05 10 AC 02.
    /// </summary>
    private static void WriteC2GS_Notify_Read_Req(rennotia.C2GS_Notify_Read_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Notify_Read_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Read_Req), value.GetType());
        long targetId = value.targetId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetId, writer);
        // A null or empty chatId list leaves only the targetId entry in the output.
        List<long> chatIds = value.chatId;
        if(chatIds != null) {
            foreach(long chatId in chatIds) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(chatId, writer);
            }
        }
    }

    /// <summary>
    /// Handles the list the same two ways as the delete request, here on field 2; a packed block
    /// arrives as 12 03 05 AC 02 for [5, 300].
    /// </summary>
    private static rennotia.C2GS_Notify_Read_Req ReadC2GS_Notify_Read_Req(rennotia.C2GS_Notify_Read_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Read_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Read_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                List<long> list = value.chatId;
                if(list == null)
                    list = new List<long>();
                // Unpacked branch; the saved field number here is 2, so the run continues only
                // across field 2 headers.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;

                    do {
                        list.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // Packed branch, confined to the block's declared length and closed by
                    // EndSubItem.
                    SubItemToken token = ProtoReader.StartSubItem(reader);

                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        list.Add(reader.ReadInt64());
                    }

                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Notify_Read_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Notify_Read_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId goes in field 1 as a 64-bit varint, always.
    /// </summary>
    private static void WriteC2GS_Package_Login_Check_Req(rennotia.C2GS_Package_Login_Check_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Package_Login_Check_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Package_Login_Check_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Field 1 goes to roleId.
    /// </summary>
    private static rennotia.C2GS_Package_Login_Check_Req ReadC2GS_Package_Login_Check_Req(rennotia.C2GS_Package_Login_Check_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Package_Login_Check_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Package_Login_Check_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Package_Login_Check_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// goodId (1) is always written; channel (2) when it is not null; remark (3) and publishChannel
    /// (4) only when they are neither null nor empty. goodId 3 with channel "" and the rest null
    /// gives 08 03 12 00.
    /// </summary>
    private static void WriteC2GS_Pay_Add_Order_Req(rennotia.C2GS_Pay_Add_Order_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Add_Order_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Add_Order_Req), value.GetType());
        long goodId = value.goodId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(goodId, writer);
        string text = value.channel;
        // channel uses the null-only test, so an empty channel is still sent as a zero-length
        // field, unlike remark and publishChannel.
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.remark;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.publishChannel;
        if(text != null && text != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
    }

    /// <summary>
    /// Four cases map back to goodId and the three strings; only goodId is numeric and it is read
    /// with ReadInt64.
    /// </summary>
    private static rennotia.C2GS_Pay_Add_Order_Req ReadC2GS_Pay_Add_Order_Req(rennotia.C2GS_Pay_Add_Order_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Add_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.goodId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Add_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string channel = reader.ReadString();
                if(channel != null)
                    value.channel = channel;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Add_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string remark = reader.ReadString();
                if(remark != null)
                    value.remark = remark;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Add_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string publishChannel = reader.ReadString();
                if(publishChannel != null)
                    value.publishChannel = publishChannel;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Add_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Add_Order_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// type goes in field 1, always.
    /// </summary>
    private static void WriteC2GS_Pay_Card_Month_Req(rennotia.C2GS_Pay_Card_Month_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Card_Month_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Card_Month_Req), value.GetType());
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
    }

    /// <summary>
    /// Field 1 goes to type.
    /// </summary>
    private static rennotia.C2GS_Pay_Card_Month_Req ReadC2GS_Pay_Card_Month_Req(rennotia.C2GS_Pay_Card_Month_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Card_Month_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Card_Month_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Card_Month_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// orderId goes in field 1 when it is not null.
    /// </summary>
    private static void WriteC2GS_Pay_Confirm_Notify_Req(rennotia.C2GS_Pay_Confirm_Notify_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Confirm_Notify_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Confirm_Notify_Req), value.GetType());
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to orderId.
    /// </summary>
    private static rennotia.C2GS_Pay_Confirm_Notify_Req ReadC2GS_Pay_Confirm_Notify_Req(rennotia.C2GS_Pay_Confirm_Notify_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Confirm_Notify_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Confirm_Notify_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Confirm_Notify_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// orderId (1), appOrderId (2) and receipt0 to receipt9 (4 to 13) are each written when not
    /// null, and field 3 is not used. Each receiptN goes to field N + 4.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Appstore_Receipt_Status_Req(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req), value.GetType());
        string text = value.orderId;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.appOrderId;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        // receipt0 starts at field 4, and the headers run from 0x22 for field 4 up to 0x6A for
        // field 13.
        text = value.receipt0;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt1;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt2;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt3;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt4;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt5;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt6;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt7;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt8;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }

        text = value.receipt9;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
    }

    /// <summary>
    /// Twelve string cases cover fields 1, 2 and 4 to 13. A field 3 from any sender is skipped, and
    /// each receiptN is restored from field N + 4.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req ReadC2GS_Pay_Get_Appstore_Receipt_Status_Req(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string appOrderId = reader.ReadString();
                if(appOrderId != null)
                    value.appOrderId = appOrderId;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 maps to receipt0; the following cases step the field and the index up
                // together.
                string receipt0 = reader.ReadString();
                if(receipt0 != null)
                    value.receipt0 = receipt0;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt1 = reader.ReadString();
                if(receipt1 != null)
                    value.receipt1 = receipt1;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt2 = reader.ReadString();
                if(receipt2 != null)
                    value.receipt2 = receipt2;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt3 = reader.ReadString();
                if(receipt3 != null)
                    value.receipt3 = receipt3;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt4 = reader.ReadString();
                if(receipt4 != null)
                    value.receipt4 = receipt4;
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt5 = reader.ReadString();
                if(receipt5 != null)
                    value.receipt5 = receipt5;
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt6 = reader.ReadString();
                if(receipt6 != null)
                    value.receipt6 = receipt6;
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt7 = reader.ReadString();
                if(receipt7 != null)
                    value.receipt7 = receipt7;
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt8 = reader.ReadString();
                if(receipt8 != null)
                    value.receipt8 = receipt8;
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt9 = reader.ReadString();
                if(receipt9 != null)
                    value.receipt9 = receipt9;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// orderId goes in field 1 when it is not null.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Dordano_Status_Req(rennotia.C2GS_Pay_Get_Dordano_Status_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Get_Dordano_Status_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Dordano_Status_Req), value.GetType());
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to orderId.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Dordano_Status_Req ReadC2GS_Pay_Get_Dordano_Status_Req(rennotia.C2GS_Pay_Get_Dordano_Status_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Dordano_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Dordano_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Get_Dordano_Status_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// channelId goes in field 1 when it is not null; "" is sent as 0A 00.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Goods_Req(rennotia.C2GS_Pay_Get_Goods_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Get_Goods_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Goods_Req), value.GetType());
        string channelId = value.channelId;
        if(channelId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
    }

    /// <summary>
    /// Field 1 goes to channelId.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Goods_Req ReadC2GS_Pay_Get_Goods_Req(rennotia.C2GS_Pay_Get_Goods_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string channelId = reader.ReadString();
                if(channelId != null)
                    value.channelId = channelId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Pay_Get_Goods_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Returns the index of the exact type in knownTypes, or -1 when it is absent. A subclass of a
    /// listed type is not found, because Type equality is exact. The base TypeModel uses this
    /// result as the key it later passes to Serialize and Deserialize.
    /// </summary>
    protected override int GetKeyImpl(Type type) {
        return Array.IndexOf(this.knownTypes, type);
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl: case n casts value to the type at knownTypes[n] and
    /// calls that type's writer. A key outside 0 to 70 matches no case, and nothing is written.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest) {
        switch(key) {
        case 0:
            // A value of an unrelated type fails at this cast with InvalidCastException. A
            // subclass passes the cast and is then rejected by the writer's exact-type check.
            WriteC2GS_Friend_AddMessage_List_Req((rennotia.C2GS_Friend_AddMessage_List_Req)value, dest);
            break;
        case 1:
            WriteC2GS_Friend_Chat_Req((rennotia.C2GS_Friend_Chat_Req)value, dest);
            break;
        case 2:
            WriteC2GS_Friend_Give_Energy_Req((rennotia.C2GS_Friend_Give_Energy_Req)value, dest);
            break;
        case 3:
            WriteC2GS_Friend_List_Req((rennotia.C2GS_Friend_List_Req)value, dest);
            break;
        case 4:
            WriteC2GS_Friend_Message_Operate_Req((rennotia.C2GS_Friend_Message_Operate_Req)value, dest);
            break;
        case 5:
            WriteC2GS_Get_Apply_Company_List_Req((rennotia.C2GS_Get_Apply_Company_List_Req)value, dest);
            break;
        case 6:
            WriteC2GS_Get_Chat_List_Req((rennotia.C2GS_Get_Chat_List_Req)value, dest);
            break;
        case 7:
            WriteC2GS_Get_Company_Apply_Req((rennotia.C2GS_Get_Company_Apply_Req)value, dest);
            break;
        case 8:
            WriteC2GS_Get_Company_List_Req((rennotia.C2GS_Get_Company_List_Req)value, dest);
            break;
        case 9:
            WriteC2GS_Get_Company_Staff_Req((rennotia.C2GS_Get_Company_Staff_Req)value, dest);
            break;
        case 10:
            WriteC2GS_Get_Email_Attachment_Req((rennotia.C2GS_Get_Email_Attachment_Req)value, dest);
            break;
        case 11:
            WriteC2GS_Get_GirlDating_Spend_Req((rennotia.C2GS_Get_GirlDating_Spend_Req)value, dest);
            break;
        case 12:
            WriteC2GS_Get_Push_Req((rennotia.C2GS_Get_Push_Req)value, dest);
            break;
        case 13:
            WriteC2GS_Get_RedeemLst_Req((rennotia.C2GS_Get_RedeemLst_Req)value, dest);
            break;
        case 14:
            WriteC2GS_Get_Skill_Req((rennotia.C2GS_Get_Skill_Req)value, dest);
            break;
        case 15:
            WriteC2GS_GirlDating_Spend_Req((rennotia.C2GS_GirlDating_Spend_Req)value, dest);
            break;
        case 16:
            WriteC2GS_Girl_Dating_Dial_Req((rennotia.C2GS_Girl_Dating_Dial_Req)value, dest);
            break;
        case 17:
            WriteC2GS_Girl_Dating_List_Req((rennotia.C2GS_Girl_Dating_List_Req)value, dest);
            break;
        case 18:
            WriteC2GS_Girl_Dating_Start_Req((rennotia.C2GS_Girl_Dating_Start_Req)value, dest);
            break;
        case 19:
            WriteC2GS_Girl_Task_Req((rennotia.C2GS_Girl_Task_Req)value, dest);
            break;
        case 20:
            WriteC2GS_GM_Send_Email_Req((rennotia.C2GS_GM_Send_Email_Req)value, dest);
            break;
        case 21:
            WriteC2GS_Grant_GetMoney_Req((rennotia.C2GS_Grant_GetMoney_Req)value, dest);
            break;
        case 22:
            WriteC2GS_Grant_GetOil_Req((rennotia.C2GS_Grant_GetOil_Req)value, dest);
            break;
        case 23:
            WriteC2GS_Grant_ReceiveMoney_Req((rennotia.C2GS_Grant_ReceiveMoney_Req)value, dest);
            break;
        case 24:
            WriteC2GS_Grant_ReceiveOil_Req((rennotia.C2GS_Grant_ReceiveOil_Req)value, dest);
            break;
        case 25:
            WriteC2GS_Heartbeat_Req((rennotia.C2GS_Heartbeat_Req)value, dest);
            break;
        case 26:
            WriteC2GS_Industry_Choice_Req((rennotia.C2GS_Industry_Choice_Req)value, dest);
            break;
        case 27:
            WriteC2GS_Information_Req((rennotia.C2GS_Information_Req)value, dest);
            break;
        case 28:
            WriteC2GS_Ingot_Exchange_Exchange_Req((rennotia.C2GS_Ingot_Exchange_Exchange_Req)value, dest);
            break;
        case 29:
            WriteC2GS_Ingot_Exchange_Get_Exchange_Info_Req((rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req)value, dest);
            break;
        case 30:
            WriteC2GS_Ingot_Exchange_Is_Exchange_Req((rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req)value, dest);
            break;
        case 31:
            WriteC2GS_ItemMall_Buy_Req((rennotia.C2GS_ItemMall_Buy_Req)value, dest);
            break;
        case 32:
            WriteC2GS_ItemMall_Get_Goods_Req((rennotia.C2GS_ItemMall_Get_Goods_Req)value, dest);
            break;
        case 33:
            WriteC2GS_Job_Choice_Req((rennotia.C2GS_Job_Choice_Req)value, dest);
            break;
        case 34:
            WriteC2GS_Job_Get_Palyer_Req((rennotia.C2GS_Job_Get_Palyer_Req)value, dest);
            break;
        case 35:
            WriteC2GS_Job_Invite_Req((rennotia.C2GS_Job_Invite_Req)value, dest);
            break;
        case 36:
            WriteC2GS_Job_Refresh_Req((rennotia.C2GS_Job_Refresh_Req)value, dest);
            break;
        case 37:
            WriteC2GS_Job_Req((rennotia.C2GS_Job_Req)value, dest);
            break;
        case 38:
            WriteC2GS_Job_Salary_Req((rennotia.C2GS_Job_Salary_Req)value, dest);
            break;
        case 39:
            WriteC2GS_Job_Speed_Req((rennotia.C2GS_Job_Speed_Req)value, dest);
            break;
        case 40:
            WriteC2GS_Job_Stop_Req((rennotia.C2GS_Job_Stop_Req)value, dest);
            break;
        case 41:
            WriteC2GS_Join_Company_Req((rennotia.C2GS_Join_Company_Req)value, dest);
            break;
        case 42:
            WriteC2GS_Login_Package_List_Req((rennotia.C2GS_Login_Package_List_Req)value, dest);
            break;
        case 43:
            WriteC2GS_Magazine_Issue_Reward_Req((rennotia.C2GS_Magazine_Issue_Reward_Req)value, dest);
            break;
        case 44:
            // Key 44 is the GS2C type, and it is dispatched the same way as the requests around
            // it.
            WriteGS2C_Magazine_Issue_Reward_Res((rennotia.GS2C_Magazine_Issue_Reward_Res)value, dest);
            break;
        case 45:
            WriteC2GS_Magazine_Shop_Buy_Req((rennotia.C2GS_Magazine_Shop_Buy_Req)value, dest);
            break;
        case 46:
            WriteC2GS_Magazine_Shop_Req((rennotia.C2GS_Magazine_Shop_Req)value, dest);
            break;
        case 47:
            WriteC2GS_Magic_Info_Req((rennotia.C2GS_Magic_Info_Req)value, dest);
            break;
        case 48:
            WriteC2GS_Model_Daily_Ranking_Req((rennotia.C2GS_Model_Daily_Ranking_Req)value, dest);
            break;
        case 49:
            WriteC2GS_Model_Round_Challenge_Req((rennotia.C2GS_Model_Round_Challenge_Req)value, dest);
            break;
        case 50:
            WriteC2GS_Model_Round_Enter_Req((rennotia.C2GS_Model_Round_Enter_Req)value, dest);
            break;
        case 51:
            WriteC2GS_Model_Round_Invite_List_Req((rennotia.C2GS_Model_Round_Invite_List_Req)value, dest);
            break;
        case 52:
            WriteC2GS_Model_Round_List_Req((rennotia.C2GS_Model_Round_List_Req)value, dest);
            break;
        case 53:
            WriteC2GS_Model_Round_Share_Req((rennotia.C2GS_Model_Round_Share_Req)value, dest);
            break;
        case 54:
            WriteC2GS_Modify_Company_Info_Req((rennotia.C2GS_Modify_Company_Info_Req)value, dest);
            break;
        case 55:
            WriteC2GS_Modify_Staff_Identity_Req((rennotia.C2GS_Modify_Staff_Identity_Req)value, dest);
            break;
        case 56:
            WriteC2GS_MyCard_AuthCode_Verification_Req((rennotia.C2GS_MyCard_AuthCode_Verification_Req)value, dest);
            break;
        case 57:
            WriteC2GS_Nearby_Friend_List_Req((rennotia.C2GS_Nearby_Friend_List_Req)value, dest);
            break;
        case 58:
            WriteC2GS_Notify_Add_Req((rennotia.C2GS_Notify_Add_Req)value, dest);
            break;
        case 59:
            WriteC2GS_Notify_Del_Req((rennotia.C2GS_Notify_Del_Req)value, dest);
            break;
        case 60:
            WriteC2GS_Notify_Del_Role_Req((rennotia.C2GS_Notify_Del_Role_Req)value, dest);
            break;
        case 61:
            WriteC2GS_Notify_Get_Cache_Req((rennotia.C2GS_Notify_Get_Cache_Req)value, dest);
            break;
        case 62:
            WriteC2GS_Notify_Get_Cache_Target_Req((rennotia.C2GS_Notify_Get_Cache_Target_Req)value, dest);
            break;
        case 63:
            WriteC2GS_Notify_Read_Req((rennotia.C2GS_Notify_Read_Req)value, dest);
            break;
        case 64:
            WriteC2GS_Package_Login_Check_Req((rennotia.C2GS_Package_Login_Check_Req)value, dest);
            break;
        case 65:
            WriteC2GS_Pay_Add_Order_Req((rennotia.C2GS_Pay_Add_Order_Req)value, dest);
            break;
        case 66:
            WriteC2GS_Pay_Card_Month_Req((rennotia.C2GS_Pay_Card_Month_Req)value, dest);
            break;
        case 67:
            WriteC2GS_Pay_Confirm_Notify_Req((rennotia.C2GS_Pay_Confirm_Notify_Req)value, dest);
            break;
        case 68:
            WriteC2GS_Pay_Get_Appstore_Receipt_Status_Req((rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req)value, dest);
            break;
        case 69:
            WriteC2GS_Pay_Get_Dordano_Status_Req((rennotia.C2GS_Pay_Get_Dordano_Status_Req)value, dest);
            break;
        case 70:
            WriteC2GS_Pay_Get_Goods_Req((rennotia.C2GS_Pay_Get_Goods_Req)value, dest);
            break;
        }

    }

    /// <summary>
    /// Mirrors Serialize: case n casts value to knownTypes[n] and returns the reader's result. That
    /// result is value itself when it was non-null, and a new instance otherwise; a null value
    /// passes every cast.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        switch(key) {
        case 0:
            // Passing an existing instance merges the stream's fields into it instead of replacing
            // it.
            return ReadC2GS_Friend_AddMessage_List_Req((rennotia.C2GS_Friend_AddMessage_List_Req)value, source);
        case 1:
            return ReadC2GS_Friend_Chat_Req((rennotia.C2GS_Friend_Chat_Req)value, source);
        case 2:
            return ReadC2GS_Friend_Give_Energy_Req((rennotia.C2GS_Friend_Give_Energy_Req)value, source);
        case 3:
            return ReadC2GS_Friend_List_Req((rennotia.C2GS_Friend_List_Req)value, source);
        case 4:
            return ReadC2GS_Friend_Message_Operate_Req((rennotia.C2GS_Friend_Message_Operate_Req)value, source);
        case 5:
            return ReadC2GS_Get_Apply_Company_List_Req((rennotia.C2GS_Get_Apply_Company_List_Req)value, source);
        case 6:
            return ReadC2GS_Get_Chat_List_Req((rennotia.C2GS_Get_Chat_List_Req)value, source);
        case 7:
            return ReadC2GS_Get_Company_Apply_Req((rennotia.C2GS_Get_Company_Apply_Req)value, source);
        case 8:
            return ReadC2GS_Get_Company_List_Req((rennotia.C2GS_Get_Company_List_Req)value, source);
        case 9:
            return ReadC2GS_Get_Company_Staff_Req((rennotia.C2GS_Get_Company_Staff_Req)value, source);
        case 10:
            return ReadC2GS_Get_Email_Attachment_Req((rennotia.C2GS_Get_Email_Attachment_Req)value, source);
        case 11:
            return ReadC2GS_Get_GirlDating_Spend_Req((rennotia.C2GS_Get_GirlDating_Spend_Req)value, source);
        case 12:
            return ReadC2GS_Get_Push_Req((rennotia.C2GS_Get_Push_Req)value, source);
        case 13:
            return ReadC2GS_Get_RedeemLst_Req((rennotia.C2GS_Get_RedeemLst_Req)value, source);
        case 14:
            return ReadC2GS_Get_Skill_Req((rennotia.C2GS_Get_Skill_Req)value, source);
        case 15:
            return ReadC2GS_GirlDating_Spend_Req((rennotia.C2GS_GirlDating_Spend_Req)value, source);
        case 16:
            return ReadC2GS_Girl_Dating_Dial_Req((rennotia.C2GS_Girl_Dating_Dial_Req)value, source);
        case 17:
            return ReadC2GS_Girl_Dating_List_Req((rennotia.C2GS_Girl_Dating_List_Req)value, source);
        case 18:
            return ReadC2GS_Girl_Dating_Start_Req((rennotia.C2GS_Girl_Dating_Start_Req)value, source);
        case 19:
            return ReadC2GS_Girl_Task_Req((rennotia.C2GS_Girl_Task_Req)value, source);
        case 20:
            return ReadC2GS_GM_Send_Email_Req((rennotia.C2GS_GM_Send_Email_Req)value, source);
        case 21:
            return ReadC2GS_Grant_GetMoney_Req((rennotia.C2GS_Grant_GetMoney_Req)value, source);
        case 22:
            return ReadC2GS_Grant_GetOil_Req((rennotia.C2GS_Grant_GetOil_Req)value, source);
        case 23:
            return ReadC2GS_Grant_ReceiveMoney_Req((rennotia.C2GS_Grant_ReceiveMoney_Req)value, source);
        case 24:
            return ReadC2GS_Grant_ReceiveOil_Req((rennotia.C2GS_Grant_ReceiveOil_Req)value, source);
        case 25:
            return ReadC2GS_Heartbeat_Req((rennotia.C2GS_Heartbeat_Req)value, source);
        case 26:
            return ReadC2GS_Industry_Choice_Req((rennotia.C2GS_Industry_Choice_Req)value, source);
        case 27:
            return ReadC2GS_Information_Req((rennotia.C2GS_Information_Req)value, source);
        case 28:
            return ReadC2GS_Ingot_Exchange_Exchange_Req((rennotia.C2GS_Ingot_Exchange_Exchange_Req)value, source);
        case 29:
            return ReadC2GS_Ingot_Exchange_Get_Exchange_Info_Req((rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req)value, source);
        case 30:
            return ReadC2GS_Ingot_Exchange_Is_Exchange_Req((rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req)value, source);
        case 31:
            return ReadC2GS_ItemMall_Buy_Req((rennotia.C2GS_ItemMall_Buy_Req)value, source);
        case 32:
            return ReadC2GS_ItemMall_Get_Goods_Req((rennotia.C2GS_ItemMall_Get_Goods_Req)value, source);
        case 33:
            return ReadC2GS_Job_Choice_Req((rennotia.C2GS_Job_Choice_Req)value, source);
        case 34:
            return ReadC2GS_Job_Get_Palyer_Req((rennotia.C2GS_Job_Get_Palyer_Req)value, source);
        case 35:
            return ReadC2GS_Job_Invite_Req((rennotia.C2GS_Job_Invite_Req)value, source);
        case 36:
            return ReadC2GS_Job_Refresh_Req((rennotia.C2GS_Job_Refresh_Req)value, source);
        case 37:
            return ReadC2GS_Job_Req((rennotia.C2GS_Job_Req)value, source);
        case 38:
            return ReadC2GS_Job_Salary_Req((rennotia.C2GS_Job_Salary_Req)value, source);
        case 39:
            return ReadC2GS_Job_Speed_Req((rennotia.C2GS_Job_Speed_Req)value, source);
        case 40:
            return ReadC2GS_Job_Stop_Req((rennotia.C2GS_Job_Stop_Req)value, source);
        case 41:
            return ReadC2GS_Join_Company_Req((rennotia.C2GS_Join_Company_Req)value, source);
        case 42:
            return ReadC2GS_Login_Package_List_Req((rennotia.C2GS_Login_Package_List_Req)value, source);
        case 43:
            return ReadC2GS_Magazine_Issue_Reward_Req((rennotia.C2GS_Magazine_Issue_Reward_Req)value, source);
        case 44:
            return ReadGS2C_Magazine_Issue_Reward_Res((rennotia.GS2C_Magazine_Issue_Reward_Res)value, source);
        case 45:
            return ReadC2GS_Magazine_Shop_Buy_Req((rennotia.C2GS_Magazine_Shop_Buy_Req)value, source);
        case 46:
            return ReadC2GS_Magazine_Shop_Req((rennotia.C2GS_Magazine_Shop_Req)value, source);
        case 47:
            return ReadC2GS_Magic_Info_Req((rennotia.C2GS_Magic_Info_Req)value, source);
        case 48:
            return ReadC2GS_Model_Daily_Ranking_Req((rennotia.C2GS_Model_Daily_Ranking_Req)value, source);
        case 49:
            return ReadC2GS_Model_Round_Challenge_Req((rennotia.C2GS_Model_Round_Challenge_Req)value, source);
        case 50:
            return ReadC2GS_Model_Round_Enter_Req((rennotia.C2GS_Model_Round_Enter_Req)value, source);
        case 51:
            return ReadC2GS_Model_Round_Invite_List_Req((rennotia.C2GS_Model_Round_Invite_List_Req)value, source);
        case 52:
            return ReadC2GS_Model_Round_List_Req((rennotia.C2GS_Model_Round_List_Req)value, source);
        case 53:
            return ReadC2GS_Model_Round_Share_Req((rennotia.C2GS_Model_Round_Share_Req)value, source);
        case 54:
            return ReadC2GS_Modify_Company_Info_Req((rennotia.C2GS_Modify_Company_Info_Req)value, source);
        case 55:
            return ReadC2GS_Modify_Staff_Identity_Req((rennotia.C2GS_Modify_Staff_Identity_Req)value, source);
        case 56:
            return ReadC2GS_MyCard_AuthCode_Verification_Req((rennotia.C2GS_MyCard_AuthCode_Verification_Req)value, source);
        case 57:
            return ReadC2GS_Nearby_Friend_List_Req((rennotia.C2GS_Nearby_Friend_List_Req)value, source);
        case 58:
            return ReadC2GS_Notify_Add_Req((rennotia.C2GS_Notify_Add_Req)value, source);
        case 59:
            return ReadC2GS_Notify_Del_Req((rennotia.C2GS_Notify_Del_Req)value, source);
        case 60:
            return ReadC2GS_Notify_Del_Role_Req((rennotia.C2GS_Notify_Del_Role_Req)value, source);
        case 61:
            return ReadC2GS_Notify_Get_Cache_Req((rennotia.C2GS_Notify_Get_Cache_Req)value, source);
        case 62:
            return ReadC2GS_Notify_Get_Cache_Target_Req((rennotia.C2GS_Notify_Get_Cache_Target_Req)value, source);
        case 63:
            return ReadC2GS_Notify_Read_Req((rennotia.C2GS_Notify_Read_Req)value, source);
        case 64:
            return ReadC2GS_Package_Login_Check_Req((rennotia.C2GS_Package_Login_Check_Req)value, source);
        case 65:
            return ReadC2GS_Pay_Add_Order_Req((rennotia.C2GS_Pay_Add_Order_Req)value, source);
        case 66:
            return ReadC2GS_Pay_Card_Month_Req((rennotia.C2GS_Pay_Card_Month_Req)value, source);
        case 67:
            return ReadC2GS_Pay_Confirm_Notify_Req((rennotia.C2GS_Pay_Confirm_Notify_Req)value, source);
        case 68:
            return ReadC2GS_Pay_Get_Appstore_Receipt_Status_Req((rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req)value, source);
        case 69:
            return ReadC2GS_Pay_Get_Dordano_Status_Req((rennotia.C2GS_Pay_Get_Dordano_Status_Req)value, source);
        case 70:
            return ReadC2GS_Pay_Get_Goods_Req((rennotia.C2GS_Pay_Get_Goods_Req)value, source);
        // A key outside 0 to 70 returns null without reading any input.
        default:
            return null;
        }
    }

    /// <summary>
    /// Builds the key table once. The field is readonly and the array is not modified afterwards,
    /// so keys stay stable for the instance's lifetime.
    /// </summary>
    public MySerialize3() {
        // Index i of this array must name the type handled by case i in both switches. For
        // example, C2GS_Heartbeat_Req sits at index 25 and is case 25 in Serialize and
        // Deserialize.
        this.knownTypes = new Type[]{typeof(rennotia.C2GS_Friend_AddMessage_List_Req), typeof(rennotia.C2GS_Friend_Chat_Req), typeof(rennotia.C2GS_Friend_Give_Energy_Req), typeof(rennotia.C2GS_Friend_List_Req), typeof(rennotia.C2GS_Friend_Message_Operate_Req), typeof(rennotia.C2GS_Get_Apply_Company_List_Req), typeof(rennotia.C2GS_Get_Chat_List_Req), typeof(rennotia.C2GS_Get_Company_Apply_Req), typeof(rennotia.C2GS_Get_Company_List_Req), typeof(rennotia.C2GS_Get_Company_Staff_Req), typeof(rennotia.C2GS_Get_Email_Attachment_Req), typeof(rennotia.C2GS_Get_GirlDating_Spend_Req), typeof(rennotia.C2GS_Get_Push_Req), typeof(rennotia.C2GS_Get_RedeemLst_Req), typeof(rennotia.C2GS_Get_Skill_Req), typeof(rennotia.C2GS_GirlDating_Spend_Req), typeof(rennotia.C2GS_Girl_Dating_Dial_Req), typeof(rennotia.C2GS_Girl_Dating_List_Req), typeof(rennotia.C2GS_Girl_Dating_Start_Req), typeof(rennotia.C2GS_Girl_Task_Req), typeof(rennotia.C2GS_GM_Send_Email_Req), typeof(rennotia.C2GS_Grant_GetMoney_Req), typeof(rennotia.C2GS_Grant_GetOil_Req), typeof(rennotia.C2GS_Grant_ReceiveMoney_Req), typeof(rennotia.C2GS_Grant_ReceiveOil_Req), typeof(rennotia.C2GS_Heartbeat_Req), typeof(rennotia.C2GS_Industry_Choice_Req), typeof(rennotia.C2GS_Information_Req), typeof(rennotia.C2GS_Ingot_Exchange_Exchange_Req), typeof(rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req), typeof(rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req), typeof(rennotia.C2GS_ItemMall_Buy_Req), typeof(rennotia.C2GS_ItemMall_Get_Goods_Req), typeof(rennotia.C2GS_Job_Choice_Req), typeof(rennotia.C2GS_Job_Get_Palyer_Req), typeof(rennotia.C2GS_Job_Invite_Req), typeof(rennotia.C2GS_Job_Refresh_Req), typeof(rennotia.C2GS_Job_Req), typeof(rennotia.C2GS_Job_Salary_Req), typeof(rennotia.C2GS_Job_Speed_Req), typeof(rennotia.C2GS_Job_Stop_Req), typeof(rennotia.C2GS_Join_Company_Req), typeof(rennotia.C2GS_Login_Package_List_Req), typeof(rennotia.C2GS_Magazine_Issue_Reward_Req), typeof(rennotia.GS2C_Magazine_Issue_Reward_Res), typeof(rennotia.C2GS_Magazine_Shop_Buy_Req), typeof(rennotia.C2GS_Magazine_Shop_Req), typeof(rennotia.C2GS_Magic_Info_Req), typeof(rennotia.C2GS_Model_Daily_Ranking_Req), typeof(rennotia.C2GS_Model_Round_Challenge_Req), typeof(rennotia.C2GS_Model_Round_Enter_Req), typeof(rennotia.C2GS_Model_Round_Invite_List_Req), typeof(rennotia.C2GS_Model_Round_List_Req), typeof(rennotia.C2GS_Model_Round_Share_Req), typeof(rennotia.C2GS_Modify_Company_Info_Req), typeof(rennotia.C2GS_Modify_Staff_Identity_Req), typeof(rennotia.C2GS_MyCard_AuthCode_Verification_Req), typeof(rennotia.C2GS_Nearby_Friend_List_Req), typeof(rennotia.C2GS_Notify_Add_Req), typeof(rennotia.C2GS_Notify_Del_Req), typeof(rennotia.C2GS_Notify_Del_Role_Req), typeof(rennotia.C2GS_Notify_Get_Cache_Req), typeof(rennotia.C2GS_Notify_Get_Cache_Target_Req), typeof(rennotia.C2GS_Notify_Read_Req), typeof(rennotia.C2GS_Package_Login_Check_Req), typeof(rennotia.C2GS_Pay_Add_Order_Req), typeof(rennotia.C2GS_Pay_Card_Month_Req), typeof(rennotia.C2GS_Pay_Confirm_Notify_Req), typeof(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req), typeof(rennotia.C2GS_Pay_Get_Dordano_Status_Req), typeof(rennotia.C2GS_Pay_Get_Goods_Req)};
    }
}
