/*
 * Converts a set of message classes, and the records nested inside them, to and from the protobuf
 * wire format, with one static Write method and one static Read method per type. Each writer first
 * rejects any object whose runtime type is not exactly the declared type. It then emits the fields
 * in ascending field-number order, and wraps each nested record in a length-prefixed sub-item by
 * calling the matching sibling writer between ProtoWriter.StartSubItem and EndSubItem. Each reader
 * loops over field headers until the current message or sub-item ends, creates its target object
 * on the first header, and hands nested records to the sibling reader inside a sub-item, so the
 * call nesting mirrors the byte nesting. The methods share no state of their own; everything
 * passes through the writer or reader argument.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

/// <summary>
/// The writers and readers that MySerialize8's Serialize and Deserialize switches call and no other
/// slice holds, written from the ProtoMember attributes of the 001 classes: required members and
/// members without a DefaultValue are always written, members with one only when they differ from
/// it, strings and sub-messages only when non-null, lists element by element, and nested messages
/// as length-prefixed sub-items.
/// </summary>
public sealed partial class MySerialize8 : TypeModel {
    /// <summary>
    /// Writes errorCode as field 1 on every call, even when it is zero, and rewardNum as field 2
    /// only when it is non-zero. An object with errorCode 0 and rewardNum 0 therefore encodes as
    /// just the two bytes 0x08 0x00. The caller must pass a non-null value, because the first
    /// statement calls GetType on it.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_GetReward_Res(rennotia.GS2C_Flower_Shop_GetReward_Res value, ProtoWriter writer) {
        // Compares exact runtime types, so an instance of any class derived from
        // GS2C_Flower_Shop_GetReward_Res fails this test and ThrowUnexpectedSubtype throws before
        // a single byte of the object is written.
        if(value.GetType() != typeof(rennotia.GS2C_Flower_Shop_GetReward_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_GetReward_Res), value.GetType());
        int errorCode = value.errorCode;
        // The header packs the field number and the wire type into one varint, (1 << 3) | 0 = 8,
        // so this call emits the single byte 0x08 in front of the value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 emits a varint. A non-negative value such as 150 takes two bytes (0x96 0x01),
        // while a negative code is sign-extended to 64 bits and takes ten bytes.
        ProtoWriter.WriteInt32(errorCode, writer);
        int rewardNum = value.rewardNum;
        // Zero is left out of the stream. A reader that starts from a fresh object sees rewardNum
        // at whatever the constructor set, and one that merges into an existing object keeps that
        // object's old value.
        if(rewardNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardNum, writer);
        }
    }

    /// <summary>
    /// Reads fields into value, or into a new instance when value is null, until ReadFieldHeader
    /// reports the end of the current message; it never returns null. Fields absent from the stream
    /// keep the values value already had, so passing an existing object merges the stream into it
    /// instead of replacing it.
    /// </summary>
    private static rennotia.GS2C_Flower_Shop_GetReward_Res ReadGS2C_Flower_Shop_GetReward_Res(rennotia.GS2C_Flower_Shop_GetReward_Res value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or zero at the end of the stream or of
        // the enclosing sub-item, and zero ends the loop. The wire type it decoded stays on reader
        // for the Read or Skip call that follows.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                // The object is created on the first header seen, whatever its number, and
                // NoteObject registers it with the reader as the object being built. The same
                // block repeats in every case, so creation happens exactly once and always before
                // a member is stored.
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_GetReward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Decodes the varint that followed header 0x08. A ten-byte sign-extended encoding
                // decodes back to the original negative value, so negative error codes round-trip.
                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_GetReward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // A second field-2 header later in the same body simply overwrites this member, so
                // the last occurrence wins.
                value.rewardNum = reader.ReadInt32();
                break;
            // Any field number other than 1 or 2, for example 3, lands here. SkipField uses the
            // wire type from the header to step over exactly that field's bytes, so the unknown
            // field does not stop the parse.
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_GetReward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Skipping still happens after the instance is created, so a body made only of
                // unknown fields returns a new object, not null.
                reader.SkipField();
                break;
            }
        }

        // An empty body produces no headers, so the loop never runs and this fallback creates and
        // registers the instance. With zero input bytes the caller gets a default
        // GS2C_Flower_Shop_GetReward_Res.
        if(value == null) {
            value = new rennotia.GS2C_Flower_Shop_GetReward_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode always and totalExp and shopRank only when non-zero. IsGetReward is written
    /// only when true. Each Flower_Shop_Info goes out as a length-prefixed sub-item when non-null,
    /// and invitationGirl becomes one field-7 entry per element. The seven fields come out in
    /// ascending order, 1 to 7.
    /// </summary>
    private static void WriteGS2C_Flower_Shop_Info_Res(rennotia.GS2C_Flower_Shop_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Flower_Shop_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flower_Shop_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // totalExp and shopRank follow the same rule as the other conditional ints in this class:
        // a value of 0 costs no bytes at all, and any other value costs a one-byte header plus its
        // varint.
        int totalExp = value.totalExp;
        if(totalExp != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalExp, writer);
        }

        int shopRank = value.shopRank;
        if(shopRank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shopRank, writer);
        }

        // The flag is written only when true, as header 0x20 followed by 0x01. false produces no
        // bytes, so on the wire a false flag and a missing flag look the same.
        bool isGetReward = value.IsGetReward;
        if(isGetReward) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isGetReward, writer);
        }

        // ordinaryInfo and companyInfo share the type Flower_Shop_Info and the same body writer;
        // only their field numbers, 5 and 6, tell them apart on the wire.
        rennotia.Flower_Shop_Info ordinaryInfo = value.ordinaryInfo;
        if(ordinaryInfo != null) {
            // WireType.String marks a length-delimited payload. The header (5 << 3) | 2 = 42 is
            // the single byte 0x2A, and the nested record's length follows it.
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // StartSubItem and EndSubItem must be paired through the returned token, with only the
            // nested record's fields written between them, because EndSubItem fills in the byte
            // length of everything written since StartSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(ordinaryInfo, writer);
            WriteFlower_Shop_Info(ordinaryInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // companyInfo is written after ordinaryInfo, which keeps the field numbers ascending.
        // Readers dispatch on the number, so they do not depend on this order.
        rennotia.Flower_Shop_Info companyInfo = value.companyInfo;
        if(companyInfo != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(companyInfo, writer);
            WriteFlower_Shop_Info(companyInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // Elements are written unpacked, each behind its own header 0x38, so the list [5, 300]
        // becomes 38 05 38 AC 02. A null list and an empty list both write nothing.
        List<long> invitationGirl = value.invitationGirl;
        if(invitationGirl != null) {
            foreach(long invitationGirlItem in invitationGirl) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(invitationGirlItem, writer);
            }
        }
    }

    /// <summary>
    /// Reads a GS2C_Flower_Shop_Info_Res and merges into value when one is passed. Nested
    /// Flower_Shop_Info records are handed to ReadFlower_Shop_Info together with the object already
    /// in the member, and the long list accepts both the packed and the unpacked encoding.
    /// </summary>
    private static rennotia.GS2C_Flower_Shop_Info_Res ReadGS2C_Flower_Shop_Info_Res(rennotia.GS2C_Flower_Shop_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalExp = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shopRank = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 is the boolean flag. Its writer only ever sends it when it is true, so a
                // message from that writer either sets it here or leaves it untouched.
                value.IsGetReward = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so ReadFlower_Shop_Info's own header loop ends at the end of the record instead
                // of running on into this message's later fields.
                SubItemToken ordinaryInfoToken = ProtoReader.StartSubItem(reader);
                // Passing the current ordinaryInfo lets a second field-5 occurrence merge into the
                // record built by the first one, as protobuf merge rules expect, rather than
                // replacing it.
                value.ordinaryInfo = ReadFlower_Shop_Info(value.ordinaryInfo, reader);
                // EndSubItem checks that the nested read consumed exactly the declared length and
                // restores the outer limit. Leaving it out would keep the reader bounded to the
                // nested record.
                ProtoReader.EndSubItem(ordinaryInfoToken, reader);
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken companyInfoToken = ProtoReader.StartSubItem(reader);
                // Same merge rule as ordinaryInfo, under field 6. ReadFlower_Shop_Info always
                // returns a non-null object, so once field 6 has been read companyInfo is never
                // null.
                value.companyInfo = ReadFlower_Shop_Info(value.companyInfo, reader);
                ProtoReader.EndSubItem(companyInfoToken, reader);
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // When the member already holds a list, the decoded values are appended to it, so
                // several separate field-7 runs in one stream add up rather than replace one
                // another.
                List<long> invitationGirl = value.invitationGirl;
                if(invitationGirl == null)
                    invitationGirl = new List<long>();
                // The header's wire type picks the encoding. Variant means one value per header;
                // String means a packed block in which one length prefix covers all the values.
                // This class's writer only emits the first form, but protobuf encoders may send
                // either.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    // The do-while reads the value that belongs to the header already consumed,
                    // then TryReadFieldHeader consumes the next header only if it is field 7
                    // again. For 38 05 38 AC 02 it reads 5, matches the second 0x38, reads 300,
                    // and stops without eating the next field's header.
                    do {
                        invitationGirl.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // For a packed block such as 3A 03 05 AC 02, the prefix says 3 bytes.
                    // HasSubValue returns true until those 3 bytes are used up, which yields 5 and
                    // then 300.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        invitationGirl.Add(reader.ReadInt64());
                    }
                    // Closing the packed block restores the outer limit, so the outer loop resumes
                    // at the first byte after the three value bytes.
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Flower_Shop_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Unknown fields in this message are skipped in the same way as in the smaller
                // messages; field numbers 8 and above, for example, never reach a member.
                reader.SkipField();
                break;
            }
        }

        // Reached with value still null only when the body was empty; the method then returns a
        // default instance, never null.
        if(value == null) {
            value = new rennotia.GS2C_Flower_Shop_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then each Friend_Res in friendRes as its own field-2 sub-item, using
    /// WriteFriend_Res for the body. The same body writer serves GS2C_Friend_List_Res, where the
    /// entries are field 3.
    /// </summary>
    private static void WriteGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_AddMessage_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_AddMessage_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // A null list writes nothing beyond errorCode, so a response with no entries is exactly
        // two bytes when errorCode is 0.
        List<rennotia.Friend_Res> friendRes = value.friendRes;
        if(friendRes != null) {
            // Each element gets the header (2 << 3) | 2 = 0x12 and its own length prefix, so two
            // friends produce two separate 0x12 sub-items, in list order.
            foreach(rennotia.Friend_Res friendResItem in friendRes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The token ties this element's length prefix to the EndSubItem below; each
                // element opens and closes its own sub-item, so the lengths never overlap.
                SubItemToken token = ProtoWriter.StartSubItem(friendResItem, writer);
                WriteFriend_Res(friendResItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the message and collects field-2 sub-items into a Friend_Res list. Every element is a
    /// new object, because ReadFriend_Res is called with null.
    /// </summary>
    private static rennotia.GS2C_Friend_AddMessage_List_Res ReadGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_AddMessage_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_AddMessage_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // When friendRes already holds a list, new entries are appended after the existing
                // ones, in stream order.
                List<rennotia.Friend_Res> friendRes = value.friendRes;
                if(friendRes == null)
                    friendRes = new List<rennotia.Friend_Res>();
                // The field number is captured before the loop so that TryReadFieldHeader can
                // recognise further entries of this list. Field-2 entries that arrive after some
                // other field are picked up by a later pass through the outer switch.
                int friendResField = reader.FieldNumber;
                // A do-while is used because the header for the first entry has already been
                // consumed by the outer loop, so at least one entry must be read here.
                do {
                    // Every entry sits inside its own length prefix, so each iteration opens and
                    // closes a separate sub-item instead of one sub-item for the whole list.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadFriend_Res stops at the sub-item's end because its header loop sees zero
                    // there; EndSubItem then checks that the entry was fully consumed.
                    friendRes.Add(ReadFriend_Res(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(friendResField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_AddMessage_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Friend_AddMessage_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes roleId as field 1 on every call, and the two strings as fields 2 and 3 only when they
    /// are non-null. An empty string is still written, as its header plus a zero length byte.
    /// deviceModel goes out as field 4 only when non-zero.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_Chat_Notify_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Notify_Res), value.GetType());
        // roleId is a long written with WriteInt64, so values beyond the int range, for example
        // 5000000000, still fit: that one takes five varint bytes.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        string admiral_Name = value.Admiral_Name;
        // Only null is checked here, so an empty name is sent as 0x12 0x00. A reader therefore
        // sees an empty name as present, which differs from the strings in WriteFriend_Res that
        // drop empties.
        if(admiral_Name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(admiral_Name, writer);
        }

        string message = value.message;
        if(message != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }

        // deviceModel 0 is omitted, so a notice from a device whose model code is 0 carries no
        // field 4.
        int deviceModel = value.deviceModel;
        if(deviceModel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deviceModel, writer);
        }
    }

    /// <summary>
    /// Reads the chat notice field by field. Strings are decoded by ReadString and stored only when
    /// the result is non-null, and the two integer fields use ReadInt64 and ReadInt32 to match the
    /// widths the writer used.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Notify_Res ReadGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Notify_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 1 is read as a 64-bit value, so the full range that WriteInt64 can send
                // round-trips.
                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Notify_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiral_Name = reader.ReadString();
                // When ReadString yields null, Admiral_Name keeps what it held before, so merging
                // into an object that already has a name leaves that name in place in that case.
                if(admiral_Name != null)
                    value.Admiral_Name = admiral_Name;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Notify_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string message = reader.ReadString();
                // The message text follows the same store-only-if-non-null rule as the name above.
                if(message != null)
                    value.message = message;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Notify_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.deviceModel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Notify_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field numbers outside 1 to 4 are stepped over without touching any member.
                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Friend_Chat_Notify_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes only errorCode, always, as field 1; the smallest possible body is the two bytes 0x08
    /// 0x00.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_Chat_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads the single errorCode field. Every other field number is skipped, and an empty input
    /// still yields a new GS2C_Friend_Chat_Res through the fallback after the loop.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Res ReadGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // If field 1 appears more than once, the last value read is the one kept.
                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Chat_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Friend_Chat_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then sendType when it is non-zero, then each receiveRoleId as an unpacked
    /// field-3 varint. Field order on the wire is 1, 2, 3.
    /// </summary>
    private static void WriteGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_Give_Energy_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Give_Energy_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int sendType = value.sendType;
        if(sendType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sendType, writer);
        }

        // A null list writes nothing, and so does an empty list; on the wire the two cannot be
        // told apart.
        List<long> receiveRoleId = value.receiveRoleId;
        if(receiveRoleId != null) {
            // The header (3 << 3) | 0 = 0x18 precedes every id, so three ids cost three header
            // bytes plus their varints. Ids are written in list order.
            foreach(long receiveRoleIdItem in receiveRoleId) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(receiveRoleIdItem, writer);
            }
        }
    }

    /// <summary>
    /// Reads the energy-gift result. receiveRoleId accepts both unpacked entries and a packed
    /// block, in the same way ReadGS2C_Flower_Shop_Info_Res handles its long list.
    /// </summary>
    private static rennotia.GS2C_Friend_Give_Energy_Res ReadGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Give_Energy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Give_Energy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // sendType is a plain int32 varint; its meaning is not interpreted here.
                value.sendType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Give_Energy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // When the member already holds a list, values decoded here are appended to it,
                // after any ids it held before the read.
                List<long> receiveRoleId = value.receiveRoleId;
                if(receiveRoleId == null)
                    receiveRoleId = new List<long>();
                // Variant headers are read one value at a time, with consecutive field-3 headers
                // folded into the same loop. A String header (0x1A) means a packed run that is
                // read until its length is used up.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        receiveRoleId.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // Inside a packed block no further headers appear; the values follow back to
                    // back, and HasSubValue stops at the prefix's byte count.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        receiveRoleId.Add(reader.ReadInt64());
                    }
                    // Closing the block returns the reader to the outer message so the header loop
                    // can continue with whatever field comes next.
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Give_Energy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // An empty body still produces an instance here, so callers can rely on a non-null result.
        if(value == null) {
            value = new rennotia.GS2C_Friend_Give_Energy_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one friend record. roleId is always written as field 1 and Admiral_Name when
    /// non-null. Admiral_Avatar and location are written only when non-null and non-empty, and the
    /// three ints only when non-zero. Field number 7 is not used here; location goes out as field
    /// 8.
    /// </summary>
    private static void WriteFriend_Res(rennotia.Friend_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Friend_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Friend_Res), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        // The name is checked only against null, so an empty name still costs two bytes, 0x12
        // 0x00.
        string admiral_Name = value.Admiral_Name;
        if(admiral_Name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(admiral_Name, writer);
        }

        string admiral_Avatar = value.Admiral_Avatar;
        // Unlike Admiral_Name, the avatar is also dropped when it is the empty string, so an empty
        // avatar and a null avatar look the same on the wire.
        if(admiral_Avatar != null && admiral_Avatar != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(admiral_Avatar, writer);
        }

        int level = value.level;
        if(level != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }

        // offlineTime is an int written only when non-zero. A record with offlineTime 0 therefore
        // carries no field 5.
        int offlineTime = value.offlineTime;
        if(offlineTime != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offlineTime, writer);
        }

        int sendType = value.sendType;
        if(sendType != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sendType, writer);
        }

        // location uses field number 8. Its header is (8 << 3) | 2 = 66, the byte 0x42.
        string location = value.location;
        if(location != null && location != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(location, writer);
        }
    }

    /// <summary>
    /// Reads one friend record, normally inside a sub-item opened by one of the list readers. Any
    /// field number other than 1 to 6 and 8, including 7, falls to the default branch and is
    /// skipped.
    /// </summary>
    private static rennotia.Friend_Res ReadFriend_Res(rennotia.Friend_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The name is stored only when ReadString returns non-null; an empty name sent by
                // the writer arrives as a present field.
                string admiral_Name = reader.ReadString();
                if(admiral_Name != null)
                    value.Admiral_Name = admiral_Name;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // An avatar that the writer left out because it was empty never appears here, so
                // for a fresh object the member keeps the value its constructor set.
                string admiral_Avatar = reader.ReadString();
                if(admiral_Avatar != null)
                    value.Admiral_Avatar = admiral_Avatar;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.level = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.offlineTime = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sendType = reader.ReadInt32();
                break;
            // There is no case 7; field 8 follows directly after 6, matching the writer.
            case 8:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string location = reader.ReadString();
                if(location != null)
                    value.location = location;
                break;
            // Field 7, or any other unknown number, is stepped over here without affecting the
            // record.
            default:
                if(value == null) {
                    value = new rennotia.Friend_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // A zero-length sub-item, which cannot come from WriteFriend_Res because roleId is always
        // written, would still produce a default Friend_Res here.
        if(value == null) {
            value = new rennotia.Friend_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, maxFriendCount when non-zero, and each friend as a field-3 sub-item built
    /// by WriteFriend_Res.
    /// </summary>
    private static void WriteGS2C_Friend_List_Res(rennotia.GS2C_Friend_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // maxFriendCount 0 is not sent, so a reader starting from a fresh object sees the
        // constructor's value for it.
        int maxFriendCount = value.maxFriendCount;
        if(maxFriendCount != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxFriendCount, writer);
        }

        // Friend_Res entries are field 3 here but field 2 in GS2C_Friend_AddMessage_List_Res; the
        // body of each entry is identical in both.
        List<rennotia.Friend_Res> friendRes = value.friendRes;
        if(friendRes != null) {
            foreach(rennotia.Friend_Res friendResItem in friendRes) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(friendResItem, writer);
                WriteFriend_Res(friendResItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the friend list message. Friend entries are field 3, and each one is read into a new
    /// Friend_Res.
    /// </summary>
    private static rennotia.GS2C_Friend_List_Res ReadGS2C_Friend_List_Res(rennotia.GS2C_Friend_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // maxFriendCount arrives as an int32 varint under field 2; a repeated field 2
                // keeps the last value.
                value.maxFriendCount = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Friend_Res> friendRes = value.friendRes;
                if(friendRes == null)
                    friendRes = new List<rennotia.Friend_Res>();
                // The captured number is 3, so TryReadFieldHeader keeps the loop going only while
                // the next header is another friend entry, the byte 0x1A.
                int friendResField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each entry is read with null, so no two list slots share an instance.
                    friendRes.Add(ReadFriend_Res(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(friendResField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Friend_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode always, and targetRoleId, operateType and resType only when non-zero. A
    /// message with only the error code set is two bytes long.
    /// </summary>
    private static void WriteGS2C_Friend_Message_Operate_Res(rennotia.GS2C_Friend_Message_Operate_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Friend_Message_Operate_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Message_Operate_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // targetRoleId is a long compared with 0L, so any non-zero id, negative ones included, is
        // written with WriteInt64.
        long targetRoleId = value.targetRoleId;
        if(targetRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(targetRoleId, writer);
        }

        // operateType and resType are plain ints, each written only when non-zero; their values
        // are not interpreted here.
        int operateType = value.operateType;
        if(operateType != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(operateType, writer);
        }

        int resType = value.resType;
        if(resType != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(resType, writer);
        }
    }

    /// <summary>
    /// Reads the four fields in whatever order they arrive. A field that appears twice keeps the
    /// last value read, because each case simply overwrites the member.
    /// </summary>
    private static rennotia.GS2C_Friend_Message_Operate_Res ReadGS2C_Friend_Message_Operate_Res(rennotia.GS2C_Friend_Message_Operate_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Message_Operate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Message_Operate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 2 is read as a long, matching the WriteInt64 call on the writing side.
                value.targetRoleId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Message_Operate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.operateType = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Message_Operate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.resType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Friend_Message_Operate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Friend_Message_Operate_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each Company_Info in companyList as a field-2 sub-item through
    /// WriteCompany_Info. The same body writer is used by GS2C_Get_Company_List_Res, where the
    /// entries are field 3.
    /// </summary>
    private static void WriteGS2C_Get_Apply_Company_List_Res(rennotia.GS2C_Get_Apply_Company_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Apply_Company_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Apply_Company_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Company_Info> companyList = value.companyList;
        if(companyList != null) {
            // Entries keep the list order, each behind its own header 0x12 and length prefix.
            foreach(rennotia.Company_Info companyListItem in companyList) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(companyListItem, writer);
                WriteCompany_Info(companyListItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the application list. Company entries are field 2 and are read one sub-item at a time
    /// into new Company_Info objects by ReadCompany_Info.
    /// </summary>
    private static rennotia.GS2C_Get_Apply_Company_List_Res ReadGS2C_Get_Apply_Company_List_Res(rennotia.GS2C_Get_Apply_Company_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Apply_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Apply_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Company_Info> companyList = value.companyList;
                if(companyList == null)
                    companyList = new List<rennotia.Company_Info>();
                int companyListField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadCompany_Info is given null, so it creates a fresh object for every entry
                    // and the list never holds the same instance twice.
                    companyList.Add(ReadCompany_Info(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(companyListField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Apply_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Get_Apply_Company_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one chat line: roleName and message as fields 1 and 2 when non-null, and deviceModel
    /// as field 3 when non-zero. With everything null or zero the body is empty, zero bytes long.
    /// </summary>
    private static void WriteGet_Chat_Detail(rennotia.Get_Chat_Detail value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Get_Chat_Detail))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Get_Chat_Detail), value.GetType());
        // No field here is written unconditionally, so an all-default Get_Chat_Detail inside a
        // chat list still produces its header 0x12 followed by the length 00.
        string roleName = value.roleName;
        if(roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }

        string message = value.message;
        if(message != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }

        // deviceModel has the same rule and field role as in the chat notice, though here it is
        // field 3 rather than 4.
        int deviceModel = value.deviceModel;
        if(deviceModel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deviceModel, writer);
        }
    }

    /// <summary>
    /// Reads one chat line. Because its writer may emit zero bytes, this reader has to cope with an
    /// empty sub-item, and the fallback after the loop turns one into a default Get_Chat_Detail.
    /// </summary>
    private static rennotia.Get_Chat_Detail ReadGet_Chat_Detail(rennotia.Get_Chat_Detail value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Get_Chat_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                // roleName is stored only when ReadString yields non-null, so an existing name
                // survives a null result.
                string roleName = reader.ReadString();
                if(roleName != null)
                    value.roleName = roleName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Get_Chat_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                string message = reader.ReadString();
                if(message != null)
                    value.message = message;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Get_Chat_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                value.deviceModel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Get_Chat_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // This is the path an empty chat line takes, since the loop ran zero times.
        if(value == null) {
            value = new rennotia.Get_Chat_Detail();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each chat line as a field-2 sub-item built by WriteGet_Chat_Detail, in
    /// list order.
    /// </summary>
    private static void WriteGS2C_Get_Chat_List_Res(rennotia.GS2C_Get_Chat_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Chat_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Chat_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Get_Chat_Detail> chatDetail = value.chatDetail;
        if(chatDetail != null) {
            // Every line, even an all-empty one, contributes at least two bytes: the header and a
            // length of zero.
            foreach(rennotia.Get_Chat_Detail chatDetailItem in chatDetail) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(chatDetailItem, writer);
                WriteGet_Chat_Detail(chatDetailItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the chat list. Lines are appended in the order they appear, which matches the order in
    /// which the writer iterated them.
    /// </summary>
    private static rennotia.GS2C_Get_Chat_List_Res ReadGS2C_Get_Chat_List_Res(rennotia.GS2C_Get_Chat_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Chat_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Chat_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Get_Chat_Detail> chatDetail = value.chatDetail;
                if(chatDetail == null)
                    chatDetail = new List<rennotia.Get_Chat_Detail>();
                int chatDetailField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each line is read into a new Get_Chat_Detail, and a zero-length line still
                    // adds one default entry to the list.
                    chatDetail.Add(ReadGet_Chat_Detail(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(chatDetailField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Chat_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Get_Chat_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes an applicant: playerId (field 1) and playerRank (field 3) always, even when zero, and
    /// the name and avatar strings (fields 2 and 4) when non-null, empty strings included.
    /// </summary>
    private static void WritePlayer_Apply_Info(rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info), value.GetType());
        long playerId = value.playerId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(playerId, writer);
        // The name is checked only against null, so an empty name travels as 0x12 0x00.
        string playerName = value.playerName;
        if(playerName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(playerName, writer);
        }

        // playerRank is written even at 0, so unlike the conditional ints elsewhere, a rank of 0
        // is explicitly present in the stream as 0x18 0x00.
        int playerRank = value.playerRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(playerRank, writer);
        string playerAvatar = value.playerAvatar;
        if(playerAvatar != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(playerAvatar, writer);
        }
    }

    /// <summary>
    /// Reads one applicant. All four fields are optional on input, and a missing playerRank leaves
    /// the value the constructor set.
    /// </summary>
    private static rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info ReadPlayer_Apply_Info(rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                // playerId is read as a long, matching WriteInt64 on the writing side.
                value.playerId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                string playerName = reader.ReadString();
                if(playerName != null)
                    value.playerName = playerName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.playerRank = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                string playerAvatar = reader.ReadString();
                if(playerAvatar != null)
                    value.playerAvatar = playerAvatar;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each applicant as a field-2 sub-item through WritePlayer_Apply_Info.
    /// </summary>
    private static void WriteGS2C_Get_Company_Apply_Res(rennotia.GS2C_Get_Company_Apply_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Company_Apply_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Company_Apply_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> applyInfo = value.applyInfo;
        if(applyInfo != null) {
            // Because playerId and playerRank are unconditional, every applicant entry is at least
            // four bytes of body plus its header and length.
            foreach(rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info applyInfoItem in applyInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(applyInfoItem, writer);
                WritePlayer_Apply_Info(applyInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the applicant list, creating a new Player_Apply_Info for every field-2 sub-item.
    /// </summary>
    private static rennotia.GS2C_Get_Company_Apply_Res ReadGS2C_Get_Company_Apply_Res(rennotia.GS2C_Get_Company_Apply_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> applyInfo = value.applyInfo;
                if(applyInfo == null)
                    applyInfo = new List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>();
                int applyInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Entries are appended in stream order; a field-2 run that resumes after
                    // another field appends further entries to the list the member already holds.
                    applyInfo.Add(ReadPlayer_Apply_Info(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(applyInfoField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Get_Company_Apply_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and pageNum always, then each Company_Info as a field-3 sub-item. A page
    /// numbered 0 therefore still appears in the stream as 0x10 0x00.
    /// </summary>
    private static void WriteGS2C_Get_Company_List_Res(rennotia.GS2C_Get_Company_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Company_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Company_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // pageNum is unconditional, so it always costs at least two bytes, header and value.
        int pageNum = value.pageNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pageNum, writer);
        List<rennotia.Company_Info> companyList = value.companyList;
        if(companyList != null) {
            foreach(rennotia.Company_Info companyListItem in companyList) {
                // The header (3 << 3) | 2 = 0x1A precedes each company's length prefix.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(companyListItem, writer);
                WriteCompany_Info(companyListItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the company page. Fields 1 and 2 are scalars, and field 3 gathers Company_Info entries
    /// through ReadCompany_Info.
    /// </summary>
    private static rennotia.GS2C_Get_Company_List_Res ReadGS2C_Get_Company_List_Res(rennotia.GS2C_Get_Company_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pageNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Company_Info> companyList = value.companyList;
                if(companyList == null)
                    companyList = new List<rennotia.Company_Info>();
                // Field 3 is captured here, so the loop keeps going only while consecutive headers
                // are more company entries.
                int companyListField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    companyList.Add(ReadCompany_Info(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(companyListField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Get_Company_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Get_Company_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one staff record: roleId, roleRank and staffRank always; roleName and avatar when
    /// non-null; and downTime and identify only when non-zero.
    /// </summary>
    private static void WriteStaff_Info(rennotia.GS2C_Get_Company_Staff_Res.Staff_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Get_Company_Staff_Res.Staff_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Company_Staff_Res.Staff_Info), value.GetType());
        // roleId is a long written unconditionally as field 1, so every staff body starts with
        // 0x08.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        string roleName = value.roleName;
        if(roleName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }

        // roleRank and staffRank are both unconditional, so a zero rank is sent explicitly rather
        // than left out.
        int roleRank = value.roleRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleRank, writer);
        int staffRank = value.staffRank;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(staffRank, writer);
        // downTime is a long. A value of 100000 takes three varint bytes, and 0 is omitted
        // altogether.
        long downTime = value.downTime;
        if(downTime != 0L) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(downTime, writer);
        }

        int identify = value.identify;
        if(identify != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(identify, writer);
        }

        // avatar is the last field, number 7, with header (7 << 3) | 2 = 0x3A; it is checked only
        // against null.
        string avatar = value.avatar;
        if(avatar != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(avatar, writer);
        }
    }

    /// <summary>
    /// Reads the industry choice response: errorCode, a list of Job_Industrys entries under field
    /// 2, and three ints under fields 3 to 5. List entries are read one sub-item each through
    /// ReadJob_Industrys.
    /// </summary>
    private static rennotia.GS2C_Industry_Choice_Res ReadGS2C_Industry_Choice_Res(rennotia.GS2C_Industry_Choice_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Job_Industrys> choice = value.choice;
                if(choice == null)
                    choice = new List<rennotia.Job_Industrys>();
                // The captured field number lets TryReadFieldHeader pull in each following
                // Job_Industrys entry that sits directly behind the current one.
                int choiceField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadJob_Industrys receives null and returns the record built from this
                    // sub-item's bytes, so the list gets one object per occurrence of field 2.
                    choice.Add(ReadJob_Industrys(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(choiceField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Fields 3, 4 and 5 are independent int32 varints; each is overwritten if it
                // appears again.
                value.sysFreeChannel = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.skillChannel = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.leftChannel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Industry_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Industry_Choice_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes all four port fields unconditionally, zeros included, so every Port_Detail body is at
    /// least 8 bytes: four one-byte headers and four varints of at least one byte each.
    /// </summary>
    private static void WritePort_Detail(rennotia.Port_Detail value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Port_Detail))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Port_Detail), value.GetType());
        int portID = value.portID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(portID, writer);
        // contribution is a long, so it goes through WriteInt64 while the other three fields use
        // WriteInt32.
        long contribution = value.contribution;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(contribution, writer);
        int produceOil = value.produceOil;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(produceOil, writer);
        int produceMoney = value.produceMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(produceMoney, writer);
    }

    /// <summary>
    /// Reads one port record. Fields that are not present keep the values the object already had,
    /// or its constructed values when the object is new.
    /// </summary>
    private static rennotia.Port_Detail ReadPort_Detail(rennotia.Port_Detail value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Port_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                value.portID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Port_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 2 is the only 64-bit read in this record.
                value.contribution = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Port_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                value.produceOil = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Port_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                value.produceMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Port_Detail();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Port_Detail();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the statistics response. Fields 1 to 36 are all unconditional, so even an all-zero
    /// object has a fixed minimum size, and then each Port_Detail follows as a field-37 sub-item.
    /// </summary>
    private static void WriteGS2C_Information_Res(rennotia.GS2C_Information_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Information_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Information_Res), value.GetType());
        // An all-zero object with no ports is 93 bytes: 15 one-byte headers for fields 1 to 15, 21
        // two-byte headers for fields 16 to 36, and 36 single zero bytes.
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // The counts in fields 2 to 10 are plain int32 varints, each preceded by a one-byte header
        // from 0x10 up to 0x50.
        int totalWarshipNum = value.totalWarshipNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(totalWarshipNum, writer);
        int cvNum = value.cvNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cvNum, writer);
        int bbNum = value.bbNum;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bbNum, writer);
        int bcNum = value.bcNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bcNum, writer);
        int caNum = value.caNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(caNum, writer);
        int clNum = value.clNum;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(clNum, writer);
        int ddNum = value.ddNum;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ddNum, writer);
        int ssNum = value.ssNum;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ssNum, writer);
        int ot8Num = value.ot8Num;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ot8Num, writer);
        int pveVictoryNum = value.pveVictoryNum;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveVictoryNum, writer);
        int pveTotalKillNum = value.pveTotalKillNum;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveTotalKillNum, writer);
        int pveChestNum = value.pveChestNum;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveChestNum, writer);
        int pvpVictoryNum = value.pvpVictoryNum;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpVictoryNum, writer);
        // pvpVictoryRate is an integer like every other counter here; whatever scale it uses is
        // decided by whoever fills it in, not by this method.
        int pvpVictoryRate = value.pvpVictoryRate;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpVictoryRate, writer);
        // Field 16 is the first whose header no longer fits in one byte: (16 << 3) | 0 = 128
        // becomes the varint 0x80 0x01.
        int pvpTotalKillNum = value.pvpTotalKillNum;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpTotalKillNum, writer);
        int dailyMoneyNum = value.dailyMoneyNum;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dailyMoneyNum, writer);
        int dailyOilNum = value.dailyOilNum;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dailyOilNum, writer);
        int pveCvNum = value.pveCvNum;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveCvNum, writer);
        int pveBbNum = value.pveBbNum;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveBbNum, writer);
        int pveBcNum = value.pveBcNum;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveBcNum, writer);
        int pveCaNum = value.pveCaNum;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveCaNum, writer);
        int pveClNum = value.pveClNum;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveClNum, writer);
        int pveDdNum = value.pveDdNum;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveDdNum, writer);
        int pveSsNum = value.pveSsNum;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveSsNum, writer);
        int pveOt8Num = value.pveOt8Num;
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveOt8Num, writer);
        int pveOt9Num = value.pveOt9Num;
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pveOt9Num, writer);
        int pvpCvNum = value.pvpCvNum;
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpCvNum, writer);
        int pvpBbNum = value.pvpBbNum;
        ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpBbNum, writer);
        int pvpBcNum = value.pvpBcNum;
        ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpBcNum, writer);
        int pvpCaNum = value.pvpCaNum;
        ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpCaNum, writer);
        int pvpClNum = value.pvpClNum;
        ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpClNum, writer);
        int pvpDdNum = value.pvpDdNum;
        ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpDdNum, writer);
        int pvpSsNum = value.pvpSsNum;
        ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpSsNum, writer);
        int pvpOt8Num = value.pvpOt8Num;
        ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpOt8Num, writer);
        // totalContribution is the only long among the scalar fields here, so it goes through
        // WriteInt64.
        long totalContribution = value.totalContribution;
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteInt64(totalContribution, writer);
        // A null portDetail list writes nothing after field 36, leaving the fixed 93-byte minimum
        // when every count is zero.
        List<rennotia.Port_Detail> portDetail = value.portDetail;
        if(portDetail != null) {
            foreach(rennotia.Port_Detail portDetailItem in portDetail) {
                // The header (37 << 3) | 2 = 298 is written as the two bytes 0xAA 0x02, followed
                // by each port's length prefix and body.
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(portDetailItem, writer);
                WritePort_Detail(portDetailItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the statistics response. Each of fields 1 to 36 lands in its own member, the last
    /// occurrence wins, and field 37 collects Port_Detail records.
    /// </summary>
    private static rennotia.GS2C_Information_Res ReadGS2C_Information_Res(rennotia.GS2C_Information_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Every scalar case follows the same pattern: make sure the object exists, then
                // overwrite one member with the decoded varint.
                value.totalWarshipNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.cvNum = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bbNum = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bcNum = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.caNum = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.clNum = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ddNum = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ssNum = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ot8Num = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveVictoryNum = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveTotalKillNum = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveChestNum = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpVictoryNum = reader.ReadInt32();
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // pvpVictoryRate arrives as an int32 varint like the other counters; this method
                // does not scale or range-check it.
                value.pvpVictoryRate = reader.ReadInt32();
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // From field 16 onward the headers are two bytes on the wire, but ReadFieldHeader
                // returns the plain field number, so the cases look no different.
                value.pvpTotalKillNum = reader.ReadInt32();
                break;
            case 17:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dailyMoneyNum = reader.ReadInt32();
                break;
            case 18:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dailyOilNum = reader.ReadInt32();
                break;
            case 19:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveCvNum = reader.ReadInt32();
                break;
            case 20:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveBbNum = reader.ReadInt32();
                break;
            case 21:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveBcNum = reader.ReadInt32();
                break;
            case 22:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveCaNum = reader.ReadInt32();
                break;
            case 23:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveClNum = reader.ReadInt32();
                break;
            case 24:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveDdNum = reader.ReadInt32();
                break;
            case 25:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveSsNum = reader.ReadInt32();
                break;
            case 26:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveOt8Num = reader.ReadInt32();
                break;
            case 27:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pveOt9Num = reader.ReadInt32();
                break;
            case 28:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpCvNum = reader.ReadInt32();
                break;
            case 29:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpBbNum = reader.ReadInt32();
                break;
            case 30:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpBcNum = reader.ReadInt32();
                break;
            case 31:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpCaNum = reader.ReadInt32();
                break;
            case 32:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpClNum = reader.ReadInt32();
                break;
            case 33:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpDdNum = reader.ReadInt32();
                break;
            case 34:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpSsNum = reader.ReadInt32();
                break;
            case 35:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pvpOt8Num = reader.ReadInt32();
                break;
            case 36:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 36 is decoded with ReadInt64, matching the long written by the writer.
                value.totalContribution = reader.ReadInt64();
                break;
            case 37:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // When portDetail already holds a list, records are appended to it, after any
                // entries the object had before the read began.
                List<rennotia.Port_Detail> portDetail = value.portDetail;
                if(portDetail == null)
                    portDetail = new List<rennotia.Port_Detail>();
                int portDetailField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each port record is read into a new Port_Detail inside its own
                    // length-limited sub-item.
                    portDetail.Add(ReadPort_Detail(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(portDetailField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Information_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Information_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode always, and the four exchange amounts in fields 2 to 5 only when non-zero.
    /// </summary>
    private static void WriteGS2C_Ingot_Exchange_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Exchange_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int exchangedNumber = value.exchangedNumber;
        if(exchangedNumber != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangedNumber, writer);
        }

        // consumeIngot is field 3 here; the exchange-info message puts a different member at field
        // 3, so the two bodies are not interchangeable.
        int consumeIngot = value.consumeIngot;
        if(consumeIngot != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(consumeIngot, writer);
        }

        int getMoney = value.getMoney;
        if(getMoney != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getMoney, writer);
        }

        int extraGetMoney = value.extraGetMoney;
        if(extraGetMoney != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extraGetMoney, writer);
        }
    }

    /// <summary>
    /// Reads the exchange result. All five fields are int32 varints, and they may arrive in any
    /// order.
    /// </summary>
    private static rennotia.GS2C_Ingot_Exchange_Exchange_Res ReadGS2C_Ingot_Exchange_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Exchange_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangedNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.consumeIngot = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.getMoney = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // extraGetMoney is field 5 in this message only; the exchange-info message has no
                // such member.
                value.extraGetMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Ingot_Exchange_Exchange_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then exchangeMaxNumber, exchangedNumber, consumeIngot and getMoney as
    /// fields 2 to 5 when non-zero. The numbering differs from GS2C_Ingot_Exchange_Exchange_Res,
    /// where exchangedNumber is field 2.
    /// </summary>
    private static void WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // exchangeMaxNumber takes field 2 here, which pushes each following member up by one
        // compared with the exchange result.
        int exchangeMaxNumber = value.exchangeMaxNumber;
        if(exchangeMaxNumber != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangeMaxNumber, writer);
        }

        int exchangedNumber = value.exchangedNumber;
        if(exchangedNumber != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangedNumber, writer);
        }

        int consumeIngot = value.consumeIngot;
        if(consumeIngot != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(consumeIngot, writer);
        }

        int getMoney = value.getMoney;
        if(getMoney != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getMoney, writer);
        }
    }

    /// <summary>
    /// Reads the exchange info. Field 3 here is exchangedNumber, while field 3 in the exchange
    /// result is consumeIngot, so the two readers must be matched to the right bytes.
    /// </summary>
    private static rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangeMaxNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangedNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.consumeIngot = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.getMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, the isExchange flag only when true, and the two counters only when
    /// non-zero.
    /// </summary>
    private static void WriteGS2C_Ingot_Exchange_Is_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // A true flag becomes 0x10 0x01 under field 2; false writes nothing.
        bool isExchange = value.isExchange;
        if(isExchange) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isExchange, writer);
        }

        int exchangeMaxNumber = value.exchangeMaxNumber;
        if(exchangeMaxNumber != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangeMaxNumber, writer);
        }

        int exchangedNumber = value.exchangedNumber;
        if(exchangedNumber != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(exchangedNumber, writer);
        }
    }

    /// <summary>
    /// Reads the exchange-status message. isExchange is set from field 2 and stays at its prior
    /// value when the sender left it out because it was false.
    /// </summary>
    private static rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res ReadGS2C_Ingot_Exchange_Is_Exchange_Res(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // This class's writer only ever puts 0x01 behind this header, so a body from that
                // writer always sets the flag to true here.
                value.isExchange = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangeMaxNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exchangedNumber = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the purchase result, which consists only of errorCode as field 1, always present.
    /// </summary>
    private static void WriteGS2C_ItemMall_Buy_Res(rennotia.GS2C_ItemMall_Buy_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_ItemMall_Buy_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Buy_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads the purchase result. Every other field is skipped, and an empty body still yields a
    /// new object.
    /// </summary>
    private static rennotia.GS2C_ItemMall_Buy_Res ReadGS2C_ItemMall_Buy_Res(rennotia.GS2C_ItemMall_Buy_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_ItemMall_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one shop entry with 16 fields. id and amount are always written and name when
    /// non-null. The other ten strings are written only when non-null and non-empty, and the three
    /// other ints only when non-zero.
    /// </summary>
    private static void WriteBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo), value.GetType());
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
        // name is the one string here written even when it is empty, because only null is checked;
        // the other ten strings drop empties too.
        string name = value.name;
        if(name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        string summary = value.summary;
        if(summary != null && summary != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(summary, writer);
        }

        string icon = value.icon;
        if(icon != null && icon != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }

        // amount is written unconditionally, so a zero amount is sent explicitly as 0x28 0x00.
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
        // rebateAmount, field 6, is omitted at zero, unlike amount just above.
        int rebateAmount = value.rebateAmount;
        if(rebateAmount != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rebateAmount, writer);
        }

        // buyTime is carried as a string, not a number, so its format is whatever text the sender
        // put in it; this method does not parse it.
        string buyTime = value.buyTime;
        if(buyTime != null && buyTime != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(buyTime, writer);
        }

        // The handsel item id and count, fields 8 and 9, are each dropped when zero, independently
        // of one another.
        int handselItemId = value.handselItemId;
        if(handselItemId != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(handselItemId, writer);
        }

        int handselItemNumber = value.handselItemNumber;
        if(handselItemNumber != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(handselItemNumber, writer);
        }

        string handselItemName = value.handselItemName;
        if(handselItemName != null && handselItemName != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(handselItemName, writer);
        }

        string handselItemSummary = value.handselItemSummary;
        if(handselItemSummary != null && handselItemSummary != "") {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(handselItemSummary, writer);
        }

        string handselItemIcon = value.handselItemIcon;
        if(handselItemIcon != null && handselItemIcon != "") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(handselItemIcon, writer);
        }

        // The four time strings, fields 13 to 16, follow the same non-null, non-empty rule as the
        // other optional strings.
        string rebateBeginTime = value.rebateBeginTime;
        if(rebateBeginTime != null && rebateBeginTime != "") {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(rebateBeginTime, writer);
        }

        string rebateEndTime = value.rebateEndTime;
        if(rebateEndTime != null && rebateEndTime != "") {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(rebateEndTime, writer);
        }

        string handselBeginTime = value.handselBeginTime;
        if(handselBeginTime != null && handselBeginTime != "") {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(handselBeginTime, writer);
        }

        // Field 16's header, (16 << 3) | 2 = 130, needs two bytes (0x82 0x01), one more than
        // fields 13 to 15.
        string handselEndTime = value.handselEndTime;
        if(handselEndTime != null && handselEndTime != "") {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(handselEndTime, writer);
        }
    }

    /// <summary>
    /// Reads one shop entry. Strings that the writer skipped for being empty never arrive, so those
    /// members keep what the constructor gave them, while name may arrive as an empty string.
    /// </summary>
    private static rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo ReadBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // name is the only string in this record that the writer sends even when empty, so
                // an empty name is stored here as present.
                string name = reader.ReadString();
                if(name != null)
                    value.name = name;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string summary = reader.ReadString();
                if(summary != null)
                    value.summary = summary;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string icon = reader.ReadString();
                if(icon != null)
                    value.icon = icon;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // amount is always present in bodies from WriteBuyGoodsInfo, so a fresh object
                // always gets it set.
                value.amount = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rebateAmount = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // buyTime is stored as the raw text received; no conversion happens here.
                string buyTime = reader.ReadString();
                if(buyTime != null)
                    value.buyTime = buyTime;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.handselItemId = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.handselItemNumber = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string handselItemName = reader.ReadString();
                if(handselItemName != null)
                    value.handselItemName = handselItemName;
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string handselItemSummary = reader.ReadString();
                if(handselItemSummary != null)
                    value.handselItemSummary = handselItemSummary;
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string handselItemIcon = reader.ReadString();
                if(handselItemIcon != null)
                    value.handselItemIcon = handselItemIcon;
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string rebateBeginTime = reader.ReadString();
                if(rebateBeginTime != null)
                    value.rebateBeginTime = rebateBeginTime;
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string rebateEndTime = reader.ReadString();
                if(rebateEndTime != null)
                    value.rebateEndTime = rebateEndTime;
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string handselBeginTime = reader.ReadString();
                if(handselBeginTime != null)
                    value.handselBeginTime = handselBeginTime;
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 16 is the highest number this reader knows; anything above it falls
                // through to the skip branch.
                string handselEndTime = reader.ReadString();
                if(handselEndTime != null)
                    value.handselEndTime = handselEndTime;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each BuyGoodsInfo as a field-2 sub-item through WriteBuyGoodsInfo.
    /// </summary>
    private static void WriteGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> goods = value.goods;
        if(goods != null) {
            foreach(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo goodsItem in goods) {
                // Every entry carries at least its id and amount, so each sub-item body is at
                // least four bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(goodsItem, writer);
                WriteBuyGoodsInfo(goodsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the goods list: one new BuyGoodsInfo per field-2 sub-item, appended in stream order.
    /// </summary>
    private static rennotia.GS2C_ItemMall_Get_Goods_Res ReadGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> goods = value.goods;
                if(goods == null)
                    goods = new List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>();
                int goodsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each entry is read with null, so the list holds distinct objects even when
                    // two entries carry identical bytes.
                    goods.Add(ReadBuyGoodsInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(goodsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_ItemMall_Get_Goods_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, refreshTime and refreshMoney when non-zero, then each Job_Items entry as a
    /// field-4 sub-item via WriteJob_Items. GS2C_Job_Refresh_Res uses the same four fields and
    /// numbers.
    /// </summary>
    private static void WriteGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Choice_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Choice_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // refreshTime is a long compared with 0L, so it is dropped only when exactly zero.
        long refreshTime = value.refreshTime;
        if(refreshTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(refreshTime, writer);
        }

        int refreshMoney = value.refreshMoney;
        if(refreshMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(refreshMoney, writer);
        }

        // Each Job_Items sub-item is independent, and the header 0x22 is repeated before every
        // entry.
        List<rennotia.Job_Items> choice = value.choice;
        if(choice != null) {
            foreach(rennotia.Job_Items choiceItem in choice) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(choiceItem, writer);
                WriteJob_Items(choiceItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the job choice message. Its layout matches GS2C_Job_Refresh_Res field for field, so
    /// the two readers accept the same bytes into their respective types.
    /// </summary>
    private static rennotia.GS2C_Job_Choice_Res ReadGS2C_Job_Choice_Res(rennotia.GS2C_Job_Choice_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshTime = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Job_Items> choice = value.choice;
                if(choice == null)
                    choice = new List<rennotia.Job_Items>();
                int choiceField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadJob_Items is given null, so each choice becomes a new object inside its
                    // own sub-item.
                    choice.Add(ReadJob_Items(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(choiceField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Choice_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Choice_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each Job_Item in job as a field-2 sub-item produced by WriteJob_Item.
    /// </summary>
    private static void WriteGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Get_Palyer_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Get_Palyer_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Job_Item> job = value.job;
        if(job != null) {
            // Because WriteJob_Item writes all four of its fields, every entry body here is at
            // least eight bytes.
            foreach(rennotia.Job_Item jobItem in job) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(jobItem, writer);
                WriteJob_Item(jobItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the player's jobs. Each field-2 sub-item becomes a new Job_Item through ReadJob_Item.
    /// </summary>
    private static rennotia.GS2C_Job_Get_Palyer_Res ReadGS2C_Job_Get_Palyer_Res(rennotia.GS2C_Job_Get_Palyer_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Get_Palyer_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Get_Palyer_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Job_Item> job = value.job;
                if(job == null)
                    job = new List<rennotia.Job_Item>();
                int jobField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    job.Add(ReadJob_Item(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(jobField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Get_Palyer_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Get_Palyer_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes all four Job_Item fields unconditionally: job_id, type and endTime as int32 varints,
    /// and invite_id as an int64 varint.
    /// </summary>
    private static void WriteJob_Item(rennotia.Job_Item value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Job_Item))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Item), value.GetType());
        int job_id = value.job_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(job_id, writer);
        int type = value.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        // endTime is an int here, so the values it can carry stop at about 2.1 billion, unlike the
        // long refreshTime in the job choice message.
        int endTime = value.endTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(endTime, writer);
        // invite_id is written even when it is 0, so every Job_Item body has exactly four headers.
        long invite_id = value.invite_id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(invite_id, writer);
    }

    /// <summary>
    /// Reads one job record. Field order on the wire does not matter, and a repeated field keeps
    /// the last value.
    /// </summary>
    private static rennotia.Job_Item ReadJob_Item(rennotia.Job_Item value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Job_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_id = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Job_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Job_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.endTime = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Job_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 is decoded as a long, matching WriteInt64 above.
                value.invite_id = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Job_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Job_Item();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes an invitation: id, type, money and exp always, and name and familyId when non-null.
    /// familyId is a string member, so it goes out length-delimited as field 6, header 0x32.
    /// </summary>
    private static void WriteJob_Invite(rennotia.GS2C_Job_Invite_Res.Job_Invite value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Invite_Res.Job_Invite), value.GetType());
        // id is a long written unconditionally, so every invitation body starts with 0x08.
        long id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(id, writer);
        string name = value.name;
        if(name != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        // type, money and exp are all unconditional ints, so zeros are sent explicitly.
        int type = value.type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int money = value.money;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(money, writer);
        int exp = value.exp;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
        string familyId = value.familyId;
        if(familyId != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(familyId, writer);
        }
    }

    /// <summary>
    /// Reads an invitation. Field 1 is decoded as a long and fields 3 to 5 as ints, matching the
    /// widths the writer used.
    /// </summary>
    private static rennotia.GS2C_Job_Invite_Res.Job_Invite ReadJob_Invite(rennotia.GS2C_Job_Invite_Res.Job_Invite value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                string name = reader.ReadString();
                if(name != null)
                    value.name = name;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                value.money = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                value.exp = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                // familyId is stored only when ReadString yields a non-null string.
                string familyId = reader.ReadString();
                if(familyId != null)
                    value.familyId = familyId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Invite_Res.Job_Invite();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and each Job_Invite in inviteMes as a field-2 sub-item.
    /// </summary>
    private static void WriteGS2C_Job_Invite_Res(rennotia.GS2C_Job_Invite_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Invite_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Invite_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Job_Invite_Res.Job_Invite> inviteMes = value.inviteMes;
        if(inviteMes != null) {
            foreach(rennotia.GS2C_Job_Invite_Res.Job_Invite inviteMesItem in inviteMes) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Each invitation gets its own length prefix, so the list can be read back entry
                // by entry.
                SubItemToken token = ProtoWriter.StartSubItem(inviteMesItem, writer);
                WriteJob_Invite(inviteMesItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the invitation list into new Job_Invite objects, one per field-2 sub-item.
    /// </summary>
    private static rennotia.GS2C_Job_Invite_Res ReadGS2C_Job_Invite_Res(rennotia.GS2C_Job_Invite_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Job_Invite_Res.Job_Invite> inviteMes = value.inviteMes;
                if(inviteMes == null)
                    inviteMes = new List<rennotia.GS2C_Job_Invite_Res.Job_Invite>();
                int inviteMesField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Entries are appended in the order they arrive on the wire.
                    inviteMes.Add(ReadJob_Invite(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(inviteMesField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Invite_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Invite_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the refresh response with the same layout as WriteGS2C_Job_Choice_Res: errorCode,
    /// then refreshTime (a long) and refreshMoney when non-zero, then Job_Items entries under field
    /// 4.
    /// </summary>
    private static void WriteGS2C_Job_Refresh_Res(rennotia.GS2C_Job_Refresh_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Refresh_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Refresh_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long refreshTime = value.refreshTime;
        if(refreshTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(refreshTime, writer);
        }

        int refreshMoney = value.refreshMoney;
        if(refreshMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(refreshMoney, writer);
        }

        // The same WriteJob_Items body writer is used here as in the job choice message.
        List<rennotia.Job_Items> choice = value.choice;
        if(choice != null) {
            foreach(rennotia.Job_Items choiceItem in choice) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(choiceItem, writer);
                WriteJob_Items(choiceItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the refresh response. refreshTime comes in as a long from field 2, and the job entries
    /// come from repeated field 4.
    /// </summary>
    private static rennotia.GS2C_Job_Refresh_Res ReadGS2C_Job_Refresh_Res(rennotia.GS2C_Job_Refresh_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshTime = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Job_Items> choice = value.choice;
                if(choice == null)
                    choice = new List<rennotia.Job_Items>();
                // Field 4 is captured so that consecutive job entries are read in one pass of the
                // do-while.
                int choiceField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    choice.Add(ReadJob_Items(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(choiceField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode always, and job_Id, job_Time and needMoney as fields 2 to 4 only when
    /// non-zero.
    /// </summary>
    private static void WriteGS2C_Job_Res(rennotia.GS2C_Job_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int job_Id = value.job_Id;
        if(job_Id != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(job_Id, writer);
        }

        // job_Time is an int and is omitted when zero.
        int job_Time = value.job_Time;
        if(job_Time != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(job_Time, writer);
        }

        int needMoney = value.needMoney;
        if(needMoney != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(needMoney, writer);
        }
    }

    /// <summary>
    /// Reads the job response. All four fields are int32 varints, and unknown ones are skipped.
    /// </summary>
    private static rennotia.GS2C_Job_Res ReadGS2C_Job_Res(rennotia.GS2C_Job_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_Id = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.job_Time = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.needMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and seven salary figures, fields 2 to 8, each only when non-zero. A
    /// response in which only JobId is set encodes as 0x08, errorCode, 0x40, JobId.
    /// </summary>
    private static void WriteGS2C_Job_Salary_Res(rennotia.GS2C_Job_Salary_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Salary_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Salary_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // MyMoney is field 2; like the six figures after it, a zero value costs no bytes.
        int myMoney = value.MyMoney;
        if(myMoney != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myMoney, writer);
        }

        int myExp = value.MyExp;
        if(myExp != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myExp, writer);
        }

        int companyExp = value.CompanyExp;
        if(companyExp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyExp, writer);
        }

        int companyMoney = value.CompanyMoney;
        if(companyMoney != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyMoney, writer);
        }

        int myCompanyExp = value.MyCompanyExp;
        if(myCompanyExp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myCompanyExp, writer);
        }

        int myCompanyLiveness = value.MyCompanyLiveness;
        if(myCompanyLiveness != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(myCompanyLiveness, writer);
        }

        // JobId is field 8, header (8 << 3) | 0 = 0x40, still one byte.
        int jobId = value.JobId;
        if(jobId != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(jobId, writer);
        }
    }

    /// <summary>
    /// Reads the salary response. Fields 2 to 8 map in order to MyMoney, MyExp, CompanyExp,
    /// CompanyMoney, MyCompanyExp, MyCompanyLiveness and JobId.
    /// </summary>
    private static rennotia.GS2C_Job_Salary_Res ReadGS2C_Job_Salary_Res(rennotia.GS2C_Job_Salary_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.MyMoney = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.MyExp = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.CompanyExp = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.CompanyMoney = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.MyCompanyExp = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.MyCompanyLiveness = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 8 is the last known number; anything higher is skipped by the default
                // branch.
                value.JobId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Salary_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Salary_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the speed-up result: errorCode always, and jobType, endTime and speedIngot only when
    /// non-zero.
    /// </summary>
    private static void WriteGS2C_Job_speed_Res(rennotia.GS2C_Job_speed_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_speed_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_speed_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int jobType = value.jobType;
        if(jobType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(jobType, writer);
        }

        // endTime is an int here, so it is written with WriteInt32 and dropped at zero.
        int endTime = value.endTime;
        if(endTime != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(endTime, writer);
        }

        int speedIngot = value.speedIngot;
        if(speedIngot != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speedIngot, writer);
        }
    }

    /// <summary>
    /// Reads the speed-up result. endTime is stored as an int, so its values are limited to the int
    /// range of about plus or minus 2.1 billion.
    /// </summary>
    private static rennotia.GS2C_Job_speed_Res ReadGS2C_Job_speed_Res(rennotia.GS2C_Job_speed_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_speed_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_speed_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.jobType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Job_speed_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.endTime = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Job_speed_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.speedIngot = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_speed_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_speed_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and jobId, both unconditionally, so the body is at least four bytes.
    /// </summary>
    private static void WriteGS2C_Job_Stop_Res(rennotia.GS2C_Job_Stop_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Job_Stop_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Job_Stop_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // jobId has no non-zero check, so a job id of 0 is sent explicitly as 0x10 0x00.
        int jobId = value.jobId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jobId, writer);
    }

    /// <summary>
    /// Reads the stop result's two int fields; other fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Job_Stop_Res ReadGS2C_Job_Stop_Res(rennotia.GS2C_Job_Stop_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.jobId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Job_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Job_Stop_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, companyName when non-null and non-empty, and isJoin only when true.
    /// </summary>
    private static void WriteGS2C_Join_Company_Res(rennotia.GS2C_Join_Company_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Join_Company_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Join_Company_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        string companyName = value.companyName;
        // An empty company name is dropped like a null one, so a reader cannot tell the two apart.
        if(companyName != null && companyName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }

        // isJoin true is written as 0x18 0x01; false writes nothing.
        bool isJoin = value.isJoin;
        if(isJoin) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isJoin, writer);
        }
    }

    /// <summary>
    /// Reads the join result. A missing field 3 leaves isJoin unchanged, which for a new object is
    /// its constructed value.
    /// </summary>
    private static rennotia.GS2C_Join_Company_Res ReadGS2C_Join_Company_Res(rennotia.GS2C_Join_Company_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Join_Company_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Join_Company_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // companyName is assigned only for a non-null ReadString result.
                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Join_Company_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isJoin = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Join_Company_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Join_Company_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one package entry. Neither field is mandatory, so an entry with rewardId 0 and an
    /// empty or null rewardInfo produces an empty body.
    /// </summary>
    private static void WritePackage_Items(rennotia.Package_Items value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Package_Items))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Package_Items), value.GetType());
        // rewardId 0 is left out, and no field in this record is written unconditionally.
        int rewardId = value.rewardId;
        if(rewardId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardId, writer);
        }

        // rewardInfo is dropped when null or empty, as field 2 with header 0x12 otherwise.
        string rewardInfo = value.rewardInfo;
        if(rewardInfo != null && rewardInfo != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(rewardInfo, writer);
        }
    }

    /// <summary>
    /// Reads one package entry from its sub-item. An empty sub-item yields a default Package_Items
    /// through the fallback after the loop.
    /// </summary>
    private static rennotia.Package_Items ReadPackage_Items(rennotia.Package_Items value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Package_Items();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Package_Items();
                    ProtoReader.NoteObject(value, reader);
                }

                // rewardInfo is stored only when ReadString returns non-null.
                string rewardInfo = reader.ReadString();
                if(rewardInfo != null)
                    value.rewardInfo = rewardInfo;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Package_Items();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Package_Items();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, the two day counters when non-zero, and each package entry under field 5;
    /// no field 4 is written.
    /// </summary>
    private static void WriteGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Login_Package_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Login_Package_List_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // loginPackageReceiveDay and todayCanReceiveCount are fields 2 and 3, each dropped at
        // zero.
        int loginPackageReceiveDay = value.loginPackageReceiveDay;
        if(loginPackageReceiveDay != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(loginPackageReceiveDay, writer);
        }

        int todayCanReceiveCount = value.todayCanReceiveCount;
        if(todayCanReceiveCount != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(todayCanReceiveCount, writer);
        }

        List<rennotia.Package_Items> packageItems = value.packageItems;
        if(packageItems != null) {
            foreach(rennotia.Package_Items packageItemsItem in packageItems) {
                // (5 << 3) | 2 = 42, so each package entry starts with the byte 0x2A followed by
                // its own length.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(packageItemsItem, writer);
                WritePackage_Items(packageItemsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the login package list. Field 4 has no case and is skipped like any unknown field,
    /// while entries under field 5 are collected.
    /// </summary>
    private static rennotia.GS2C_Login_Package_List_Res ReadGS2C_Login_Package_List_Res(rennotia.GS2C_Login_Package_List_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Login_Package_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Login_Package_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.loginPackageReceiveDay = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Login_Package_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.todayCanReceiveCount = reader.ReadInt32();
                break;
            // Case 5 follows case 3 directly, mirroring the gap in the writer's numbering.
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Login_Package_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Package_Items> packageItems = value.packageItems;
                if(packageItems == null)
                    packageItems = new List<rennotia.Package_Items>();
                int packageItemsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each package entry is read with null into a new Package_Items, so even empty
                    // entries add one default object each.
                    packageItems.Add(ReadPackage_Items(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(packageItemsField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Login_Package_List_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Login_Package_List_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode always, buyRoleId (a long) when non-zero, and stockNum and circulation when
    /// non-zero.
    /// </summary>
    private static void WriteGS2C_Magazine_Shop_Buy_Res(rennotia.GS2C_Magazine_Shop_Buy_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Buy_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Buy_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // buyRoleId is compared with 0L and written with WriteInt64 when set.
        long buyRoleId = value.buyRoleId;
        if(buyRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(buyRoleId, writer);
        }

        int stockNum = value.stockNum;
        if(stockNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stockNum, writer);
        }

        int circulation = value.circulation;
        if(circulation != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(circulation, writer);
        }
    }

    /// <summary>
    /// Reads the purchase result. buyRoleId is read with ReadInt64, the rest with ReadInt32.
    /// </summary>
    private static rennotia.GS2C_Magazine_Shop_Buy_Res ReadGS2C_Magazine_Shop_Buy_Res(rennotia.GS2C_Magazine_Shop_Buy_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyRoleId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.stockNum = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.circulation = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magazine_Shop_Buy_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes one goods entry: goodsId, stockNum, circulation, roleId and rankNum always;
    /// companyName when non-null and non-empty; and modelInfo as a field-5 sub-item when non-null,
    /// through WriteMagazine_Info.
    /// </summary>
    private static void WriteGoodsInfo(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo), value.GetType());
        int goodsId = value.goodsId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(goodsId, writer);
        int stockNum = value.stockNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stockNum, writer);
        int circulation = value.circulation;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(circulation, writer);
        // companyName drops empty strings as well as null, like the other company-name fields in
        // this class.
        string companyName = value.companyName;
        if(companyName != null && companyName != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }

        // modelInfo sits between the scalars. The writer emits fields strictly in numeric order,
        // so roleId and rankNum come after the nested record's bytes.
        rennotia.Magazine_Info modelInfo = value.modelInfo;
        if(modelInfo != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(modelInfo, writer);
            WriteMagazine_Info(modelInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // roleId and rankNum are unconditional, so they appear even when zero.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int rankNum = value.rankNum;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankNum, writer);
    }

    /// <summary>
    /// Reads one goods entry. modelInfo is merged into any existing record through
    /// ReadMagazine_Info; the other fields are plain scalar or string reads.
    /// </summary>
    private static rennotia.GS2C_Magazine_Shop_Res.GoodsInfo ReadGoodsInfo(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.goodsId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.stockNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.circulation = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // The sub-item limits ReadMagazine_Info to the length that followed header 0x2A,
                // so its loop cannot consume fields 6 and 7.
                SubItemToken modelInfoToken = ProtoReader.StartSubItem(reader);
                // The existing modelInfo is passed in, so a second field-5 occurrence updates the
                // same Magazine_Info instead of replacing it.
                value.modelInfo = ReadMagazine_Info(value.modelInfo, reader);
                ProtoReader.EndSubItem(modelInfoToken, reader);
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magazine_Shop_Res.GoodsInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, then each goods entry as a field-2 sub-item, then refreshSpeed as field 3
    /// unconditionally, after the list.
    /// </summary>
    private static void WriteGS2C_Magazine_Shop_Res(rennotia.GS2C_Magazine_Shop_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magazine_Shop_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magazine_Shop_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // The list is read through the member named goosInfo; a null list contributes no bytes.
        List<rennotia.GS2C_Magazine_Shop_Res.GoodsInfo> goosInfo = value.goosInfo;
        if(goosInfo != null) {
            foreach(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo goosInfoItem in goosInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(goosInfoItem, writer);
                WriteGoodsInfo(goosInfoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // refreshSpeed is written after every goods entry, which keeps the field numbers
        // ascending; a reader does not depend on that order.
        int refreshSpeed = value.refreshSpeed;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(refreshSpeed, writer);
    }

    /// <summary>
    /// Reads the shop response. The goods entries and refreshSpeed may arrive in either order,
    /// because each header is dispatched independently.
    /// </summary>
    private static rennotia.GS2C_Magazine_Shop_Res ReadGS2C_Magazine_Shop_Res(rennotia.GS2C_Magazine_Shop_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Magazine_Shop_Res.GoodsInfo> goosInfo = value.goosInfo;
                if(goosInfo == null)
                    goosInfo = new List<rennotia.GS2C_Magazine_Shop_Res.GoodsInfo>();
                int goosInfoField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each goods entry is read into a new GoodsInfo inside its own sub-item.
                    goosInfo.Add(ReadGoodsInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(goosInfoField));
                break;
            // refreshSpeed may come before, between or after goods entries; reading it ends any
            // goods run that was in progress.
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshSpeed = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magazine_Shop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magazine_Shop_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes fourteen attribute values, fields 1 to 14, each only when non-zero. An attribute
    /// block in which every value is zero has an empty body.
    /// </summary>
    private static void WriteMagic_Attritube(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube), value.GetType());
        // Every attribute here is an int written with WriteInt32 behind a one-byte header, from
        // 0x08 for field 1 up to 0x70 for field 14.
        int att = value.att;
        if(att != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(att, writer);
        }

        int def = value.def;
        if(def != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(def, writer);
        }

        int spe = value.spe;
        if(spe != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(spe, writer);
        }

        int crit = value.crit;
        if(crit != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crit, writer);
        }

        int critP = value.critP;
        if(critP != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critP, writer);
        }

        int dodge = value.dodge;
        if(dodge != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodge, writer);
        }

        int hp = value.hp;
        if(hp != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hp, writer);
        }

        int mp = value.mp;
        if(mp != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mp, writer);
        }

        int lightR = value.lightR;
        if(lightR != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lightR, writer);
        }

        int darkR = value.darkR;
        if(darkR != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(darkR, writer);
        }

        int fireR = value.fireR;
        if(fireR != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fireR, writer);
        }

        int windR = value.windR;
        if(windR != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(windR, writer);
        }

        int waterR = value.waterR;
        if(waterR != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(waterR, writer);
        }

        int landR = value.landR;
        if(landR != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(landR, writer);
        }
    }

    /// <summary>
    /// Reads an attribute block. A value that is not present keeps its prior value, so merging into
    /// an existing block changes only the values that arrived.
    /// </summary>
    private static rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube ReadMagic_Attritube(rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.att = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.def = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.spe = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.crit = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.critP = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dodge = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.hp = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.mp = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.lightR = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkR = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.fireR = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.windR = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                value.waterR = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 14 is the last known number; higher numbers are skipped.
                value.landR = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, type when non-zero, and the Attribute block as a field-3 sub-item when
    /// non-null.
    /// </summary>
    private static void WriteGS2C_Magic_Attribute_Info_Res(rennotia.GS2C_Magic_Attribute_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magic_Attribute_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magic_Attribute_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int type = value.type;
        if(type != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }

        // Even a non-null block whose values are all zero is written, as header 0x1A and length 0,
        // so the reader still creates the object.
        rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube attribute = value.Attribute;
        if(attribute != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(attribute, writer);
            WriteMagic_Attritube(attribute, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the attribute info. Field 3 is merged into value.Attribute through
    /// ReadMagic_Attritube.
    /// </summary>
    private static rennotia.GS2C_Magic_Attribute_Info_Res ReadGS2C_Magic_Attribute_Info_Res(rennotia.GS2C_Magic_Attribute_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken attributeToken = ProtoReader.StartSubItem(reader);
                // ReadMagic_Attritube always returns an object, even for a zero-length sub-item,
                // so once field 3 has been read Attribute is non-null.
                value.Attribute = ReadMagic_Attritube(value.Attribute, reader);
                ProtoReader.EndSubItem(attributeToken, reader);
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Attribute_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magic_Attribute_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes an owned entry's three ints, magicId, magicLv and magicRank, all unconditionally.
    /// </summary>
    private static void WriteOwn_Magic(rennotia.GS2C_Magic_Info_Res.Own_Magic value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magic_Info_Res.Own_Magic))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magic_Info_Res.Own_Magic), value.GetType());
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
        // Zeros are sent explicitly here, so every owned entry body is at least six bytes.
        int magicLv = value.magicLv;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicLv, writer);
        int magicRank = value.magicRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicRank, writer);
    }

    /// <summary>
    /// Reads one owned entry. All three fields are int32 varints.
    /// </summary>
    private static rennotia.GS2C_Magic_Info_Res.Own_Magic ReadOwn_Magic(rennotia.GS2C_Magic_Info_Res.Own_Magic value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res.Own_Magic();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res.Own_Magic();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res.Own_Magic();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res.Own_Magic();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magic_Info_Res.Own_Magic();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and three lists: magicSlot under field 2 and pvpMagicSlot under field 3,
    /// both through WriteMagic_Slot, and ownMagic under field 4 through WriteOwn_Magic.
    /// </summary>
    private static void WriteGS2C_Magic_Info_Res(rennotia.GS2C_Magic_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Magic_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Magic_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Magic_Slot> magicSlot = value.magicSlot;
        if(magicSlot != null) {
            foreach(rennotia.Magic_Slot magicSlotItem in magicSlot) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(magicSlotItem, writer);
                WriteMagic_Slot(magicSlotItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // pvpMagicSlot has the same element type as magicSlot; only the field number keeps the two
        // lists apart on the wire.
        List<rennotia.Magic_Slot> pvpMagicSlot = value.pvpMagicSlot;
        if(pvpMagicSlot != null) {
            foreach(rennotia.Magic_Slot pvpMagicSlotItem in pvpMagicSlot) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(pvpMagicSlotItem, writer);
                WriteMagic_Slot(pvpMagicSlotItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // ownMagic entries are written last, under field 4 with header 0x22.
        List<rennotia.GS2C_Magic_Info_Res.Own_Magic> ownMagic = value.ownMagic;
        if(ownMagic != null) {
            foreach(rennotia.GS2C_Magic_Info_Res.Own_Magic ownMagicItem in ownMagic) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(ownMagicItem, writer);
                WriteOwn_Magic(ownMagicItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the info message. The two Magic_Slot lists are told apart only by field number, 2 or
    /// 3, and every entry is a fresh object.
    /// </summary>
    private static rennotia.GS2C_Magic_Info_Res ReadGS2C_Magic_Info_Res(rennotia.GS2C_Magic_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Magic_Slot> magicSlot = value.magicSlot;
                if(magicSlot == null)
                    magicSlot = new List<rennotia.Magic_Slot>();
                int magicSlotField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadMagic_Slot is given null, so each slot entry becomes its own object.
                    magicSlot.Add(ReadMagic_Slot(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(magicSlotField));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Magic_Slot> pvpMagicSlot = value.pvpMagicSlot;
                if(pvpMagicSlot == null)
                    pvpMagicSlot = new List<rennotia.Magic_Slot>();
                // Capturing field 3 here means a following magicSlot entry (field 2) ends this
                // loop instead of being added to the pvp list.
                int pvpMagicSlotField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pvpMagicSlot.Add(ReadMagic_Slot(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(pvpMagicSlotField));
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Magic_Info_Res.Own_Magic> ownMagic = value.ownMagic;
                if(ownMagic == null)
                    ownMagic = new List<rennotia.GS2C_Magic_Info_Res.Own_Magic>();
                int ownMagicField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each owned entry is read by ReadOwn_Magic inside its own sub-item.
                    ownMagic.Add(ReadOwn_Magic(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(ownMagicField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Magic_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a type/value pair, both unconditionally. The local is named valueValue because value
    /// already names the parameter.
    /// </summary>
    private static void WriteDoctrineAdditionAttibute(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute), value.GetType());
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        // value.value reads the record's member; the doubled name exists only because the
        // parameter is also called value.
        int valueValue = value.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(valueValue, writer);
    }

    /// <summary>
    /// Reads a type/value pair. Inside this method, value.value is the record's member, not the
    /// parameter.
    /// </summary>
    private static rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute ReadDoctrineAdditionAttibute(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 2 overwrites the member named value on the object being built.
                value.value = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the added-item response: six ints, fields 1 to 6, always, then each addition
    /// attribute as a field-7 sub-item.
    /// </summary>
    private static void WriteGS2C_Manager_Item_Add_Res(rennotia.GS2C_Manager_Item_Add_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Item_Add_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Add_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // packType through amount are all unconditional, so the fixed part of the body is at least
        // twelve bytes.
        int packType = value.packType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        int itemId = value.itemId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int strengthenLevel = value.strengthenLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(strengthenLevel, writer);
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
        // Each DoctrineAdditionAttibute entry gets header 0x3A and its own length.
        List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes = value.additionAttibutes;
        if(additionAttibutes != null) {
            foreach(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute additionAttibutesItem in additionAttibutes) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(additionAttibutesItem, writer);
                WriteDoctrineAdditionAttibute(additionAttibutesItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the added-item response. Fields 1 to 6 are int32 varints, and field 7 gathers
    /// DoctrineAdditionAttibute records.
    /// </summary>
    private static rennotia.GS2C_Manager_Item_Add_Res ReadGS2C_Manager_Item_Add_Res(rennotia.GS2C_Manager_Item_Add_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.strengthenLevel = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes = value.additionAttibutes;
                if(additionAttibutes == null)
                    additionAttibutes = new List<rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute>();
                int additionAttibutesField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each attribute is read with null, so every entry is a new object.
                    additionAttibutes.Add(ReadDoctrineAdditionAttibute(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(additionAttibutesField));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Add_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Item_Add_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the deleted-item response with the same six unconditional fields as the added-item
    /// response, but with no attribute list.
    /// </summary>
    private static void WriteGS2C_Manager_Item_Delete_Res(rennotia.GS2C_Manager_Item_Delete_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Item_Delete_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Item_Delete_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int packType = value.packType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        int itemId = value.itemId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int strengthenLevel = value.strengthenLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(strengthenLevel, writer);
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
    }

    /// <summary>
    /// Reads the deleted-item response. A field 7 left over from an added-item body would be
    /// skipped here by the default branch.
    /// </summary>
    private static rennotia.GS2C_Manager_Item_Delete_Res ReadGS2C_Manager_Item_Delete_Res(rennotia.GS2C_Manager_Item_Delete_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.strengthenLevel = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Item_Delete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Item_Delete_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes only errorCode, unconditionally.
    /// </summary>
    private static void WriteGS2C_Manager_Kick_Out_Res(rennotia.GS2C_Manager_Kick_Out_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Kick_Out_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Kick_Out_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads the kick-out result; only field 1 is stored.
    /// </summary>
    private static rennotia.GS2C_Manager_Kick_Out_Res ReadGS2C_Manager_Kick_Out_Res(rennotia.GS2C_Manager_Kick_Out_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Kick_Out_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Kick_Out_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Kick_Out_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode and ten player values, fields 2 to 11, each only when non-zero. A change
    /// that sets one value, say money to 500, encodes as errorCode plus 0x18 0xF4 0x03.
    /// </summary>
    private static void WriteGS2C_Manager_Player_Modify_Value_Res(rennotia.GS2C_Manager_Player_Modify_Value_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // ingot, money and oil are fields 2 to 4; each costs nothing when zero.
        int ingot = value.ingot;
        if(ingot != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ingot, writer);
        }

        int money = value.money;
        if(money != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }

        int oil = value.oil;
        if(oil != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(oil, writer);
        }

        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }

        int rankMaxFeat = value.rankMaxFeat;
        if(rankMaxFeat != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankMaxFeat, writer);
        }

        int feat = value.feat;
        if(feat != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(feat, writer);
        }

        int maxLife = value.maxLife;
        if(maxLife != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxLife, writer);
        }

        int chivalrous = value.chivalrous;
        if(chivalrous != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(chivalrous, writer);
        }

        int command = value.command;
        if(command != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(command, writer);
        }

        // intelligence is field 11, header (11 << 3) | 0 = 0x58, the last field of this message.
        int intelligence = value.intelligence;
        if(intelligence != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intelligence, writer);
        }
    }

    /// <summary>
    /// Reads the modify-value response. A field among 2 to 11 that is not present keeps its
    /// previous value, so a zero that the writer dropped and a value that was never touched arrive
    /// the same way.
    /// </summary>
    private static rennotia.GS2C_Manager_Player_Modify_Value_Res ReadGS2C_Manager_Player_Modify_Value_Res(rennotia.GS2C_Manager_Player_Modify_Value_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ingot = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.money = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.oil = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankMaxFeat = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.feat = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.maxLife = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.chivalrous = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.command = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.intelligence = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Player_Modify_Value_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a reward item's five ints as fields 1 to 5, each only when non-zero.
    /// </summary>
    private static void WriteReward_Item(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item), value.GetType());
        // With every field conditional, an all-zero reward item has an empty body.
        int packType = value.packType;
        if(packType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(packType, writer);
        }

        int serialNumber = value.serialNumber;
        if(serialNumber != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serialNumber, writer);
        }

        int itemId = value.itemId;
        if(itemId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }

        int strengthenLevel = value.strengthenLevel;
        if(strengthenLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(strengthenLevel, writer);
        }

        int amount = value.amount;
        if(amount != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
    }

    /// <summary>
    /// Reads one reward item. An empty sub-item yields a default Reward_Item via the fallback.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.strengthenLevel = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a warship record: three scalars including a name, two optional nested records, a
    /// repeated equipment list and logicId. Each optional field is skipped when it is zero, null or
    /// empty.
    /// </summary>
    private static void WriteWarShip_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info), value.GetType());
        // shipId is a long and is left out at 0L.
        long shipId = value.shipId;
        if(shipId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(shipId, writer);
        }

        // shipName drops empty strings as well as null.
        string shipName = value.shipName;
        if(shipName != null && shipName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(shipName, writer);
        }

        int typeID = value.typeID;
        if(typeID != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(typeID, writer);
        }

        // The basic-info record is a length-prefixed sub-item under field 4, written by
        // WriteWarShip_Basic_Info.
        rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info warShipBasicInfo = value.WarShipBasicInfo;
        if(warShipBasicInfo != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warShipBasicInfo, writer);
            WriteWarShip_Basic_Info(warShipBasicInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // The general record goes out under field 5 only when non-null; a non-null record with
        // generalListId 0 is written with length 0.
        rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral = value.warshipGeneral;
        if(warshipGeneral != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warshipGeneral, writer);
            WriteWarShip_General(warshipGeneral, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // Equipment entries go out one sub-item per element under field 6, between the nested
        // records and logicId.
        List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment = value.warShipEquipment;
        if(warShipEquipment != null) {
            foreach(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment warShipEquipmentItem in warShipEquipment) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(warShipEquipmentItem, writer);
                WriteWarShip_Equipment(warShipEquipmentItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // logicId, field 7, follows the equipment entries so the field numbers stay ascending.
        int logicId = value.logicId;
        if(logicId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(logicId, writer);
        }
    }

    /// <summary>
    /// Reads a warship record. Nested records under fields 4 and 5 are merged into existing
    /// members, and equipment under field 6 is read entry by entry into new objects.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info ReadWarShip_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.shipId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                string shipName = reader.ReadString();
                if(shipName != null)
                    value.shipName = shipName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.typeID = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken warShipBasicInfoToken = ProtoReader.StartSubItem(reader);
                // WarShipBasicInfo is merged rather than replaced, in the same way as the other
                // singular nested records in this class.
                value.WarShipBasicInfo = ReadWarShip_Basic_Info(value.WarShipBasicInfo, reader);
                ProtoReader.EndSubItem(warShipBasicInfoToken, reader);
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken warshipGeneralToken = ProtoReader.StartSubItem(reader);
                // warshipGeneral is passed in so that a repeated field 5 updates the same object.
                value.warshipGeneral = ReadWarShip_General(value.warshipGeneral, reader);
                ProtoReader.EndSubItem(warshipGeneralToken, reader);
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment = value.warShipEquipment;
                if(warShipEquipment == null)
                    warShipEquipment = new List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment>();
                int warShipEquipmentField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Equipment entries are read with null, so each list slot gets its own object.
                    warShipEquipment.Add(ReadWarShip_Equipment(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(warShipEquipmentField));
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.logicId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes eleven combat values, fields 1 to 11, each only when non-zero.
    /// </summary>
    private static void WriteWarShip_Basic_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info), value.GetType());
        // Every value is an int behind a one-byte header; an all-zero record has an empty body.
        int sea_Attack = value.Sea_Attack;
        if(sea_Attack != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sea_Attack, writer);
        }

        int submarine_Attack = value.Submarine_Attack;
        if(submarine_Attack != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(submarine_Attack, writer);
        }

        int skill_Attack = value.Skill_Attack;
        if(skill_Attack != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skill_Attack, writer);
        }

        int defense = value.defense;
        if(defense != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defense, writer);
        }

        int life = value.life;
        if(life != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(life, writer);
        }

        int hitRate = value.hitRate;
        if(hitRate != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hitRate, writer);
        }

        int critRate = value.critRate;
        if(critRate != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critRate, writer);
        }

        int dodgeRate = value.dodgeRate;
        if(dodgeRate != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodgeRate, writer);
        }

        int ton = value.ton;
        if(ton != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ton, writer);
        }

        int skillId = value.skillId;
        if(skillId != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillId, writer);
        }

        int maxLife = value.maxLife;
        if(maxLife != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxLife, writer);
        }
    }

    /// <summary>
    /// Reads the eleven combat values. Each case overwrites its member, so a repeated field keeps
    /// the last value.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Sea_Attack = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Submarine_Attack = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Skill_Attack = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defense = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.life = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.hitRate = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.critRate = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dodgeRate = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ton = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.skillId = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.maxLife = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes an equipment entry with the same five fields and numbers as WriteReward_Item, each
    /// only when non-zero.
    /// </summary>
    private static void WriteWarShip_Equipment(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment), value.GetType());
        int packType = value.packType;
        if(packType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(packType, writer);
        }

        int serialNumber = value.serialNumber;
        if(serialNumber != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serialNumber, writer);
        }

        int itemId = value.itemId;
        if(itemId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }

        int strengthenLevel = value.strengthenLevel;
        if(strengthenLevel != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(strengthenLevel, writer);
        }

        int amount = value.amount;
        if(amount != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
    }

    /// <summary>
    /// Reads an equipment entry. Its layout matches Reward_Item, but the result type is
    /// WarShip_Equipment.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment ReadWarShip_Equipment(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                value.strengthenLevel = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the general record's single field, generalListId, only when non-zero; otherwise the
    /// body is empty.
    /// </summary>
    private static void WriteWarShip_General(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General), value.GetType());
        int generalListId = value.generalListId;
        if(generalListId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(generalListId, writer);
        }
    }

    /// <summary>
    /// Reads the general record. A zero-length sub-item still yields a new WarShip_General.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General ReadWarShip_General(rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
                    ProtoReader.NoteObject(value, reader);
                }

                value.generalListId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a task completion: errorCode and taskId always, five reward amounts when non-zero,
    /// reward items under field 8 and the warship under field 9.
    /// </summary>
    private static void WriteGS2C_Manager_Task_Complete_Res(rennotia.GS2C_Manager_Task_Complete_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Manager_Task_Complete_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Manager_Task_Complete_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // taskId is unconditional, so a task id of 0 is still sent as 0x10 0x00.
        int taskId = value.taskId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
        int rewardMoney = value.rewardMoney;
        if(rewardMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardMoney, writer);
        }

        int rewardExp = value.rewardExp;
        if(rewardExp != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardExp, writer);
        }

        int rewardFeat = value.rewardFeat;
        if(rewardFeat != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardFeat, writer);
        }

        int rewardTechnology = value.rewardTechnology;
        if(rewardTechnology != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardTechnology, writer);
        }

        int rewardContribution = value.rewardContribution;
        if(rewardContribution != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardContribution, writer);
        }

        // Reward items are written one sub-item each under field 8, header 0x42.
        List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems = value.rewardItems;
        if(rewardItems != null) {
            foreach(rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item rewardItemsItem in rewardItems) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(rewardItemsItem, writer);
                WriteReward_Item(rewardItemsItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // The warship record is written last, as a field-9 sub-item, and can itself contain nested
        // sub-items, so the length prefixes nest several levels deep.
        rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo = value.warshipInfo;
        if(warshipInfo != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warshipInfo, writer);
            WriteWarShip_Info(warshipInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads a task completion. Field 9 is merged into warshipInfo through ReadWarShip_Info, which
    /// in turn opens sub-items for its own nested records.
    /// </summary>
    private static rennotia.GS2C_Manager_Task_Complete_Res ReadGS2C_Manager_Task_Complete_Res(rennotia.GS2C_Manager_Task_Complete_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardExp = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardFeat = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardTechnology = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardContribution = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems = value.rewardItems;
                if(rewardItems == null)
                    rewardItems = new List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>();
                int rewardItemsField = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Reward items are read with null, so each entry is a new Reward_Item.
                    rewardItems.Add(ReadReward_Item(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(rewardItemsField));
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // Each nesting level opens and closes its own sub-item, so the reader's limit is
                // restored step by step as the calls return.
                SubItemToken warshipInfoToken = ProtoReader.StartSubItem(reader);
                value.warshipInfo = ReadWarShip_Info(value.warshipInfo, reader);
                ProtoReader.EndSubItem(warshipInfoToken, reader);
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Manager_Task_Complete_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Manager_Task_Complete_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes a ranking entry: roleName and girlName when non-null, companyName when non-null and
    /// non-empty, roleId always, and totalScore when non-zero.
    /// </summary>
    private static void WriteModelInfo(rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo), value.GetType());
        string roleName = value.roleName;
        if(roleName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }

        string girlName = value.girlName;
        if(girlName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(girlName, writer);
        }

        // Only companyName also drops empty strings; the other two names are sent even when empty.
        string companyName = value.companyName;
        if(companyName != null && companyName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }

        // roleId is the only unconditional field, so every entry body contains at least 0x20
        // followed by a varint.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int totalScore = value.totalScore;
        if(totalScore != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalScore, writer);
        }
    }

    /// <summary>
    /// Reads one ranking entry: the three strings in fields 1 to 3, roleId in field 4 as a long,
    /// and totalScore in field 5.
    /// </summary>
    private static rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo ReadModelInfo(rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string roleName = reader.ReadString();
                if(roleName != null)
                    value.roleName = roleName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string girlName = reader.ReadString();
                if(girlName != null)
                    value.girlName = girlName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 4 is decoded as a long, matching WriteInt64.
                value.roleId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalScore = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the daily ranking: errorCode, then myInfo as a Magazine_Info sub-item under field 2
    /// when non-null, then each ModelInfo under field 3.
    /// </summary>
    private static void WriteGS2C_Model_Daily_Ranking_Res(rennotia.GS2C_Model_Daily_Ranking_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Model_Daily_Ranking_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Model_Daily_Ranking_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        // myInfo is written through WriteMagazine_Info, the same body writer that GoodsInfo uses
        // for its modelInfo.
        rennotia.Magazine_Info myInfo = value.myInfo;
        if(myInfo != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(myInfo, writer);
            WriteMagazine_Info(myInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // Each ModelInfo is its own field-3 sub-item, with header 0x1A, written in list order.
        List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> info = value.info;
        if(info != null) {
            foreach(rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo infoItem in info) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(infoItem, writer);
                WriteModelInfo(infoItem, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
}
