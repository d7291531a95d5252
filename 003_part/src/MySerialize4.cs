/*
 * Converts a fixed set of client request messages, plus the two message types nested inside them,
 * to and from the protobuf wire format using explicit per-type code. A type goes to GetKeyImpl,
 * and Serialize or Deserialize then passes the object to the matching WriteX or ReadX method. Each
 * writer checks the runtime type and emits its fields in ascending field-number order. The two
 * nested message types travel inside their parents as length-prefixed sub-items. Each reader loops
 * over field headers until the current message or sub-item ends, creates its object lazily and
 * skips field numbers it does not handle. The only state shared between calls is the knownTypes
 * array, filled once by the constructor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

/// <summary>
/// Precompiled protobuf-net model for the message types listed in the constructor. A type's key is
/// its index in knownTypes, and the case numbers in Serialize and Deserialize use the same indices.
/// </summary>
public sealed class MySerialize4 : TypeModel {
    /// <summary>
    /// The lookup table behind every key. GetKeyImpl searches it, and both switch statements assume
    /// entry i is the type handled by case i. Inserting, removing or reordering an entry without
    /// renumbering both switches sends objects to the wrong writer or reader, and the casts there
    /// then fail. It is assigned only in the constructor.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Emits at most one field: orderId as field 1 with wire type String. Its tag byte is (1
    /// &lt;&lt; 3) | 2 = 0x0A, followed by a length varint and the UTF-8 bytes. For orderId "A" the
    /// output is 0x0A 0x01 0x41. A null orderId produces an empty message.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Order_Req(rennotia.C2GS_Pay_Get_Order_Req value, ProtoWriter writer) {
        // Any runtime type other than the exact class is handed to ThrowUnexpectedSubtype before a
        // field is written. This writer emits only the members declared on this class, so a
        // subclass's extra members would not survive the round trip.
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Get_Order_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Order_Req), value.GetType());
        string orderId = value.orderId;
        // Only null is filtered out here. An empty orderId is still sent as 0x0A 0x00, so the
        // reader receives an explicit empty string rather than an absent field.
        if(orderId != null) {
            // WriteFieldHeader must precede the value it describes. The header's wire type String
            // tells any reader that a length prefix follows, which is what lets an older reader
            // skip the field.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
    }

    /// <summary>
    /// Fills value from the current message. If a non-null value is passed in, the fields read are
    /// merged into that object. Otherwise a new instance is created on the first field header or,
    /// if no field arrives, after the loop. The result is therefore never null. Field 1 sets
    /// orderId, and every other field number is skipped.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Order_Req ReadC2GS_Pay_Get_Order_Req(rennotia.C2GS_Pay_Get_Order_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop. If field 1 appears twice, the second assignment overwrites the first, so the
        // last occurrence wins.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                // Every case repeats this create-and-NoteObject block. That way the object exists
                // and is registered with the reader no matter which field number arrives first.
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // ReadString returns the decoded text. A zero-length field gives an empty string,
                // not null, so it still replaces an orderId already present in a merged object.
                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            // Field numbers this reader does not handle still go through SkipField. SkipField
            // consumes the value according to its wire type, so the next ReadFieldHeader starts at
            // a real header instead of in the middle of data.
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Skipping rather than failing lets a message that carries extra fields still
                // decode, with only field 1 taking effect.
                reader.SkipField();
                break;
            }
        }

        // Reached with value still null only when the message contained no fields at all. Zero
        // input bytes therefore still yield a fresh, registered object.
        if(value == null) {
            value = new rennotia.C2GS_Pay_Get_Order_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same layout as the key 0 writer: one string, orderId, in field 1, omitted only when null.
    /// Both readers map field 1 to orderId, so the same bytes decode as either type.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Status_Req(rennotia.C2GS_Pay_Get_Status_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Get_Status_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Status_Req), value.GetType());
        // The value is read into a local once, so the null test and the write use the same string.
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }
    }

    /// <summary>
    /// Mirrors the key 0 reader: lazy creation, field 1 into orderId, every other header skipped,
    /// and a new object returned when the input is empty.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Status_Req ReadC2GS_Pay_Get_Status_Req(rennotia.C2GS_Pay_Get_Status_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The null test guards the assignment only. An empty string from the wire still
                // overwrites orderId.
                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Get_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // An empty message still ends here with a non-null instance, so Deserialize never returns
        // null for key 1.
        if(value == null) {
            value = new rennotia.C2GS_Pay_Get_Status_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes up to four strings in fields 1 to 4. orderId and channelId are dropped only when
    /// null, while purchaseData and dataSignature are dropped when null or empty. Example: orderId
    /// "A", channelId null, purchaseData "" and dataSignature null give just 0x0A 0x01 0x41.
    /// </summary>
    private static void WriteC2GS_Pay_GooglePlay_Req(rennotia.C2GS_Pay_GooglePlay_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_GooglePlay_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_GooglePlay_Req), value.GetType());
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        // Here channelId is text, in field 2 with tag (2 << 3) | 2 = 0x12. The key 4, 36 and 37
        // writers carry channelId as an int varint instead, so the payloads of these messages are
        // not interchangeable.
        string channelId = value.channelId;
        if(channelId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }

        // Copied once into a local so the two tests and the write all use the same reference.
        string purchaseData = value.purchaseData;
        // An empty purchaseData is treated as a default and left out. A receiver therefore cannot
        // tell an empty value from an absent one: both leave the target's purchaseData as it was.
        if(purchaseData != null && purchaseData != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(purchaseData, writer);
        }

        // Field 4, tag 0x22, follows the same null-or-empty rule as field 3.
        string dataSignature = value.dataSignature;
        if(dataSignature != null && dataSignature != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(dataSignature, writer);
        }
    }

    /// <summary>
    /// Reads fields 1 to 4 into orderId, channelId, purchaseData and dataSignature. Protobuf does
    /// not require ascending order on the wire, so the switch treats each header independently of
    /// the ones before it.
    /// </summary>
    private static rennotia.C2GS_Pay_GooglePlay_Req ReadC2GS_Pay_GooglePlay_Req(rennotia.C2GS_Pay_GooglePlay_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_GooglePlay_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Assigned only when ReadString yields a non-null string. An empty string still
                // overwrites the current orderId.
                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_GooglePlay_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string channelId = reader.ReadString();
                if(channelId != null)
                    value.channelId = channelId;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_GooglePlay_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // A zero-length field 3 decodes to an empty string and overwrites any purchaseData
                // already in a merged object. Its omission by the writer is what normally prevents
                // that.
                string purchaseData = reader.ReadString();
                if(purchaseData != null)
                    value.purchaseData = purchaseData;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_GooglePlay_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 goes to dataSignature and follows the same assignment rule as the other
                // three strings.
                string dataSignature = reader.ReadString();
                if(dataSignature != null)
                    value.dataSignature = dataSignature;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_GooglePlay_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // Input with no fields returns a new object whose four strings are whatever the class
        // initialises them to.
        if(value == null) {
            value = new rennotia.C2GS_Pay_GooglePlay_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The message has no serialized members. After the type check nothing is written, so the
    /// encoded form is zero bytes.
    /// </summary>
    private static void WriteC2GS_Pay_Identy_List_Req(rennotia.C2GS_Pay_Identy_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Identy_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Identy_List_Req), value.GetType());
    }

    /// <summary>
    /// With no known fields, this reader only creates the object and discards whatever fields
    /// arrive. Empty input skips the loop, and the instance is made after it.
    /// </summary>
    private static rennotia.C2GS_Pay_Identy_List_Req ReadC2GS_Pay_Identy_List_Req(rennotia.C2GS_Pay_Identy_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // No switch is needed: every field number takes the same path of create-if-needed,
            // then skip.
            if(value == null) {
                value = new rennotia.C2GS_Pay_Identy_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            // SkipField consumes one whole field of any wire type, keeping the reader aligned for
            // the next header.
            reader.SkipField();
        }

        // This is the normal path, because the writer for this type never emits a field.
        if(value == null) {
            value = new rennotia.C2GS_Pay_Identy_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes five fields. payStatus in field 2 is written even when zero. channelId, roleId and
    /// goodRegId are left out when zero, and orderId is left out when null. Example: orderId null,
    /// payStatus 3 and the rest 0 give exactly 0x10 0x03: the tag (2 &lt;&lt; 3) | 0 followed by
    /// the varint 3.
    /// </summary>
    private static void WriteC2GS_Pay_Notify_Status_Req(rennotia.C2GS_Pay_Notify_Status_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Notify_Status_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Notify_Status_Req), value.GetType());
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        // Unconditional write, so a zero payStatus still goes out as 0x10 0x00 and the reader
        // always sets payStatus explicitly.
        int payStatus = value.payStatus;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(payStatus, writer);
        // This channelId is an int, in field 3 with tag 0x18. A negative int encodes as a ten-byte
        // varint, the same size as a negative 64-bit value.
        int channelId = value.channelId;
        if(channelId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(channelId, writer);
        }

        // roleId is a 64-bit varint in field 4, tag 0x20. Zero is treated as the default and left
        // out.
        long roleId = value.roleId;
        if(roleId != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }

        // goodRegId, in field 5 with tag 0x28, uses the same zero-omission rule as roleId.
        long goodRegId = value.goodRegId;
        if(goodRegId != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(goodRegId, writer);
        }
    }

    /// <summary>
    /// Sets orderId, payStatus, channelId, roleId and goodRegId from headers 1 to 5. Fields the
    /// writer skipped as zero are simply absent, so the target keeps its current values for them.
    /// </summary>
    private static rennotia.C2GS_Pay_Notify_Status_Req ReadC2GS_Pay_Notify_Status_Req(rennotia.C2GS_Pay_Notify_Status_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Each occurrence of field 2 overwrites payStatus; repeated headers do not
                // accumulate.
                value.payStatus = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // An absent field 3 leaves channelId untouched, which matters when merging into an
                // object that already holds a nonzero channelId.
                value.channelId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The writer uses WriteInt64 for field 4, so ReadInt64 is the matching read and
                // the full 64-bit range survives.
                value.roleId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.goodRegId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Notify_Status_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // A message with no fields returns a new instance with the class's own initial values.
        if(value == null) {
            value = new rennotia.C2GS_Pay_Notify_Status_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Nine fields. flag in field 1 is always written. The six strings in fields 2 to 7 are dropped
    /// when null or empty, and goodsNumber and goodsPrice are dropped when zero. Example: flag 1,
    /// goodsPrice 99, all else empty gives 0x08 0x01 0x48 0x63, since field 9's varint tag is 9
    /// &lt;&lt; 3 = 72 = 0x48.
    /// </summary>
    private static void WriteC2GS_Pay_Order_Log_Req(rennotia.C2GS_Pay_Order_Log_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Pay_Order_Log_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Order_Log_Req), value.GetType());
        // flag is unconditional, so even a default object encodes as 0x08 0x00 and never as zero
        // bytes.
        int flag = value.flag;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(flag, writer);
        // accountId, in field 2 with tag 0x12, is the first of six strings that share the
        // null-or-empty test.
        string accountId = value.accountId;
        if(accountId != null && accountId != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(accountId, writer);
        }

        string userId = value.userId;
        if(userId != null && userId != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(userId, writer);
        }

        string goodsRegisterId = value.goodsRegisterId;
        if(goodsRegisterId != null && goodsRegisterId != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(goodsRegisterId, writer);
        }

        string receipt = value.receipt;
        if(receipt != null && receipt != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(receipt, writer);
        }

        // In this message roleId is text, in field 6 with tag 0x32. The reader uses ReadString for
        // it, unlike the ReadInt64 used for roleId in other messages here.
        string roleId = value.roleId;
        if(roleId != null && roleId != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(roleId, writer);
        }

        string groupId = value.groupId;
        if(groupId != null && groupId != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(groupId, writer);
        }

        // goodsNumber in field 8, tag 0x40. A zero count and an absent count look identical on the
        // wire.
        int goodsNumber = value.goodsNumber;
        if(goodsNumber != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goodsNumber, writer);
        }

        // goodsPrice follows the same rule as goodsNumber; it is a 32-bit int varint.
        int goodsPrice = value.goodsPrice;
        if(goodsPrice != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goodsPrice, writer);
        }
    }

    /// <summary>
    /// Maps headers 1 to 9 onto flag, the six strings, goodsNumber and goodsPrice. Strings are
    /// assigned only when ReadString returns non-null; ints are assigned unconditionally.
    /// </summary>
    private static rennotia.C2GS_Pay_Order_Log_Req ReadC2GS_Pay_Order_Log_Req(rennotia.C2GS_Pay_Order_Log_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // flag is read as a 32-bit int to match the writer's WriteInt32.
                value.flag = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string accountId = reader.ReadString();
                if(accountId != null)
                    value.accountId = accountId;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string userId = reader.ReadString();
                if(userId != null)
                    value.userId = userId;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string goodsRegisterId = reader.ReadString();
                if(goodsRegisterId != null)
                    value.goodsRegisterId = goodsRegisterId;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string receipt = reader.ReadString();
                if(receipt != null)
                    value.receipt = receipt;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 6 is read as a string to match the writer. A sender that put a numeric
                // roleId varint here would send wire type Variant, which a string read does not
                // expect.
                string roleId = reader.ReadString();
                if(roleId != null)
                    value.roleId = roleId;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string groupId = reader.ReadString();
                if(groupId != null)
                    value.groupId = groupId;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // A repeated field 8 overwrites goodsNumber rather than adding to it.
                value.goodsNumber = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.goodsPrice = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Pay_Order_Log_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // With no fields at all the result is a fresh object, so Deserialize for key 5 never
        // returns null.
        if(value == null) {
            value = new rennotia.C2GS_Pay_Order_Log_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A message with no fields: apart from the exact-type check nothing is written, giving zero
    /// bytes.
    /// </summary>
    private static void WriteC2GS_Player_Beginners_Req(rennotia.C2GS_Player_Beginners_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Beginners_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Beginners_Req), value.GetType());
    }

    /// <summary>
    /// Same skip-everything reader as the other fieldless messages. The only effect of input is
    /// that the object may be created inside the loop instead of after it.
    /// </summary>
    private static rennotia.C2GS_Player_Beginners_Req ReadC2GS_Player_Beginners_Req(rennotia.C2GS_Player_Beginners_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Player_Beginners_Req();
                ProtoReader.NoteObject(value, reader);
            }

            // Every incoming field is discarded whatever its number or wire type.
            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Beginners_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// beginnerId in field 1 is left out only when null; beginnerStatus in field 2 is always
    /// written. A default object with a null beginnerId therefore still produces 0x10 0x00.
    /// </summary>
    private static void WriteC2GS_Player_Beginner_Finish_Req(rennotia.C2GS_Player_Beginner_Finish_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Beginner_Finish_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Beginner_Finish_Req), value.GetType());
        string beginnerId = value.beginnerId;
        if(beginnerId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(beginnerId, writer);
        }

        // Written with no zero test, so the reader always receives beginnerStatus explicitly.
        int beginnerStatus = value.beginnerStatus;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(beginnerStatus, writer);
    }

    /// <summary>
    /// Reads beginnerId from field 1 and beginnerStatus from field 2, skipping all other headers.
    /// </summary>
    private static rennotia.C2GS_Player_Beginner_Finish_Req ReadC2GS_Player_Beginner_Finish_Req(rennotia.C2GS_Player_Beginner_Finish_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Beginner_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string beginnerId = reader.ReadString();
                if(beginnerId != null)
                    value.beginnerId = beginnerId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Beginner_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // beginnerStatus is overwritten by each field 2 header; the last one wins.
                value.beginnerStatus = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Beginner_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Beginner_Finish_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Another fieldless message: it is type-checked and then nothing is emitted.
    /// </summary>
    private static void WriteC2GS_Player_Company_Info_Req(rennotia.C2GS_Player_Company_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Company_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Company_Info_Req), value.GetType());
    }

    /// <summary>
    /// Discards all fields; the returned object holds only the class's initial state.
    /// </summary>
    private static rennotia.C2GS_Player_Company_Info_Req ReadC2GS_Player_Company_Info_Req(rennotia.C2GS_Player_Company_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Player_Company_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Company_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes nothing beyond the type check, so the encoded message is empty.
    /// </summary>
    private static void WriteC2GS_Player_Daily_Info_Req(rennotia.C2GS_Player_Daily_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Daily_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Daily_Info_Req), value.GetType());
    }

    /// <summary>
    /// The same empty-message reader pattern; the result is never null.
    /// </summary>
    private static rennotia.C2GS_Player_Daily_Info_Req ReadC2GS_Player_Daily_Info_Req(rennotia.C2GS_Player_Daily_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Player_Daily_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Daily_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes feddBack as field 1 when it is not null. An empty string is still sent, as 0x0A 0x00.
    /// </summary>
    private static void WriteC2GS_Player_Feed_Back_Req(rennotia.C2GS_Player_Feed_Back_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Feed_Back_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Feed_Back_Req), value.GetType());
        // Read once into a local so the null test and the write see the same reference.
        string feddBack = value.feddBack;
        if(feddBack != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(feddBack, writer);
        }
    }

    /// <summary>
    /// Reads feddBack from field 1 and skips every other field number.
    /// </summary>
    private static rennotia.C2GS_Player_Feed_Back_Req ReadC2GS_Player_Feed_Back_Req(rennotia.C2GS_Player_Feed_Back_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Feed_Back_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Assigned only when non-null, so an empty string from the wire still clears a
                // previous value in a merged object.
                string feddBack = reader.ReadString();
                if(feddBack != null)
                    value.feddBack = feddBack;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Feed_Back_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Feed_Back_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A message with no fields, so the encoded form is zero bytes.
    /// </summary>
    private static void WriteC2GS_Player_Reminder_List_Req(rennotia.C2GS_Player_Reminder_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Reminder_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Reminder_List_Req), value.GetType());
    }

    /// <summary>
    /// Skips whatever arrives and returns a non-null instance.
    /// </summary>
    private static rennotia.C2GS_Player_Reminder_List_Req ReadC2GS_Player_Reminder_List_Req(rennotia.C2GS_Player_Reminder_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Player_Reminder_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Reminder_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes Player_Name as field 1 with tag 0x0A, omitted only when null.
    /// </summary>
    private static void WriteC2GS_Player_Req(rennotia.C2GS_Player_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Player_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Req), value.GetType());
        string Player_Name = value.Player_Name;
        if(Player_Name != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(Player_Name, writer);
        }
    }

    /// <summary>
    /// Reads Player_Name from field 1. Any other header is skipped so the stream stays aligned.
    /// </summary>
    private static rennotia.C2GS_Player_Req ReadC2GS_Player_Req(rennotia.C2GS_Player_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // A zero-length field 1 gives an empty string, which is assigned because only null
                // is filtered.
                string Player_Name = reader.ReadString();
                if(Player_Name != null)
                    value.Player_Name = Player_Name;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Player_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Player_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Type-checked, then nothing is written.
    /// </summary>
    private static void WriteC2GS_Potting_Push_Req(rennotia.C2GS_Potting_Push_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Potting_Push_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Potting_Push_Req), value.GetType());
    }

    /// <summary>
    /// An empty message reader that returns a new object even for zero bytes of input.
    /// </summary>
    private static rennotia.C2GS_Potting_Push_Req ReadC2GS_Potting_Push_Req(rennotia.C2GS_Potting_Push_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Potting_Push_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Potting_Push_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both fields are always written: girlId as a 64-bit varint in field 1 and taskGirlID as a
    /// 32-bit varint in field 2. Example: girlId 300 and taskGirlID 1 give 0x08 0xAC 0x02 0x10
    /// 0x01. 300 is 0x12C; its low seven bits 0x2C gain the continuation bit to become 0xAC, and
    /// the remaining 0x02 follows.
    /// </summary>
    private static void WriteC2GS_Power_Love_Receive_Req(rennotia.C2GS_Power_Love_Receive_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Power_Love_Receive_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Power_Love_Receive_Req), value.GetType());
        // girlId is a long in this message but an int in the key 44 writer. The width has to match
        // whichever type the receiving side reads.
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
        // Always written, so a zero taskGirlID still costs two bytes, 0x10 0x00.
        int taskGirlID = value.taskGirlID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskGirlID, writer);
    }

    /// <summary>
    /// Reads girlId with ReadInt64 and taskGirlID with ReadInt32, matching the writer's widths.
    /// </summary>
    private static rennotia.C2GS_Power_Love_Receive_Req ReadC2GS_Power_Love_Receive_Req(rennotia.C2GS_Power_Love_Receive_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Power_Love_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The 64-bit read keeps girlId values beyond the int range intact.
                value.girlId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Power_Love_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskGirlID = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Power_Love_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Power_Love_Receive_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// token goes out when not null. publishChannel goes out only when it is neither null nor
    /// empty, so an empty publishChannel is indistinguishable from an absent one.
    /// </summary>
    private static void WriteC2GS_Push_Info_Req(rennotia.C2GS_Push_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Push_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Push_Info_Req), value.GetType());
        string tokenValue = value.token;
        if(tokenValue != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(tokenValue, writer);
        }

        // publishChannel is field 2, tag 0x12, subject to the null-or-empty rule.
        string publishChannel = value.publishChannel;
        if(publishChannel != null && publishChannel != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(publishChannel, writer);
        }
    }

    /// <summary>
    /// Field 1 is read into the token member and field 2 into publishChannel; other fields are
    /// skipped.
    /// </summary>
    private static rennotia.C2GS_Push_Info_Req ReadC2GS_Push_Info_Req(rennotia.C2GS_Push_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Push_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The local is named tokenValue, but it is stored into the token member, matching
                // the writer's source.
                string tokenValue = reader.ReadString();
                if(tokenValue != null)
                    value.token = tokenValue;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Push_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // An empty string read here is assigned even though the writer would never send
                // one.
                string publishChannel = reader.ReadString();
                if(publishChannel != null)
                    value.publishChannel = publishChannel;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Push_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Push_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId is always written as a 64-bit varint, so a default object still encodes as 0x08 0x00.
    /// </summary>
    private static void WriteC2GS_Quit_Copy_Req(rennotia.C2GS_Quit_Copy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Quit_Copy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Quit_Copy_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Reads roleId from field 1 and skips everything else.
    /// </summary>
    private static rennotia.C2GS_Quit_Copy_Req ReadC2GS_Quit_Copy_Req(rennotia.C2GS_Quit_Copy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Quit_Copy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The 64-bit read matches the writer's WriteInt64.
                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Quit_Copy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Quit_Copy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// copyId is always written to field 1 as a 32-bit varint; copyId 5 gives 0x08 0x05.
    /// </summary>
    private static void WriteC2GS_Raid_Accelerate_Req(rennotia.C2GS_Raid_Accelerate_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_Accelerate_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_Accelerate_Req), value.GetType());
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
    }

    /// <summary>
    /// Sets copyId from field 1 and ignores other headers by skipping them.
    /// </summary>
    private static rennotia.C2GS_Raid_Accelerate_Req ReadC2GS_Raid_Accelerate_Req(rennotia.C2GS_Raid_Accelerate_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Accelerate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Accelerate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_Accelerate_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same single-field layout as the key 17, 19 and 22 writers: copyId always in field 1. Bytes
    /// for one of these decode without error as any of the others.
    /// </summary>
    private static void WriteC2GS_Raid_GetRaid_Req(rennotia.C2GS_Raid_GetRaid_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_GetRaid_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_GetRaid_Req), value.GetType());
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
    }

    /// <summary>
    /// Identical in shape to the key 17 reader. Field 1 goes to copyId and the last occurrence
    /// wins.
    /// </summary>
    private static rennotia.C2GS_Raid_GetRaid_Req ReadC2GS_Raid_GetRaid_Req(rennotia.C2GS_Raid_GetRaid_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_GetRaid_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_GetRaid_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_GetRaid_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes only copyId in field 1, unconditionally.
    /// </summary>
    private static void WriteC2GS_Raid_GetStatus_Req(rennotia.C2GS_Raid_GetStatus_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_GetStatus_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_GetStatus_Req), value.GetType());
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
    }

    /// <summary>
    /// Reads copyId from field 1; a message lacking it returns an object whose copyId is unchanged.
    /// </summary>
    private static rennotia.C2GS_Raid_GetStatus_Req ReadC2GS_Raid_GetStatus_Req(rennotia.C2GS_Raid_GetStatus_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_GetStatus_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_GetStatus_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_GetStatus_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message that yields zero bytes after the type check.
    /// </summary>
    private static void WriteC2GS_Raid_IsShow_Req(rennotia.C2GS_Raid_IsShow_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_IsShow_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_IsShow_Req), value.GetType());
    }

    /// <summary>
    /// Skips all input and returns a new or the given instance.
    /// </summary>
    private static rennotia.C2GS_Raid_IsShow_Req ReadC2GS_Raid_IsShow_Req(rennotia.C2GS_Raid_IsShow_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Raid_IsShow_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_IsShow_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All three fields are always written, including isSaleItem as a varint 1 or 0 under tag 0x18.
    /// Example: copyId 5, raidNumber 2, isSaleItem true give 0x08 0x05 0x10 0x02 0x18 0x01.
    /// </summary>
    private static void WriteC2GS_Raid_Start_Req(rennotia.C2GS_Raid_Start_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_Start_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_Start_Req), value.GetType());
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
        int raidNumber = value.raidNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(raidNumber, writer);
        // A false isSaleItem is still sent as 0x18 0x00, unlike the key 63 writer, which leaves
        // out a false bool.
        bool isSaleItem = value.isSaleItem;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isSaleItem, writer);
    }

    /// <summary>
    /// Reads copyId, raidNumber and isSaleItem from fields 1 to 3, each overwriting any earlier
    /// value.
    /// </summary>
    private static rennotia.C2GS_Raid_Start_Req ReadC2GS_Raid_Start_Req(rennotia.C2GS_Raid_Start_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.raidNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Booleans travel as varints, so ReadBoolean follows a header of wire type
                // Variant, as the writer produces.
                value.isSaleItem = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Start_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Only copyId, always written, as in the other raid requests.
    /// </summary>
    private static void WriteC2GS_Raid_Stop_Req(rennotia.C2GS_Raid_Stop_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Raid_Stop_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_Stop_Req), value.GetType());
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
    }

    /// <summary>
    /// Sets copyId from field 1 and skips other fields.
    /// </summary>
    private static rennotia.C2GS_Raid_Stop_Req ReadC2GS_Raid_Stop_Req(rennotia.C2GS_Raid_Stop_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Stop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Raid_Stop_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Raid_Stop_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// chestId is always written to field 1; zero is sent as 0x08 0x00.
    /// </summary>
    private static void WriteC2GS_Random_Copy_Chest_Req(rennotia.C2GS_Random_Copy_Chest_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Random_Copy_Chest_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Random_Copy_Chest_Req), value.GetType());
        int chestId = value.chestId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chestId, writer);
    }

    /// <summary>
    /// Reads chestId and skips any other field number.
    /// </summary>
    private static rennotia.C2GS_Random_Copy_Chest_Req ReadC2GS_Random_Copy_Chest_Req(rennotia.C2GS_Random_Copy_Chest_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Random_Copy_Chest_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.chestId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Random_Copy_Chest_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Random_Copy_Chest_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId is a 64-bit varint in field 1, always written.
    /// </summary>
    private static void WriteC2GS_Rank_Info_Req(rennotia.C2GS_Rank_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Rank_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Rank_Info_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// The ReadInt64 read keeps the full range the writer can emit.
    /// </summary>
    private static rennotia.C2GS_Rank_Info_Req ReadC2GS_Rank_Info_Req(rennotia.C2GS_Rank_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Rank_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// rankType is always written to field 1. The key 27 and 28 writers use the same layout.
    /// </summary>
    private static void WriteC2GS_Rank_List_Req(rennotia.C2GS_Rank_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Rank_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Rank_List_Req), value.GetType());
        int rankType = value.rankType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankType, writer);
    }

    /// <summary>
    /// Reads rankType from field 1, with the usual lazy creation and skipping.
    /// </summary>
    private static rennotia.C2GS_Rank_List_Req ReadC2GS_Rank_List_Req(rennotia.C2GS_Rank_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Rank_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// newRank is always written to field 1 as a 32-bit varint.
    /// </summary>
    private static void WriteC2GS_Rank_Promotion_Req(rennotia.C2GS_Rank_Promotion_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Rank_Promotion_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Rank_Promotion_Req), value.GetType());
        int newRank = value.newRank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(newRank, writer);
    }

    /// <summary>
    /// Sets newRank from field 1; other field numbers are skipped.
    /// </summary>
    private static rennotia.C2GS_Rank_Promotion_Req ReadC2GS_Rank_Promotion_Req(rennotia.C2GS_Rank_Promotion_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Promotion_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Promotion_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Rank_Promotion_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The same rankType-in-field-1 layout as keys 25 and 28.
    /// </summary>
    private static void WriteC2GS_Rank_Worship_Req(rennotia.C2GS_Rank_Worship_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Rank_Worship_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Rank_Worship_Req), value.GetType());
        int rankType = value.rankType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankType, writer);
    }

    /// <summary>
    /// Reads rankType; an empty message leaves it at the object's initial value.
    /// </summary>
    private static rennotia.C2GS_Rank_Worship_Req ReadC2GS_Rank_Worship_Req(rennotia.C2GS_Rank_Worship_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Worship_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Worship_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Rank_Worship_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes rankType to field 1 unconditionally.
    /// </summary>
    private static void WriteC2GS_Rank_Worship_Reward_Req(rennotia.C2GS_Rank_Worship_Reward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Rank_Worship_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Rank_Worship_Reward_Req), value.GetType());
        int rankType = value.rankType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankType, writer);
    }

    /// <summary>
    /// Reads rankType from field 1 and skips the rest.
    /// </summary>
    private static rennotia.C2GS_Rank_Worship_Reward_Req ReadC2GS_Rank_Worship_Reward_Req(rennotia.C2GS_Rank_Worship_Reward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Worship_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Rank_Worship_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Rank_Worship_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both fields are always written: email_Id as a 64-bit varint in field 1 and isRead as a bool
    /// varint in field 2. email_Id 1 with isRead false encodes as 0x08 0x01 0x10 0x00.
    /// </summary>
    private static void WriteC2GS_Read_Email_Req(rennotia.C2GS_Read_Email_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Read_Email_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Read_Email_Req), value.GetType());
        long email_Id = value.email_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(email_Id, writer);
        // false is written explicitly rather than omitted, so the reader always sets isRead.
        bool isRead = value.isRead;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isRead, writer);
    }

    /// <summary>
    /// Reads email_Id as a long and isRead as a bool, skipping any other header.
    /// </summary>
    private static rennotia.C2GS_Read_Email_Req ReadC2GS_Read_Email_Req(rennotia.C2GS_Read_Email_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.email_Id = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Each field 2 header overwrites isRead; the last one wins.
                value.isRead = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Read_Email_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// pushType (int, field 1) and itemKey (long, field 2) are both always written.
    /// </summary>
    private static void WriteC2GS_Read_Push_Req(rennotia.C2GS_Read_Push_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Read_Push_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Read_Push_Req), value.GetType());
        int pushType = value.pushType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pushType, writer);
        // itemKey is written with WriteInt64, so its header is still wire type Variant, tag 0x10.
        long itemKey = value.itemKey;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(itemKey, writer);
    }

    /// <summary>
    /// Reads pushType as a 32-bit and itemKey as a 64-bit value, matching the writer.
    /// </summary>
    private static rennotia.C2GS_Read_Push_Req ReadC2GS_Read_Push_Req(rennotia.C2GS_Read_Push_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Push_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pushType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Push_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemKey = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Read_Push_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Read_Push_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// rewardId is always written to field 1.
    /// </summary>
    private static void WriteC2GS_Receive_Daily_Reward_Req(rennotia.C2GS_Receive_Daily_Reward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Receive_Daily_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Receive_Daily_Reward_Req), value.GetType());
        int rewardId = value.rewardId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardId, writer);
    }

    /// <summary>
    /// Reads rewardId from field 1; other fields are skipped.
    /// </summary>
    private static rennotia.C2GS_Receive_Daily_Reward_Req ReadC2GS_Receive_Daily_Reward_Req(rennotia.C2GS_Receive_Daily_Reward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Daily_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Daily_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Receive_Daily_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message: nothing is emitted after the type check.
    /// </summary>
    private static void WriteC2GS_Receive_Ingot_Package_Req(rennotia.C2GS_Receive_Ingot_Package_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Receive_Ingot_Package_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Receive_Ingot_Package_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns a non-null object.
    /// </summary>
    private static rennotia.C2GS_Receive_Ingot_Package_Req ReadC2GS_Receive_Ingot_Package_Req(rennotia.C2GS_Receive_Ingot_Package_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Receive_Ingot_Package_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Receive_Ingot_Package_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// livenessNum is always written to field 1 as a 32-bit varint.
    /// </summary>
    private static void WriteC2GS_Receive_Liveness_Reward_Req(rennotia.C2GS_Receive_Liveness_Reward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Receive_Liveness_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Receive_Liveness_Reward_Req), value.GetType());
        int livenessNum = value.livenessNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(livenessNum, writer);
    }

    /// <summary>
    /// Reads livenessNum from field 1.
    /// </summary>
    private static rennotia.C2GS_Receive_Liveness_Reward_Req ReadC2GS_Receive_Liveness_Reward_Req(rennotia.C2GS_Receive_Liveness_Reward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Liveness_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.livenessNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Liveness_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Receive_Liveness_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// loginDay is always written to field 1; loginDay 7 encodes as 0x08 0x07.
    /// </summary>
    private static void WriteC2GS_Receive_Login_Package_Req(rennotia.C2GS_Receive_Login_Package_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Receive_Login_Package_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Receive_Login_Package_Req), value.GetType());
        int loginDay = value.loginDay;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(loginDay, writer);
    }

    /// <summary>
    /// Reads loginDay from field 1 and skips other field numbers.
    /// </summary>
    private static rennotia.C2GS_Receive_Login_Package_Req ReadC2GS_Receive_Login_Package_Req(rennotia.C2GS_Receive_Login_Package_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Login_Package_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.loginDay = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Receive_Login_Package_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Receive_Login_Package_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Fieldless: only the exact-type check runs.
    /// </summary>
    private static void WriteC2GS_Receive_Rank_Package_Req(rennotia.C2GS_Receive_Rank_Package_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Receive_Rank_Package_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Receive_Rank_Package_Req), value.GetType());
    }

    /// <summary>
    /// Discards all incoming fields and returns an instance.
    /// </summary>
    private static rennotia.C2GS_Receive_Rank_Package_Req ReadC2GS_Receive_Rank_Package_Req(rennotia.C2GS_Receive_Rank_Package_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Receive_Rank_Package_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Receive_Rank_Package_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// amount and channelId are always written. orderId is written when not null, and point only
    /// when nonzero. Example: amount 600, channelId 1, orderId null, point 0 give 0x08 0xD8 0x04
    /// 0x10 0x01. Here 600 &amp; 0x7F = 0x58 plus the continuation bit is 0xD8, and 600 &gt;&gt; 7
    /// = 4.
    /// </summary>
    private static void WriteC2GS_Recharge_Add_Req(rennotia.C2GS_Recharge_Add_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Recharge_Add_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Recharge_Add_Req), value.GetType());
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
        // Here channelId is field 2, whereas the key 37 writer puts channelId in field 1. Field
        // numbers are per message.
        int channelId = value.channelId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(channelId, writer);
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        // A zero point is treated as a default and left out, so the reader leaves point as it was.
        int point = value.point;
        if(point != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(point, writer);
        }
    }

    /// <summary>
    /// Reads amount, channelId, orderId and point from fields 1 to 4 and skips any other field.
    /// </summary>
    private static rennotia.C2GS_Recharge_Add_Req ReadC2GS_Recharge_Add_Req(rennotia.C2GS_Recharge_Add_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.channelId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Assigned only when field 4 is present, which the writer guarantees only for
                // nonzero points.
                value.point = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Add_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Recharge_Add_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// channelId (field 1) and state (field 3) are always written; orderId (field 2) is written
    /// when not null. A default object with a null orderId encodes as 0x08 0x00 0x18 0x00.
    /// </summary>
    private static void WriteC2GS_Recharge_Update_State_Req(rennotia.C2GS_Recharge_Update_State_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Recharge_Update_State_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Recharge_Update_State_Req), value.GetType());
        int channelId = value.channelId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(channelId, writer);
        // orderId is field 2 here, not field 1 or 3 as in the other messages that carry it.
        string orderId = value.orderId;
        if(orderId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(orderId, writer);
        }

        // state is always written, so it is set on every decode.
        int state = value.state;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(state, writer);
    }

    /// <summary>
    /// Maps field 1 to channelId, field 2 to orderId and field 3 to state.
    /// </summary>
    private static rennotia.C2GS_Recharge_Update_State_Req ReadC2GS_Recharge_Update_State_Req(rennotia.C2GS_Recharge_Update_State_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Update_State_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.channelId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Update_State_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string orderId = reader.ReadString();
                if(orderId != null)
                    value.orderId = orderId;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Update_State_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.state = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Recharge_Update_State_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Recharge_Update_State_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId is always written to field 1 as a 64-bit varint.
    /// </summary>
    private static void WriteC2GS_Reconnection_Req(rennotia.C2GS_Reconnection_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Reconnection_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Reconnection_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Reads roleId and skips any other field number.
    /// </summary>
    private static rennotia.C2GS_Reconnection_Req ReadC2GS_Reconnection_Req(rennotia.C2GS_Reconnection_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Reconnection_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Reconnection_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Reconnection_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message whose encoded form is empty.
    /// </summary>
    private static void WriteC2GS_Refresh_Dating_Place_Req(rennotia.C2GS_Refresh_Dating_Place_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Refresh_Dating_Place_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Refresh_Dating_Place_Req), value.GetType());
    }

    /// <summary>
    /// Skips everything and returns an object.
    /// </summary>
    private static rennotia.C2GS_Refresh_Dating_Place_Req ReadC2GS_Refresh_Dating_Place_Req(rennotia.C2GS_Refresh_Dating_Place_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Refresh_Dating_Place_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Refresh_Dating_Place_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleGirlId is always written to field 1 as a 64-bit varint.
    /// </summary>
    private static void WriteC2GS_Refresh_Girl_Dream_Req(rennotia.C2GS_Refresh_Girl_Dream_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Refresh_Girl_Dream_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Refresh_Girl_Dream_Req), value.GetType());
        long roleGirlId = value.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleGirlId, writer);
    }

    /// <summary>
    /// Reads roleGirlId with ReadInt64 to match the writer.
    /// </summary>
    private static rennotia.C2GS_Refresh_Girl_Dream_Req ReadC2GS_Refresh_Girl_Dream_Req(rennotia.C2GS_Refresh_Girl_Dream_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Refresh_Girl_Dream_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleGirlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Refresh_Girl_Dream_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Refresh_Girl_Dream_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// datingId (field 1) and girlId (field 2) are both longs and both always written; a default
    /// object encodes as 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void WriteC2GS_Reminder_To_Dating_Req(rennotia.C2GS_Reminder_To_Dating_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Reminder_To_Dating_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Reminder_To_Dating_Req), value.GetType());
        long datingId = value.datingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(datingId, writer);
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Reads datingId and girlId as 64-bit values and skips other fields.
    /// </summary>
    private static rennotia.C2GS_Reminder_To_Dating_Req ReadC2GS_Reminder_To_Dating_Req(rennotia.C2GS_Reminder_To_Dating_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Reminder_To_Dating_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.datingId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Reminder_To_Dating_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Reminder_To_Dating_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Reminder_To_Dating_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// apartmentId and costType are always written. roomId in field 3 is written only when nonzero.
    /// apartmentId 1, costType 2, roomId 0 give 0x08 0x01 0x10 0x02.
    /// </summary>
    private static void WriteC2GS_Room_Buy_Req(rennotia.C2GS_Room_Buy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_Buy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_Buy_Req), value.GetType());
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
        int costType = value.costType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(costType, writer);
        // A zero roomId is left out, so the reader keeps its current roomId instead of receiving
        // 0.
        int roomId = value.roomId;
        if(roomId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roomId, writer);
        }
    }

    /// <summary>
    /// Reads apartmentId, costType and roomId from fields 1 to 3.
    /// </summary>
    private static rennotia.C2GS_Room_Buy_Req ReadC2GS_Room_Buy_Req(rennotia.C2GS_Room_Buy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.costType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roomId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message: type check only.
    /// </summary>
    private static void WriteC2GS_Room_Info_Req(rennotia.C2GS_Room_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_Info_Req), value.GetType());
    }

    /// <summary>
    /// Discards input fields and returns a non-null object.
    /// </summary>
    private static rennotia.C2GS_Room_Info_Req ReadC2GS_Room_Info_Req(rennotia.C2GS_Room_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Room_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// girlId is an int in field 1 here, and apartmentId is an int in field 2; both are always
    /// written.
    /// </summary>
    private static void WriteC2GS_Room_Interactive_Req(rennotia.C2GS_Room_Interactive_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_Interactive_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_Interactive_Req), value.GetType());
        // A 32-bit girlId, unlike the long girlId of the key 14, 41, 45, 53, 54 and 56 writers.
        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Reads girlId and apartmentId as 32-bit values.
    /// </summary>
    private static rennotia.C2GS_Room_Interactive_Req ReadC2GS_Room_Interactive_Req(rennotia.C2GS_Room_Interactive_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Interactive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Interactive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Interactive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_Interactive_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes apartmentId (int, field 1), girlId (long, field 2) and keyId (int, field 3), all
    /// unconditionally.
    /// </summary>
    private static void WriteC2GS_Room_InviteOrChangeGirl_Req(rennotia.C2GS_Room_InviteOrChangeGirl_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_InviteOrChangeGirl_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_InviteOrChangeGirl_Req), value.GetType());
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
        // girlId is 64-bit here, although the key 44 writer sends it as 32-bit. Each reader uses
        // the width its own writer uses.
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
        int keyId = value.keyId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(keyId, writer);
    }

    /// <summary>
    /// Reads the three fields with the widths the writer used: int, long, int.
    /// </summary>
    private static rennotia.C2GS_Room_InviteOrChangeGirl_Req ReadC2GS_Room_InviteOrChangeGirl_Req(rennotia.C2GS_Room_InviteOrChangeGirl_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.keyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_InviteOrChangeGirl_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roomId is always written to field 1.
    /// </summary>
    private static void WriteC2GS_Room_Level_Up_Req(rennotia.C2GS_Room_Level_Up_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_Level_Up_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_Level_Up_Req), value.GetType());
        int roomId = value.roomId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomId, writer);
    }

    /// <summary>
    /// Reads roomId from field 1 and skips the rest.
    /// </summary>
    private static rennotia.C2GS_Room_Level_Up_Req ReadC2GS_Room_Level_Up_Req(rennotia.C2GS_Room_Level_Up_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Level_Up_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roomId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Room_Level_Up_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_Level_Up_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message; nothing is written.
    /// </summary>
    private static void WriteC2GS_Room_ReEnergy_Req(rennotia.C2GS_Room_ReEnergy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_ReEnergy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_ReEnergy_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns an instance.
    /// </summary>
    private static rennotia.C2GS_Room_ReEnergy_Req ReadC2GS_Room_ReEnergy_Req(rennotia.C2GS_Room_ReEnergy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Room_ReEnergy_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_ReEnergy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Type-checked and then empty on the wire.
    /// </summary>
    private static void WriteC2GS_Room_ReLove_Req(rennotia.C2GS_Room_ReLove_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_ReLove_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_ReLove_Req), value.GetType());
    }

    /// <summary>
    /// The fieldless reader pattern; the result is never null.
    /// </summary>
    private static rennotia.C2GS_Room_ReLove_Req ReadC2GS_Room_ReLove_Req(rennotia.C2GS_Room_ReLove_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Room_ReLove_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_ReLove_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roomId is always written to field 1, so a zero roomId is still sent, unlike the optional
    /// roomId in the key 42 writer.
    /// </summary>
    private static void WriteC2GS_Room_SaveRoomId_Req(rennotia.C2GS_Room_SaveRoomId_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_SaveRoomId_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_SaveRoomId_Req), value.GetType());
        int roomId = value.roomId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomId, writer);
    }

    /// <summary>
    /// Reads roomId from field 1.
    /// </summary>
    private static rennotia.C2GS_Room_SaveRoomId_Req ReadC2GS_Room_SaveRoomId_Req(rennotia.C2GS_Room_SaveRoomId_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Room_SaveRoomId_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roomId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Room_SaveRoomId_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_SaveRoomId_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes nothing beyond the type check.
    /// </summary>
    private static void WriteC2GS_Room_Seed_Get_Req(rennotia.C2GS_Room_Seed_Get_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Room_Seed_Get_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Room_Seed_Get_Req), value.GetType());
    }

    /// <summary>
    /// Skips all incoming fields.
    /// </summary>
    private static rennotia.C2GS_Room_Seed_Get_Req ReadC2GS_Room_Seed_Get_Req(rennotia.C2GS_Room_Seed_Get_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Room_Seed_Get_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Room_Seed_Get_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes each magicSlot element as its own field 1 entry, then mapType in field 2 if nonzero.
    /// Both a null list and an empty list produce no field 1 entries. Example: one slot with slotId
    /// 1 and magicId 7, and mapType 0, give 0x0A 0x04 0x08 0x01 0x10 0x07.
    /// </summary>
    private static void WriteC2GS_Save_Magic_Slot_Req(rennotia.C2GS_Save_Magic_Slot_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Save_Magic_Slot_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Save_Magic_Slot_Req), value.GetType());
        List<rennotia.Magic_Slot> magicSlot = value.magicSlot;
        if(magicSlot != null) {
            // Elements are written in list order as repeated, unpacked entries. Each gets its own
            // header rather than sharing one packed block.
            foreach(rennotia.Magic_Slot magicSlotItem in magicSlot) {
                // Wire type String marks each element as length-delimited, which is what lets the
                // reader frame it as a sub-item.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed region for this element. The token it
                // returns must be passed to the matching EndSubItem so the writer can settle the
                // element's byte length.
                SubItemToken magicSlotToken = ProtoWriter.StartSubItem(magicSlotItem, writer);
                WriteMagic_Slot(magicSlotItem, writer);
                // Closing the sub-item after WriteMagic_Slot fixes this element's length prefix;
                // here it is 4 for the two one-byte varint fields.
                ProtoWriter.EndSubItem(magicSlotToken, writer);
            }
        }

        // mapType in field 2, tag 0x10, is written only when nonzero.
        int mapType = value.mapType;
        if(mapType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapType, writer);
        }
    }

    /// <summary>
    /// Field 1 starts a run of Magic_Slot elements that are read back in order; field 2 sets
    /// mapType; anything else is skipped.
    /// </summary>
    private static rennotia.C2GS_Save_Magic_Slot_Req ReadC2GS_Save_Magic_Slot_Req(rennotia.C2GS_Save_Magic_Slot_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Save_Magic_Slot_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Magic_Slot> magicSlotList = value.magicSlot;
                if(magicSlotList == null)
                    magicSlotList = new List<rennotia.Magic_Slot>();
                // The field number is captured so the run continues only while the next header
                // repeats it.
                int magicSlotField = reader.FieldNumber;

                // TryReadFieldHeader consumes the next header only if it carries the same field
                // number. A different header stays unread for the outer while loop, so interleaved
                // fields still reach their own cases.
                do {
                    // Each element is read inside its own sub-item bounds. ReadMagic_Slot's header
                    // loop therefore stops at this element's length instead of running on into the
                    // parent message.
                    SubItemToken magicSlotToken = ProtoReader.StartSubItem(reader);
                    // Passing null makes ReadMagic_Slot build a new Magic_Slot for every element
                    // rather than merging into one.
                    magicSlotList.Add(ReadMagic_Slot(null, reader));
                    ProtoReader.EndSubItem(magicSlotToken, reader);
                } while(reader.TryReadFieldHeader(magicSlotField));
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Save_Magic_Slot_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // mapType from field 2 overwrites any earlier value.
                value.mapType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Save_Magic_Slot_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Save_Magic_Slot_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// searchCompanyName is written as field 1 when it is not null.
    /// </summary>
    private static void WriteC2GS_Search_Company_Req(rennotia.C2GS_Search_Company_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Search_Company_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Search_Company_Req), value.GetType());
        string searchCompanyName = value.searchCompanyName;
        if(searchCompanyName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(searchCompanyName, writer);
        }
    }

    /// <summary>
    /// Reads searchCompanyName from field 1 and skips other fields.
    /// </summary>
    private static rennotia.C2GS_Search_Company_Req ReadC2GS_Search_Company_Req(rennotia.C2GS_Search_Company_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Search_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string searchCompanyName = reader.ReadString();
                if(searchCompanyName != null)
                    value.searchCompanyName = searchCompanyName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Search_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Search_Company_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All four fields are always written: googsId, girlId (64-bit), shopId and itemNum. googsId 3,
    /// girlId 0, shopId 2, itemNum 1 give 0x08 0x03 0x10 0x00 0x18 0x02 0x20 0x01.
    /// </summary>
    private static void WriteC2GS_Shop_Buy_Req(rennotia.C2GS_Shop_Buy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Shop_Buy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Shop_Buy_Req), value.GetType());
        // googsId is field 1; the member name is used exactly as the class declares it.
        int googsId = value.googsId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(googsId, writer);
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
        int shopId = value.shopId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shopId, writer);
        int itemNum = value.itemNum;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemNum, writer);
    }

    /// <summary>
    /// Reads the four fields with the widths the writer uses: int, long, int, int.
    /// </summary>
    private static rennotia.C2GS_Shop_Buy_Req ReadC2GS_Shop_Buy_Req(rennotia.C2GS_Shop_Buy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.googsId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shopId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Buy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Shop_Buy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// shopId (int, field 1) and girlId (long, field 2) are both always written. The key 56 writer
    /// has the same layout.
    /// </summary>
    private static void WriteC2GS_Shop_Get_Goods_Req(rennotia.C2GS_Shop_Get_Goods_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Shop_Get_Goods_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Shop_Get_Goods_Req), value.GetType());
        int shopId = value.shopId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shopId, writer);
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Reads shopId and girlId and skips any other field.
    /// </summary>
    private static rennotia.C2GS_Shop_Get_Goods_Req ReadC2GS_Shop_Get_Goods_Req(rennotia.C2GS_Shop_Get_Goods_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Get_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shopId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Get_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Get_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Shop_Get_Goods_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// shopId and isActionBtn are always written; a false isActionBtn is sent as 0x10 0x00.
    /// </summary>
    private static void WriteC2GS_Shop_Push_Goods_Req(rennotia.C2GS_Shop_Push_Goods_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Shop_Push_Goods_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Shop_Push_Goods_Req), value.GetType());
        int shopId = value.shopId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shopId, writer);
        // The bool is written explicitly even when false, unlike isCompleate in the key 63 writer.
        bool isActionBtn = value.isActionBtn;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isActionBtn, writer);
    }

    /// <summary>
    /// Reads shopId from field 1 and isActionBtn from field 2.
    /// </summary>
    private static rennotia.C2GS_Shop_Push_Goods_Req ReadC2GS_Shop_Push_Goods_Req(rennotia.C2GS_Shop_Push_Goods_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Push_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shopId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Push_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isActionBtn = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Push_Goods_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Shop_Push_Goods_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same two-field layout as key 54: shopId, then the 64-bit girlId, both unconditional.
    /// </summary>
    private static void WriteC2GS_Shop_Refresh_Req(rennotia.C2GS_Shop_Refresh_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Shop_Refresh_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Shop_Refresh_Req), value.GetType());
        int shopId = value.shopId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(shopId, writer);
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Reads shopId and girlId; other headers are skipped.
    /// </summary>
    private static rennotia.C2GS_Shop_Refresh_Req ReadC2GS_Shop_Refresh_Req(rennotia.C2GS_Shop_Refresh_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Refresh_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shopId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Refresh_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Shop_Refresh_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Shop_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleId (long, field 1) and skillId (int, field 2) are both always written.
    /// </summary>
    private static void WriteC2GS_Skill_Change_Req(rennotia.C2GS_Skill_Change_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Skill_Change_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Skill_Change_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int skillId = value.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skillId, writer);
    }

    /// <summary>
    /// Reads roleId as 64-bit and skillId as 32-bit.
    /// </summary>
    private static rennotia.C2GS_Skill_Change_Req ReadC2GS_Skill_Change_Req(rennotia.C2GS_Skill_Change_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Skill_Change_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Skill_Change_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.skillId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Skill_Change_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Skill_Change_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message: nothing is written after the type check.
    /// </summary>
    private static void WriteC2GS_Skill_Mes_Req(rennotia.C2GS_Skill_Mes_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Skill_Mes_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Skill_Mes_Req), value.GetType());
    }

    /// <summary>
    /// Skips all input and returns a non-null instance.
    /// </summary>
    private static rennotia.C2GS_Skill_Mes_Req ReadC2GS_Skill_Mes_Req(rennotia.C2GS_Skill_Mes_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Skill_Mes_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Skill_Mes_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// requestTime is always written as a 64-bit varint in field 1. Each clientAction string then
    /// becomes its own field 2 entry, in list order. Example: requestTime 0 and clientAction ["a",
    /// "b"] give 0x08 0x00 0x12 0x01 0x61 0x12 0x01 0x62.
    /// </summary>
    private static void WriteC2GS_Statistics_Client_Req(rennotia.C2GS_Statistics_Client_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Statistics_Client_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Statistics_Client_Req), value.GetType());
        // Always written, so an empty statistics request is still two bytes long.
        long requestTime = value.requestTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(requestTime, writer);
        // A null list and an empty list both produce no field 2 entries, so the two cannot be told
        // apart on the wire.
        List<string> clientAction = value.clientAction;
        if(clientAction != null) {
            // Strings cannot be packed in protobuf, so each item repeats the 0x12 header.
            foreach(string clientActionItem in clientAction) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(clientActionItem, writer);
            }
        }
    }

    /// <summary>
    /// Reads requestTime from field 1 and collects a run of field 2 strings; other fields are
    /// skipped.
    /// </summary>
    private static rennotia.C2GS_Statistics_Client_Req ReadC2GS_Statistics_Client_Req(rennotia.C2GS_Statistics_Client_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Statistics_Client_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.requestTime = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Statistics_Client_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                List<string> clientActionList = value.clientAction;
                if(clientActionList == null)
                    clientActionList = new List<string>();
                // The captured field number limits the do-while below to consecutive field 2
                // headers.
                int clientActionField = reader.FieldNumber;

                // The first string's header was already consumed by the outer loop, so the
                // do-while reads a value before testing for the next header.
                do {
                    clientActionList.Add(reader.ReadString());
                } while(reader.TryReadFieldHeader(clientActionField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Statistics_Client_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Statistics_Client_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// subjectId is always written to field 1.
    /// </summary>
    private static void WriteC2GS_Subject_Get_Buddy_Req(rennotia.C2GS_Subject_Get_Buddy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_Get_Buddy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_Get_Buddy_Req), value.GetType());
        int subjectId = value.subjectId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subjectId, writer);
    }

    /// <summary>
    /// Reads subjectId from field 1.
    /// </summary>
    private static rennotia.C2GS_Subject_Get_Buddy_Req ReadC2GS_Subject_Get_Buddy_Req(rennotia.C2GS_Subject_Get_Buddy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Get_Buddy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.subjectId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Get_Buddy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_Get_Buddy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Subject_Type is always written to field 1 as a 32-bit varint.
    /// </summary>
    private static void WriteC2GS_Subject_Get_Req(rennotia.C2GS_Subject_Get_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_Get_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_Get_Req), value.GetType());
        int Subject_Type = value.Subject_Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(Subject_Type, writer);
    }

    /// <summary>
    /// Reads Subject_Type and skips other field numbers.
    /// </summary>
    private static rennotia.C2GS_Subject_Get_Req ReadC2GS_Subject_Get_Req(rennotia.C2GS_Subject_Get_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Get_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Subject_Type = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Get_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_Get_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Fieldless: the encoded form is empty.
    /// </summary>
    private static void WriteC2GS_Subject_Properties_Req(rennotia.C2GS_Subject_Properties_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_Properties_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_Properties_Req), value.GetType());
    }

    /// <summary>
    /// Discards all incoming fields and returns an object.
    /// </summary>
    private static rennotia.C2GS_Subject_Properties_Req ReadC2GS_Subject_Properties_Req(rennotia.C2GS_Subject_Properties_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Subject_Properties_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_Properties_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// subjectId is always written. Each rewardExtras element becomes a length-prefixed field 2
    /// entry, and isCompleate is written only when true. Example: subjectId 4, one all-default
    /// element, isCompleate false give 0x08 0x04 0x12 0x00. The element body is empty because every
    /// one of its fields sits at its zero default.
    /// </summary>
    private static void WriteC2GS_Subject_RewardExtra_Req(rennotia.C2GS_Subject_RewardExtra_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_RewardExtra_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_RewardExtra_Req), value.GetType());
        int subjectId = value.subjectId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subjectId, writer);
        // Null and empty lists both write no field 2 entries.
        List<rennotia.Subject_RewardExtra> rewardExtras = value.rewardExtras;
        if(rewardExtras != null) {
            foreach(rennotia.Subject_RewardExtra rewardExtrasItem in rewardExtras) {
                // Each element is framed as a sub-item, so its length prefix bounds
                // ReadSubject_RewardExtra on the way back in.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken rewardExtrasToken = ProtoWriter.StartSubItem(rewardExtrasItem, writer);
                WriteSubject_RewardExtra(rewardExtrasItem, writer);
                ProtoWriter.EndSubItem(rewardExtrasToken, writer);
            }
        }

        // A bool is treated like a numeric default here: false is omitted and only true goes out,
        // as 0x18 0x01.
        bool isCompleate = value.isCompleate;
        if(isCompleate) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isCompleate, writer);
        }
    }

    /// <summary>
    /// Reads subjectId from field 1, a run of Subject_RewardExtra elements from field 2 and
    /// isCompleate from field 3.
    /// </summary>
    private static rennotia.C2GS_Subject_RewardExtra_Req ReadC2GS_Subject_RewardExtra_Req(rennotia.C2GS_Subject_RewardExtra_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_RewardExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.subjectId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_RewardExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Subject_RewardExtra> rewardExtrasList = value.rewardExtras;
                if(rewardExtrasList == null)
                    rewardExtrasList = new List<rennotia.Subject_RewardExtra>();
                // Captured so TryReadFieldHeader continues the element run only while field 2
                // repeats.
                int rewardExtrasField = reader.FieldNumber;

                // One sub-item per element: StartSubItem limits the nested reader to that
                // element's bytes, and EndSubItem returns to the parent message.
                do {
                    SubItemToken rewardExtrasToken = ProtoReader.StartSubItem(reader);
                    rewardExtrasList.Add(ReadSubject_RewardExtra(null, reader));
                    ProtoReader.EndSubItem(rewardExtrasToken, reader);
                } while(reader.TryReadFieldHeader(rewardExtrasField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_RewardExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Set only when field 3 is present, which the writer ensures happens only for
                // true.
                value.isCompleate = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_RewardExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_RewardExtra_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// subjectId is always written to field 1.
    /// </summary>
    private static void WriteC2GS_Subject_Study_Flash_Req(rennotia.C2GS_Subject_Study_Flash_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_Study_Flash_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_Study_Flash_Req), value.GetType());
        int subjectId = value.subjectId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subjectId, writer);
    }

    /// <summary>
    /// Reads subjectId from field 1 and skips the rest.
    /// </summary>
    private static rennotia.C2GS_Subject_Study_Flash_Req ReadC2GS_Subject_Study_Flash_Req(rennotia.C2GS_Subject_Study_Flash_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Flash_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.subjectId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Flash_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_Study_Flash_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All five int or long fields are always written, so even an all-zero object encodes as ten
    /// bytes: 0x08 0x00 0x10 0x00 0x18 0x00 0x20 0x00 0x28 0x00.
    /// </summary>
    private static void WriteC2GS_Subject_Study_Req(rennotia.C2GS_Subject_Study_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Subject_Study_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Subject_Study_Req), value.GetType());
        int subjectId = value.subjectId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(subjectId, writer);
        long inviteBuddyId = value.inviteBuddyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(inviteBuddyId, writer);
        int inviteBuddyType = value.inviteBuddyType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(inviteBuddyType, writer);
        int buddyReward = value.buddyReward;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buddyReward, writer);
        int rewardType = value.rewardType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardType, writer);
    }

    /// <summary>
    /// Reads subjectId, inviteBuddyId (64-bit), inviteBuddyType, buddyReward and rewardType from
    /// fields 1 to 5.
    /// </summary>
    private static rennotia.C2GS_Subject_Study_Req ReadC2GS_Subject_Study_Req(rennotia.C2GS_Subject_Study_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.subjectId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.inviteBuddyId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.inviteBuddyType = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buddyReward = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Subject_Study_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Subject_Study_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message; nothing follows the type check.
    /// </summary>
    private static void WriteC2GS_System_Notice_Req(rennotia.C2GS_System_Notice_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_System_Notice_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_System_Notice_Req), value.GetType());
    }

    /// <summary>
    /// Skips whatever arrives and returns a non-null instance.
    /// </summary>
    private static rennotia.C2GS_System_Notice_Req ReadC2GS_System_Notice_Req(rennotia.C2GS_System_Notice_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_System_Notice_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_System_Notice_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// taskId is always written to field 1. The key 68 writer uses the same layout.
    /// </summary>
    private static void WriteC2GS_TaskDaily_Accelerate_Req(rennotia.C2GS_TaskDaily_Accelerate_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_TaskDaily_Accelerate_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_TaskDaily_Accelerate_Req), value.GetType());
        int taskId = value.taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
    }

    /// <summary>
    /// Reads taskId from field 1.
    /// </summary>
    private static rennotia.C2GS_TaskDaily_Accelerate_Req ReadC2GS_TaskDaily_Accelerate_Req(rennotia.C2GS_TaskDaily_Accelerate_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_TaskDaily_Accelerate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_TaskDaily_Accelerate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_TaskDaily_Accelerate_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes taskId to field 1 unconditionally.
    /// </summary>
    private static void WriteC2GS_TaskDaily_Complete_Req(rennotia.C2GS_TaskDaily_Complete_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_TaskDaily_Complete_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_TaskDaily_Complete_Req), value.GetType());
        int taskId = value.taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
    }

    /// <summary>
    /// Reads taskId and skips other field numbers.
    /// </summary>
    private static rennotia.C2GS_TaskDaily_Complete_Req ReadC2GS_TaskDaily_Complete_Req(rennotia.C2GS_TaskDaily_Complete_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_TaskDaily_Complete_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_TaskDaily_Complete_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_TaskDaily_Complete_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A fieldless message with an empty encoded form.
    /// </summary>
    private static void WriteC2GS_TaskDaily_Flush_CanComplete_Req(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req), value.GetType());
    }

    /// <summary>
    /// Discards all input and returns an object.
    /// </summary>
    private static rennotia.C2GS_TaskDaily_Flush_CanComplete_Req ReadC2GS_TaskDaily_Flush_CanComplete_Req(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_TaskDaily_Flush_CanComplete_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_TaskDaily_Flush_CanComplete_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes slotId and magicId as fields 1 and 2, both always. It is called once per list element
    /// by the key 51 writer and also directly for key 70. slotId 1 and magicId 7 give 0x08 0x01
    /// 0x10 0x07.
    /// </summary>
    private static void WriteMagic_Slot(rennotia.Magic_Slot value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Magic_Slot))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magic_Slot), value.GetType());
        int slotId = value.slotId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotId, writer);
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
    }

    /// <summary>
    /// Reads slotId and magicId. When called from the key 51 reader, the reader is already inside
    /// the element's sub-item, so the header loop ends at the element's length.
    /// </summary>
    private static rennotia.Magic_Slot ReadMagic_Slot(rennotia.Magic_Slot value, ProtoReader reader) {
        int field;
        // Inside a sub-item, ReadFieldHeader returns 0 at the element boundary rather than at the
        // end of the whole stream.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                value.slotId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Magic_Slot();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Every field is treated as optional: zero ints, a zero long, and a null or empty rewardParam
    /// are all left out. drawSkill is written as one unpacked field 6 entry per item. An
    /// all-default object therefore writes zero bytes, and drawSkill [5, 7] alone gives 0x30 0x05
    /// 0x30 0x07.
    /// </summary>
    private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Subject_RewardExtra))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), value.GetType());
        // extraRewardId, in field 1, is omitted when zero.
        int extraRewardId = value.extraRewardId;
        if(extraRewardId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extraRewardId, writer);
        }

        int extraRewardType = value.extraRewardType;
        if(extraRewardType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extraRewardType, writer);
        }

        long girlId = value.girlId;
        if(girlId != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(girlId, writer);
        }

        int rewardType = value.rewardType;
        if(rewardType != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardType, writer);
        }

        string rewardParam = value.rewardParam;
        if(rewardParam != null && rewardParam != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(rewardParam, writer);
        }

        // A null and an empty drawSkill both write nothing for field 6.
        List<int> drawSkill = value.drawSkill;
        if(drawSkill != null) {
            // Each int gets its own 0x30 header, which is the unpacked form; the reader below
            // accepts this and the packed form.
            foreach(int drawSkillItem in drawSkill) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(drawSkillItem, writer);
            }
        }
    }

    /// <summary>
    /// Reads fields 1 to 6, with field 6 accepted either as separate varints or as one packed
    /// block; other fields are skipped.
    /// </summary>
    private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.extraRewardId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.extraRewardType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                string rewardParam = reader.ReadString();
                if(rewardParam != null)
                    value.rewardParam = rewardParam;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                // The list is taken from the target object so that decoded ints are added after
                // any items it already holds.
                List<int> drawSkillList = value.drawSkill;
                if(drawSkillList == null)
                    drawSkillList = new List<int>();
                // The wire type chooses the encoding. Variant means unpacked entries, as this
                // model's writer produces. String means a packed block: for example 0x32 0x02 0x05
                // 0x07 is field 6, length 2, values 5 and 7.
                if(reader.WireType != WireType.String) {
                    // The number is captured so the unpacked run continues only while field 6
                    // headers follow one another.
                    int drawSkillField = reader.FieldNumber;

                    do {
                        drawSkillList.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(drawSkillField));
                } else {
                    // The packed block is entered as a sub-item, so its length prefix bounds the
                    // inner loop.
                    SubItemToken drawSkillToken = ProtoReader.StartSubItem(reader);

                    // HasSubValue reports whether bytes remain in the packed block and sets
                    // Variant as the wire type for each following ReadInt32.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        drawSkillList.Add(reader.ReadInt32());
                    }

                    // Leaving the block restores the parent message's bounds so the outer header
                    // loop resumes after the packed bytes.
                    ProtoReader.EndSubItem(drawSkillToken, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Subject_RewardExtra();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Maps a type to its key by position in knownTypes.
    /// </summary>
    protected override int GetKeyImpl(Type type) {
        // Array.IndexOf compares types by equality, so only an exactly registered type matches. A
        // subclass or unrelated type gets -1, which the Deserialize default answers with null.
        // Example: typeof(rennotia.C2GS_Raid_Start_Req) sits at index 21.
        return Array.IndexOf(this.knownTypes, type);
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl. A key outside 0 to 71 matches no case and writes
    /// nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest) {
        // Each case casts value to the type its key names. If the key and object come from
        // different lookups, the cast throws InvalidCastException before anything is written.
        switch(key) {
        case 0:
            WriteC2GS_Pay_Get_Order_Req((rennotia.C2GS_Pay_Get_Order_Req)value, dest);
            break;
        case 1:
            WriteC2GS_Pay_Get_Status_Req((rennotia.C2GS_Pay_Get_Status_Req)value, dest);
            break;
        case 2:
            WriteC2GS_Pay_GooglePlay_Req((rennotia.C2GS_Pay_GooglePlay_Req)value, dest);
            break;
        case 3:
            WriteC2GS_Pay_Identy_List_Req((rennotia.C2GS_Pay_Identy_List_Req)value, dest);
            break;
        case 4:
            WriteC2GS_Pay_Notify_Status_Req((rennotia.C2GS_Pay_Notify_Status_Req)value, dest);
            break;
        case 5:
            WriteC2GS_Pay_Order_Log_Req((rennotia.C2GS_Pay_Order_Log_Req)value, dest);
            break;
        case 6:
            WriteC2GS_Player_Beginners_Req((rennotia.C2GS_Player_Beginners_Req)value, dest);
            break;
        case 7:
            WriteC2GS_Player_Beginner_Finish_Req((rennotia.C2GS_Player_Beginner_Finish_Req)value, dest);
            break;
        case 8:
            WriteC2GS_Player_Company_Info_Req((rennotia.C2GS_Player_Company_Info_Req)value, dest);
            break;
        case 9:
            WriteC2GS_Player_Daily_Info_Req((rennotia.C2GS_Player_Daily_Info_Req)value, dest);
            break;
        case 10:
            WriteC2GS_Player_Feed_Back_Req((rennotia.C2GS_Player_Feed_Back_Req)value, dest);
            break;
        case 11:
            WriteC2GS_Player_Reminder_List_Req((rennotia.C2GS_Player_Reminder_List_Req)value, dest);
            break;
        case 12:
            WriteC2GS_Player_Req((rennotia.C2GS_Player_Req)value, dest);
            break;
        case 13:
            WriteC2GS_Potting_Push_Req((rennotia.C2GS_Potting_Push_Req)value, dest);
            break;
        case 14:
            WriteC2GS_Power_Love_Receive_Req((rennotia.C2GS_Power_Love_Receive_Req)value, dest);
            break;
        case 15:
            WriteC2GS_Push_Info_Req((rennotia.C2GS_Push_Info_Req)value, dest);
            break;
        case 16:
            WriteC2GS_Quit_Copy_Req((rennotia.C2GS_Quit_Copy_Req)value, dest);
            break;
        case 17:
            WriteC2GS_Raid_Accelerate_Req((rennotia.C2GS_Raid_Accelerate_Req)value, dest);
            break;
        case 18:
            WriteC2GS_Raid_GetRaid_Req((rennotia.C2GS_Raid_GetRaid_Req)value, dest);
            break;
        case 19:
            WriteC2GS_Raid_GetStatus_Req((rennotia.C2GS_Raid_GetStatus_Req)value, dest);
            break;
        case 20:
            WriteC2GS_Raid_IsShow_Req((rennotia.C2GS_Raid_IsShow_Req)value, dest);
            break;
        case 21:
            WriteC2GS_Raid_Start_Req((rennotia.C2GS_Raid_Start_Req)value, dest);
            break;
        case 22:
            WriteC2GS_Raid_Stop_Req((rennotia.C2GS_Raid_Stop_Req)value, dest);
            break;
        case 23:
            WriteC2GS_Random_Copy_Chest_Req((rennotia.C2GS_Random_Copy_Chest_Req)value, dest);
            break;
        case 24:
            WriteC2GS_Rank_Info_Req((rennotia.C2GS_Rank_Info_Req)value, dest);
            break;
        case 25:
            WriteC2GS_Rank_List_Req((rennotia.C2GS_Rank_List_Req)value, dest);
            break;
        case 26:
            WriteC2GS_Rank_Promotion_Req((rennotia.C2GS_Rank_Promotion_Req)value, dest);
            break;
        case 27:
            WriteC2GS_Rank_Worship_Req((rennotia.C2GS_Rank_Worship_Req)value, dest);
            break;
        case 28:
            WriteC2GS_Rank_Worship_Reward_Req((rennotia.C2GS_Rank_Worship_Reward_Req)value, dest);
            break;
        case 29:
            WriteC2GS_Read_Email_Req((rennotia.C2GS_Read_Email_Req)value, dest);
            break;
        case 30:
            WriteC2GS_Read_Push_Req((rennotia.C2GS_Read_Push_Req)value, dest);
            break;
        case 31:
            WriteC2GS_Receive_Daily_Reward_Req((rennotia.C2GS_Receive_Daily_Reward_Req)value, dest);
            break;
        case 32:
            WriteC2GS_Receive_Ingot_Package_Req((rennotia.C2GS_Receive_Ingot_Package_Req)value, dest);
            break;
        case 33:
            WriteC2GS_Receive_Liveness_Reward_Req((rennotia.C2GS_Receive_Liveness_Reward_Req)value, dest);
            break;
        case 34:
            WriteC2GS_Receive_Login_Package_Req((rennotia.C2GS_Receive_Login_Package_Req)value, dest);
            break;
        case 35:
            WriteC2GS_Receive_Rank_Package_Req((rennotia.C2GS_Receive_Rank_Package_Req)value, dest);
            break;
        case 36:
            WriteC2GS_Recharge_Add_Req((rennotia.C2GS_Recharge_Add_Req)value, dest);
            break;
        case 37:
            WriteC2GS_Recharge_Update_State_Req((rennotia.C2GS_Recharge_Update_State_Req)value, dest);
            break;
        case 38:
            WriteC2GS_Reconnection_Req((rennotia.C2GS_Reconnection_Req)value, dest);
            break;
        case 39:
            WriteC2GS_Refresh_Dating_Place_Req((rennotia.C2GS_Refresh_Dating_Place_Req)value, dest);
            break;
        case 40:
            WriteC2GS_Refresh_Girl_Dream_Req((rennotia.C2GS_Refresh_Girl_Dream_Req)value, dest);
            break;
        case 41:
            WriteC2GS_Reminder_To_Dating_Req((rennotia.C2GS_Reminder_To_Dating_Req)value, dest);
            break;
        case 42:
            WriteC2GS_Room_Buy_Req((rennotia.C2GS_Room_Buy_Req)value, dest);
            break;
        case 43:
            WriteC2GS_Room_Info_Req((rennotia.C2GS_Room_Info_Req)value, dest);
            break;
        case 44:
            WriteC2GS_Room_Interactive_Req((rennotia.C2GS_Room_Interactive_Req)value, dest);
            break;
        case 45:
            WriteC2GS_Room_InviteOrChangeGirl_Req((rennotia.C2GS_Room_InviteOrChangeGirl_Req)value, dest);
            break;
        case 46:
            WriteC2GS_Room_Level_Up_Req((rennotia.C2GS_Room_Level_Up_Req)value, dest);
            break;
        case 47:
            WriteC2GS_Room_ReEnergy_Req((rennotia.C2GS_Room_ReEnergy_Req)value, dest);
            break;
        case 48:
            WriteC2GS_Room_ReLove_Req((rennotia.C2GS_Room_ReLove_Req)value, dest);
            break;
        case 49:
            WriteC2GS_Room_SaveRoomId_Req((rennotia.C2GS_Room_SaveRoomId_Req)value, dest);
            break;
        case 50:
            WriteC2GS_Room_Seed_Get_Req((rennotia.C2GS_Room_Seed_Get_Req)value, dest);
            break;
        // Key 51 is one of two message types here that write nested sub-items; Magic_Slot elements
        // go through WriteMagic_Slot.
        case 51:
            WriteC2GS_Save_Magic_Slot_Req((rennotia.C2GS_Save_Magic_Slot_Req)value, dest);
            break;
        case 52:
            WriteC2GS_Search_Company_Req((rennotia.C2GS_Search_Company_Req)value, dest);
            break;
        case 53:
            WriteC2GS_Shop_Buy_Req((rennotia.C2GS_Shop_Buy_Req)value, dest);
            break;
        case 54:
            WriteC2GS_Shop_Get_Goods_Req((rennotia.C2GS_Shop_Get_Goods_Req)value, dest);
            break;
        case 55:
            WriteC2GS_Shop_Push_Goods_Req((rennotia.C2GS_Shop_Push_Goods_Req)value, dest);
            break;
        case 56:
            WriteC2GS_Shop_Refresh_Req((rennotia.C2GS_Shop_Refresh_Req)value, dest);
            break;
        case 57:
            WriteC2GS_Skill_Change_Req((rennotia.C2GS_Skill_Change_Req)value, dest);
            break;
        case 58:
            WriteC2GS_Skill_Mes_Req((rennotia.C2GS_Skill_Mes_Req)value, dest);
            break;
        case 59:
            WriteC2GS_Statistics_Client_Req((rennotia.C2GS_Statistics_Client_Req)value, dest);
            break;
        case 60:
            WriteC2GS_Subject_Get_Buddy_Req((rennotia.C2GS_Subject_Get_Buddy_Req)value, dest);
            break;
        case 61:
            WriteC2GS_Subject_Get_Req((rennotia.C2GS_Subject_Get_Req)value, dest);
            break;
        case 62:
            WriteC2GS_Subject_Properties_Req((rennotia.C2GS_Subject_Properties_Req)value, dest);
            break;
        case 63:
            WriteC2GS_Subject_RewardExtra_Req((rennotia.C2GS_Subject_RewardExtra_Req)value, dest);
            break;
        case 64:
            WriteC2GS_Subject_Study_Flash_Req((rennotia.C2GS_Subject_Study_Flash_Req)value, dest);
            break;
        case 65:
            WriteC2GS_Subject_Study_Req((rennotia.C2GS_Subject_Study_Req)value, dest);
            break;
        case 66:
            WriteC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, dest);
            break;
        case 67:
            WriteC2GS_TaskDaily_Accelerate_Req((rennotia.C2GS_TaskDaily_Accelerate_Req)value, dest);
            break;
        case 68:
            WriteC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, dest);
            break;
        case 69:
            WriteC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, dest);
            break;
        // Keys 70 and 71 let the nested element types be written on their own as top-level
        // messages, without a parent's length prefix.
        case 70:
            WriteMagic_Slot((rennotia.Magic_Slot)value, dest);
            break;
        case 71:
            WriteSubject_RewardExtra((rennotia.Subject_RewardExtra)value, dest);
            break;
        }
    }

    /// <summary>
    /// value is either an existing object to merge into or null to request a new one. It is cast to
    /// the key's type and passed to the matching reader, whose result is returned.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        // For every key from 0 to 71 the called reader returns a non-null object, even for empty
        // input.
        switch(key) {
        case 0:
            return ReadC2GS_Pay_Get_Order_Req((rennotia.C2GS_Pay_Get_Order_Req)value, source);
        case 1:
            return ReadC2GS_Pay_Get_Status_Req((rennotia.C2GS_Pay_Get_Status_Req)value, source);
        case 2:
            return ReadC2GS_Pay_GooglePlay_Req((rennotia.C2GS_Pay_GooglePlay_Req)value, source);
        case 3:
            return ReadC2GS_Pay_Identy_List_Req((rennotia.C2GS_Pay_Identy_List_Req)value, source);
        case 4:
            return ReadC2GS_Pay_Notify_Status_Req((rennotia.C2GS_Pay_Notify_Status_Req)value, source);
        case 5:
            return ReadC2GS_Pay_Order_Log_Req((rennotia.C2GS_Pay_Order_Log_Req)value, source);
        case 6:
            return ReadC2GS_Player_Beginners_Req((rennotia.C2GS_Player_Beginners_Req)value, source);
        case 7:
            return ReadC2GS_Player_Beginner_Finish_Req((rennotia.C2GS_Player_Beginner_Finish_Req)value, source);
        case 8:
            return ReadC2GS_Player_Company_Info_Req((rennotia.C2GS_Player_Company_Info_Req)value, source);
        case 9:
            return ReadC2GS_Player_Daily_Info_Req((rennotia.C2GS_Player_Daily_Info_Req)value, source);
        case 10:
            return ReadC2GS_Player_Feed_Back_Req((rennotia.C2GS_Player_Feed_Back_Req)value, source);
        case 11:
            return ReadC2GS_Player_Reminder_List_Req((rennotia.C2GS_Player_Reminder_List_Req)value, source);
        case 12:
            return ReadC2GS_Player_Req((rennotia.C2GS_Player_Req)value, source);
        case 13:
            return ReadC2GS_Potting_Push_Req((rennotia.C2GS_Potting_Push_Req)value, source);
        case 14:
            return ReadC2GS_Power_Love_Receive_Req((rennotia.C2GS_Power_Love_Receive_Req)value, source);
        case 15:
            return ReadC2GS_Push_Info_Req((rennotia.C2GS_Push_Info_Req)value, source);
        case 16:
            return ReadC2GS_Quit_Copy_Req((rennotia.C2GS_Quit_Copy_Req)value, source);
        case 17:
            return ReadC2GS_Raid_Accelerate_Req((rennotia.C2GS_Raid_Accelerate_Req)value, source);
        case 18:
            return ReadC2GS_Raid_GetRaid_Req((rennotia.C2GS_Raid_GetRaid_Req)value, source);
        case 19:
            return ReadC2GS_Raid_GetStatus_Req((rennotia.C2GS_Raid_GetStatus_Req)value, source);
        case 20:
            return ReadC2GS_Raid_IsShow_Req((rennotia.C2GS_Raid_IsShow_Req)value, source);
        case 21:
            return ReadC2GS_Raid_Start_Req((rennotia.C2GS_Raid_Start_Req)value, source);
        case 22:
            return ReadC2GS_Raid_Stop_Req((rennotia.C2GS_Raid_Stop_Req)value, source);
        case 23:
            return ReadC2GS_Random_Copy_Chest_Req((rennotia.C2GS_Random_Copy_Chest_Req)value, source);
        case 24:
            return ReadC2GS_Rank_Info_Req((rennotia.C2GS_Rank_Info_Req)value, source);
        case 25:
            return ReadC2GS_Rank_List_Req((rennotia.C2GS_Rank_List_Req)value, source);
        case 26:
            return ReadC2GS_Rank_Promotion_Req((rennotia.C2GS_Rank_Promotion_Req)value, source);
        case 27:
            return ReadC2GS_Rank_Worship_Req((rennotia.C2GS_Rank_Worship_Req)value, source);
        case 28:
            return ReadC2GS_Rank_Worship_Reward_Req((rennotia.C2GS_Rank_Worship_Reward_Req)value, source);
        case 29:
            return ReadC2GS_Read_Email_Req((rennotia.C2GS_Read_Email_Req)value, source);
        case 30:
            return ReadC2GS_Read_Push_Req((rennotia.C2GS_Read_Push_Req)value, source);
        case 31:
            return ReadC2GS_Receive_Daily_Reward_Req((rennotia.C2GS_Receive_Daily_Reward_Req)value, source);
        case 32:
            return ReadC2GS_Receive_Ingot_Package_Req((rennotia.C2GS_Receive_Ingot_Package_Req)value, source);
        case 33:
            return ReadC2GS_Receive_Liveness_Reward_Req((rennotia.C2GS_Receive_Liveness_Reward_Req)value, source);
        case 34:
            return ReadC2GS_Receive_Login_Package_Req((rennotia.C2GS_Receive_Login_Package_Req)value, source);
        case 35:
            return ReadC2GS_Receive_Rank_Package_Req((rennotia.C2GS_Receive_Rank_Package_Req)value, source);
        case 36:
            return ReadC2GS_Recharge_Add_Req((rennotia.C2GS_Recharge_Add_Req)value, source);
        case 37:
            return ReadC2GS_Recharge_Update_State_Req((rennotia.C2GS_Recharge_Update_State_Req)value, source);
        case 38:
            return ReadC2GS_Reconnection_Req((rennotia.C2GS_Reconnection_Req)value, source);
        case 39:
            return ReadC2GS_Refresh_Dating_Place_Req((rennotia.C2GS_Refresh_Dating_Place_Req)value, source);
        case 40:
            return ReadC2GS_Refresh_Girl_Dream_Req((rennotia.C2GS_Refresh_Girl_Dream_Req)value, source);
        case 41:
            return ReadC2GS_Reminder_To_Dating_Req((rennotia.C2GS_Reminder_To_Dating_Req)value, source);
        case 42:
            return ReadC2GS_Room_Buy_Req((rennotia.C2GS_Room_Buy_Req)value, source);
        case 43:
            return ReadC2GS_Room_Info_Req((rennotia.C2GS_Room_Info_Req)value, source);
        case 44:
            return ReadC2GS_Room_Interactive_Req((rennotia.C2GS_Room_Interactive_Req)value, source);
        case 45:
            return ReadC2GS_Room_InviteOrChangeGirl_Req((rennotia.C2GS_Room_InviteOrChangeGirl_Req)value, source);
        case 46:
            return ReadC2GS_Room_Level_Up_Req((rennotia.C2GS_Room_Level_Up_Req)value, source);
        case 47:
            return ReadC2GS_Room_ReEnergy_Req((rennotia.C2GS_Room_ReEnergy_Req)value, source);
        case 48:
            return ReadC2GS_Room_ReLove_Req((rennotia.C2GS_Room_ReLove_Req)value, source);
        case 49:
            return ReadC2GS_Room_SaveRoomId_Req((rennotia.C2GS_Room_SaveRoomId_Req)value, source);
        case 50:
            return ReadC2GS_Room_Seed_Get_Req((rennotia.C2GS_Room_Seed_Get_Req)value, source);
        // The key 51 reader builds one Magic_Slot per field 1 element through ReadMagic_Slot.
        case 51:
            return ReadC2GS_Save_Magic_Slot_Req((rennotia.C2GS_Save_Magic_Slot_Req)value, source);
        case 52:
            return ReadC2GS_Search_Company_Req((rennotia.C2GS_Search_Company_Req)value, source);
        case 53:
            return ReadC2GS_Shop_Buy_Req((rennotia.C2GS_Shop_Buy_Req)value, source);
        case 54:
            return ReadC2GS_Shop_Get_Goods_Req((rennotia.C2GS_Shop_Get_Goods_Req)value, source);
        case 55:
            return ReadC2GS_Shop_Push_Goods_Req((rennotia.C2GS_Shop_Push_Goods_Req)value, source);
        case 56:
            return ReadC2GS_Shop_Refresh_Req((rennotia.C2GS_Shop_Refresh_Req)value, source);
        case 57:
            return ReadC2GS_Skill_Change_Req((rennotia.C2GS_Skill_Change_Req)value, source);
        case 58:
            return ReadC2GS_Skill_Mes_Req((rennotia.C2GS_Skill_Mes_Req)value, source);
        case 59:
            return ReadC2GS_Statistics_Client_Req((rennotia.C2GS_Statistics_Client_Req)value, source);
        case 60:
            return ReadC2GS_Subject_Get_Buddy_Req((rennotia.C2GS_Subject_Get_Buddy_Req)value, source);
        case 61:
            return ReadC2GS_Subject_Get_Req((rennotia.C2GS_Subject_Get_Req)value, source);
        case 62:
            return ReadC2GS_Subject_Properties_Req((rennotia.C2GS_Subject_Properties_Req)value, source);
        case 63:
            return ReadC2GS_Subject_RewardExtra_Req((rennotia.C2GS_Subject_RewardExtra_Req)value, source);
        case 64:
            return ReadC2GS_Subject_Study_Flash_Req((rennotia.C2GS_Subject_Study_Flash_Req)value, source);
        case 65:
            return ReadC2GS_Subject_Study_Req((rennotia.C2GS_Subject_Study_Req)value, source);
        case 66:
            return ReadC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, source);
        case 67:
            return ReadC2GS_TaskDaily_Accelerate_Req((rennotia.C2GS_TaskDaily_Accelerate_Req)value, source);
        case 68:
            return ReadC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, source);
        case 69:
            return ReadC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, source);
        case 70:
            return ReadMagic_Slot((rennotia.Magic_Slot)value, source);
        case 71:
            return ReadSubject_RewardExtra((rennotia.Subject_RewardExtra)value, source);
        // An unknown key, including the -1 from GetKeyImpl, reads nothing from source and returns
        // null.
        default:
            return null;
        }
    }

    /// <summary>
    /// Builds the 72-entry key table that both switch statements depend on.
    /// </summary>
    public MySerialize4() {
        // Order is the contract: entry i must be the type handled by case i in Serialize and
        // Deserialize. For example, entry 51 is C2GS_Save_Magic_Slot_Req, and the nested
        // Magic_Slot and Subject_RewardExtra take the last two slots, 70 and 71.
        this.knownTypes = new Type[]{typeof(rennotia.C2GS_Pay_Get_Order_Req), typeof(rennotia.C2GS_Pay_Get_Status_Req), typeof(rennotia.C2GS_Pay_GooglePlay_Req), typeof(rennotia.C2GS_Pay_Identy_List_Req), typeof(rennotia.C2GS_Pay_Notify_Status_Req), typeof(rennotia.C2GS_Pay_Order_Log_Req), typeof(rennotia.C2GS_Player_Beginners_Req), typeof(rennotia.C2GS_Player_Beginner_Finish_Req), typeof(rennotia.C2GS_Player_Company_Info_Req), typeof(rennotia.C2GS_Player_Daily_Info_Req), typeof(rennotia.C2GS_Player_Feed_Back_Req), typeof(rennotia.C2GS_Player_Reminder_List_Req), typeof(rennotia.C2GS_Player_Req), typeof(rennotia.C2GS_Potting_Push_Req), typeof(rennotia.C2GS_Power_Love_Receive_Req), typeof(rennotia.C2GS_Push_Info_Req), typeof(rennotia.C2GS_Quit_Copy_Req), typeof(rennotia.C2GS_Raid_Accelerate_Req), typeof(rennotia.C2GS_Raid_GetRaid_Req), typeof(rennotia.C2GS_Raid_GetStatus_Req), typeof(rennotia.C2GS_Raid_IsShow_Req), typeof(rennotia.C2GS_Raid_Start_Req), typeof(rennotia.C2GS_Raid_Stop_Req), typeof(rennotia.C2GS_Random_Copy_Chest_Req), typeof(rennotia.C2GS_Rank_Info_Req), typeof(rennotia.C2GS_Rank_List_Req), typeof(rennotia.C2GS_Rank_Promotion_Req), typeof(rennotia.C2GS_Rank_Worship_Req), typeof(rennotia.C2GS_Rank_Worship_Reward_Req), typeof(rennotia.C2GS_Read_Email_Req), typeof(rennotia.C2GS_Read_Push_Req), typeof(rennotia.C2GS_Receive_Daily_Reward_Req), typeof(rennotia.C2GS_Receive_Ingot_Package_Req), typeof(rennotia.C2GS_Receive_Liveness_Reward_Req), typeof(rennotia.C2GS_Receive_Login_Package_Req), typeof(rennotia.C2GS_Receive_Rank_Package_Req), typeof(rennotia.C2GS_Recharge_Add_Req), typeof(rennotia.C2GS_Recharge_Update_State_Req), typeof(rennotia.C2GS_Reconnection_Req), typeof(rennotia.C2GS_Refresh_Dating_Place_Req), typeof(rennotia.C2GS_Refresh_Girl_Dream_Req), typeof(rennotia.C2GS_Reminder_To_Dating_Req), typeof(rennotia.C2GS_Room_Buy_Req), typeof(rennotia.C2GS_Room_Info_Req), typeof(rennotia.C2GS_Room_Interactive_Req), typeof(rennotia.C2GS_Room_InviteOrChangeGirl_Req), typeof(rennotia.C2GS_Room_Level_Up_Req), typeof(rennotia.C2GS_Room_ReEnergy_Req), typeof(rennotia.C2GS_Room_ReLove_Req), typeof(rennotia.C2GS_Room_SaveRoomId_Req), typeof(rennotia.C2GS_Room_Seed_Get_Req), typeof(rennotia.C2GS_Save_Magic_Slot_Req), typeof(rennotia.C2GS_Search_Company_Req), typeof(rennotia.C2GS_Shop_Buy_Req), typeof(rennotia.C2GS_Shop_Get_Goods_Req), typeof(rennotia.C2GS_Shop_Push_Goods_Req), typeof(rennotia.C2GS_Shop_Refresh_Req), typeof(rennotia.C2GS_Skill_Change_Req), typeof(rennotia.C2GS_Skill_Mes_Req), typeof(rennotia.C2GS_Statistics_Client_Req), typeof(rennotia.C2GS_Subject_Get_Buddy_Req), typeof(rennotia.C2GS_Subject_Get_Req), typeof(rennotia.C2GS_Subject_Properties_Req), typeof(rennotia.C2GS_Subject_RewardExtra_Req), typeof(rennotia.C2GS_Subject_Study_Flash_Req), typeof(rennotia.C2GS_Subject_Study_Req), typeof(rennotia.C2GS_System_Notice_Req), typeof(rennotia.C2GS_TaskDaily_Accelerate_Req), typeof(rennotia.C2GS_TaskDaily_Complete_Req), typeof(rennotia.C2GS_TaskDaily_Flush_CanComplete_Req), typeof(rennotia.Magic_Slot), typeof(rennotia.Subject_RewardExtra)};
    }
}
