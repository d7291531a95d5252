/*
 * Encodes the C2LS_ request messages and several nested role, item and port messages as protocol
 * buffer bytes, and decodes them back. Each Write method checks the value's exact runtime type,
 * then emits field headers and values through the ProtoWriter in ascending field-number order.
 * Each Read method loops over whatever headers the ProtoReader yields, in any order, dispatches on
 * the field number, skips unknown numbers and returns a filled instance. Nested messages are
 * bracketed by StartSubItem and EndSubItem on both sides, and Item_Pack hands its inner message to
 * WritePlayer_Item and ReadPlayer_Item. No state is shared between calls beyond the writer or
 * reader passed in.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The Write and Read methods that MySerialize5's Serialize and Deserialize call and that no other
/// slice holds: a pair per type, or the missing half of one. Each follows the ProtoMember
/// attributes of 001's class. Required members are always written, others only when they differ
/// from their default, and null strings and messages never.
/// </summary>
public sealed partial class MySerialize5 : TypeModel {
    /// <summary>
    /// Writes six optional strings as fields 1 to 6, then accountType and roleId as fields 7 and 8.
    /// The exact-type check sends a subclass instance to ThrowUnexpectedSubtype instead of quietly
    /// writing only its base members. A null value fails even earlier, at the GetType call, with a
    /// NullReferenceException. Each header is the field number shifted left three bits, ORed with
    /// the wire type: field 1 as String gives 0x0A and field 7 as Variant gives 0x38.
    /// </summary>
    private static void WriteC2LS_Account_Register_Bind_Req(rennotia.C2LS_Account_Register_Bind_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Account_Register_Bind_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Register_Bind_Req), value.GetType());
        // A null string produces no bytes at all, so a reader keeps its own value for that member.
        // An empty string is not skipped: accountName "" is written as header 0x0A followed by a
        // zero length byte 0x00.
        string accountName = value.accountName;
        if(accountName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        string password = value.password;
        if(password != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        string mailAddr = value.mailAddr;
        if(mailAddr != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(mailAddr, writer);
        }
        string deviceUniqueID = value.deviceUniqueID;
        if(deviceUniqueID != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        string cooperateID = value.cooperateID;
        if(cooperateID != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
        string clientVersion = value.clientVersion;
        if(clientVersion != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(clientVersion, writer);
        }
        // accountType and roleId have no default check, so a message whose two numbers are both
        // zero still ends with 0x38 0x00 0x40 0x00. WriteInt32 uses the standard int32 varint, so
        // a negative accountType such as -1 is sign-extended and takes ten bytes instead of one.
        int accountType = value.accountType;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(accountType, writer);
        // WriteInt64 emits a base-128 varint, lowest seven bits first, with the high bit of each
        // byte flagging that more bytes follow. For example, roleId 300 becomes 0xAC 0x02 after
        // the 0x40 header.
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Merges the stream into value when the caller passes one in. Otherwise a new instance is
    /// created the first time any header arrives. Members whose fields are absent from the stream
    /// keep their current values. ReadFieldHeader returns zero at the end of the message or of the
    /// enclosing sub-item, and that ends the loop. Because each case assigns rather than
    /// accumulates, a field number that appears twice leaves the later value in place.
    /// </summary>
    private static rennotia.C2LS_Account_Register_Bind_Req ReadC2LS_Account_Register_Bind_Req(rennotia.C2LS_Account_Register_Bind_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                // The null check is repeated in every case, so construction happens once, on
                // whichever header comes first, whatever its number. NoteObject registers the new
                // instance with the reader before any of its fields are read.
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Only a non-null result replaces the member, so a null from ReadString leaves
                // accountName as it was. A zero-length field, such as the writer produces for "",
                // does replace it with an empty string.
                string accountName = reader.ReadString();
                if(accountName != null)
                    value.accountName = accountName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string password = reader.ReadString();
                if(password != null)
                    value.password = password;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string mailAddr = reader.ReadString();
                if(mailAddr != null)
                    value.mailAddr = mailAddr;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string deviceUniqueID = reader.ReadString();
                if(deviceUniqueID != null)
                    value.deviceUniqueID = deviceUniqueID;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string cooperateID = reader.ReadString();
                if(cooperateID != null)
                    value.cooperateID = cooperateID;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string clientVersion = reader.ReadString();
                if(clientVersion != null)
                    value.clientVersion = clientVersion;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The varint is read as a 32-bit int, so the ten-byte form the writer uses for a
                // negative accountType comes back as the same negative number.
                value.accountType = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            // Any number this type does not define, for example a field 9, lands here. SkipField
            // consumes the payload according to the header's wire type, which keeps the reader
            // positioned on the next header. Without it, the loop would treat payload bytes as a
            // header.
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Bind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // A body with no fields at all, such as a zero-length sub-item, still produces a fresh
        // instance, so this method returns null in no case.
        if(value == null) {
            value = new rennotia.C2LS_Account_Register_Bind_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Starts with the same six strings as the bind request, but here field 7 is the channel
    /// string. accountType and roleId move to fields 8 and 9, and macadress, idaf, isBind and
    /// touristName follow as fields 10 to 13. The two types number their members independently, so
    /// a change to one type's numbers must not be copied to the other.
    /// </summary>
    private static void WriteC2LS_Account_Register_Req(rennotia.C2LS_Account_Register_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Account_Register_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Register_Req), value.GetType());
        string accountName = value.accountName;
        if(accountName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        string password = value.password;
        if(password != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        string mailAddr = value.mailAddr;
        if(mailAddr != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(mailAddr, writer);
        }
        string deviceUniqueID = value.deviceUniqueID;
        if(deviceUniqueID != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        string cooperateID = value.cooperateID;
        if(cooperateID != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
        string clientVersion = value.clientVersion;
        if(clientVersion != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(clientVersion, writer);
        }
        // channel takes header 0x3A (field 7, String). In the bind request, the same number
        // carries the accountType varint.
        string channel = value.channel;
        if(channel != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(channel, writer);
        }
        // accountType goes out under header 0x40 and roleId under 0x48. Both are written even at
        // zero, so a default request still carries these four bytes.
        int accountType = value.accountType;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(accountType, writer);
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        string macadress = value.macadress;
        if(macadress != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(macadress, writer);
        }
        string idaf = value.idaf;
        if(idaf != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(idaf, writer);
        }
        // isBind is written unconditionally as a one-byte varint after header 0x60: 0x60 0x01 for
        // true, 0x60 0x00 for false. A false flag therefore still costs two bytes.
        bool isBind = value.isBind;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isBind, writer);
        // touristName, the highest-numbered field, takes header 0x6A and is written only when
        // non-null.
        string touristName = value.touristName;
        if(touristName != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(touristName, writer);
        }
    }

    /// <summary>
    /// Decodes the thirteen fields using the writer's numbering: strings at 1 to 7, 10, 11 and 13,
    /// accountType at 8, roleId at 9 and isBind at 12. Bytes from WriteC2LS_Account_Register_Req
    /// come back member for member. The exception is a null string, which the writer omits, so the
    /// target keeps whatever that member already held.
    /// </summary>
    private static rennotia.C2LS_Account_Register_Req ReadC2LS_Account_Register_Req(rennotia.C2LS_Account_Register_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string accountName = reader.ReadString();
                if(accountName != null)
                    value.accountName = accountName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string password = reader.ReadString();
                if(password != null)
                    value.password = password;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string mailAddr = reader.ReadString();
                if(mailAddr != null)
                    value.mailAddr = mailAddr;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string deviceUniqueID = reader.ReadString();
                if(deviceUniqueID != null)
                    value.deviceUniqueID = deviceUniqueID;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string cooperateID = reader.ReadString();
                if(cooperateID != null)
                    value.cooperateID = cooperateID;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string clientVersion = reader.ReadString();
                if(clientVersion != null)
                    value.clientVersion = clientVersion;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 7 is decoded as a string here, matching this type's writer. Bind-request
                // bytes, where field 7 is a varint, are not meant for this reader.
                string channel = reader.ReadString();
                if(channel != null)
                    value.channel = channel;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The int32 read here is the writer's field 8. A second field 8 later in the
                // stream overwrites it.
                value.accountType = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string macadress = reader.ReadString();
                if(macadress != null)
                    value.macadress = macadress;
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string idaf = reader.ReadString();
                if(idaf != null)
                    value.idaf = idaf;
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // ReadBoolean turns the single varint into the flag, so 0x60 0x01 sets isBind to
                // true and 0x60 0x00 sets it to false.
                value.isBind = reader.ReadBoolean();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string touristName = reader.ReadString();
                if(touristName != null)
                    value.touristName = touristName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Register_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Account_Register_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes three optional strings, accountName, deviceUniqueID and cooperateID, as fields 1 to 3
    /// with headers 0x0A, 0x12 and 0x1A. When all three are null the body is zero bytes long.
    /// </summary>
    private static void WriteC2LS_Account_Unbind_Req(rennotia.C2LS_Account_Unbind_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Account_Unbind_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Unbind_Req), value.GetType());
        string accountName = value.accountName;
        if(accountName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        string deviceUniqueID = value.deviceUniqueID;
        if(deviceUniqueID != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        string cooperateID = value.cooperateID;
        if(cooperateID != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
    }

    /// <summary>
    /// Reads the three string fields of the unbind request. An empty body returns a new instance,
    /// created by the check after the loop, with its members left as the constructor set them.
    /// </summary>
    private static rennotia.C2LS_Account_Unbind_Req ReadC2LS_Account_Unbind_Req(rennotia.C2LS_Account_Unbind_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Unbind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string accountName = reader.ReadString();
                if(accountName != null)
                    value.accountName = accountName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Unbind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string deviceUniqueID = reader.ReadString();
                if(deviceUniqueID != null)
                    value.deviceUniqueID = deviceUniqueID;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Unbind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string cooperateID = reader.ReadString();
                if(cooperateID != null)
                    value.cooperateID = cooperateID;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Account_Unbind_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Account_Unbind_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// channelId, versionNum and channel go out as string fields 1, 2 and 3, each only when
    /// non-null. A value with channelId "a" and the other two null therefore emits just 0x0A 0x01
    /// 0x61: header, length one, then the UTF-8 byte.
    /// </summary>
    private static void WriteC2LS_Channel_And_Version_Req(rennotia.C2LS_Channel_And_Version_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_And_Version_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_And_Version_Req), value.GetType());
        string channelId = value.channelId;
        if(channelId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
        string versionNum = value.versionNum;
        if(versionNum != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(versionNum, writer);
        }
        string channel = value.channel;
        if(channel != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(channel, writer);
        }
    }

    /// <summary>
    /// Same loop shape as the other readers. If field 2 appears twice, the later string ends up in
    /// versionNum, because each non-null read overwrites the member.
    /// </summary>
    private static rennotia.C2LS_Channel_And_Version_Req ReadC2LS_Channel_And_Version_Req(rennotia.C2LS_Channel_And_Version_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_And_Version_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string channelId = reader.ReadString();
                if(channelId != null)
                    value.channelId = channelId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_And_Version_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string versionNum = reader.ReadString();
                if(versionNum != null)
                    value.versionNum = versionNum;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_And_Version_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string channel = reader.ReadString();
                if(channel != null)
                    value.channel = channel;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_And_Version_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_And_Version_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Two optional strings: uin as field 1 (header 0x0A) and sessionId as field 2 (header 0x12).
    /// With both null, nothing is written after the type check.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_91_Req(rennotia.C2LS_Channel_Verify_91_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_91_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_91_Req), value.GetType());
        string uin = value.uin;
        if(uin != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(uin, writer);
        }
        string sessionId = value.sessionId;
        if(sessionId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(sessionId, writer);
        }
    }

    /// <summary>
    /// Fills uin from field 1 and sessionId from field 2. Any other number is skipped, so bytes
    /// carrying extra fields still decode these two.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_91_Req ReadC2LS_Channel_Verify_91_Req(rennotia.C2LS_Channel_Verify_91_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_91_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string uin = reader.ReadString();
                if(uin != null)
                    value.uin = uin;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_91_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string sessionId = reader.ReadString();
                if(sessionId != null)
                    value.sessionId = sessionId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_91_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_91_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// umid is written as string field 1, and the token member as string field 2.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_DL_Req(rennotia.C2LS_Channel_Verify_DL_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_DL_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_DL_Req), value.GetType());
        string umid = value.umid;
        if(umid != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(umid, writer);
        }
        // The local is named tokenValue, but the member it copies is token. The matching reader
        // assigns back to token, so the pair stays consistent.
        string tokenValue = value.token;
        if(tokenValue != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(tokenValue, writer);
        }
    }

    /// <summary>
    /// Reads umid from field 1 and token from field 2. A header carrying field 2 twice leaves the
    /// second string in token.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_DL_Req ReadC2LS_Channel_Verify_DL_Req(rennotia.C2LS_Channel_Verify_DL_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_DL_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string umid = reader.ReadString();
                if(umid != null)
                    value.umid = umid;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_DL_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string tokenValue = reader.ReadString();
                if(tokenValue != null)
                    value.token = tokenValue;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_DL_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_DL_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the type's four string members as fields 1 to 4, each only when non-null. The fourth
    /// is a string member, so it is carried length-prefixed like the other three rather than as a
    /// varint.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_HuaWei_Req(rennotia.C2LS_Channel_Verify_HuaWei_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_HuaWei_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_HuaWei_Req), value.GetType());
        string huaWeiPlayerId = value.huaWeiPlayerId;
        if(huaWeiPlayerId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(huaWeiPlayerId, writer);
        }
        string huaWeiTs = value.huaWeiTs;
        if(huaWeiTs != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(huaWeiTs, writer);
        }
        string huaWeiGameAuthSign = value.huaWeiGameAuthSign;
        if(huaWeiGameAuthSign != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(huaWeiGameAuthSign, writer);
        }
        string huaWeiPlayerLevel = value.huaWeiPlayerLevel;
        if(huaWeiPlayerLevel != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(huaWeiPlayerLevel, writer);
        }
    }

    /// <summary>
    /// Decodes the four string fields in whatever order they arrive. Each non-null read overwrites
    /// its member, so a field repeated in the stream keeps its last value.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_HuaWei_Req ReadC2LS_Channel_Verify_HuaWei_Req(rennotia.C2LS_Channel_Verify_HuaWei_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string huaWeiPlayerId = reader.ReadString();
                if(huaWeiPlayerId != null)
                    value.huaWeiPlayerId = huaWeiPlayerId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string huaWeiTs = reader.ReadString();
                if(huaWeiTs != null)
                    value.huaWeiTs = huaWeiTs;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string huaWeiGameAuthSign = reader.ReadString();
                if(huaWeiGameAuthSign != null)
                    value.huaWeiGameAuthSign = huaWeiGameAuthSign;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string huaWeiPlayerLevel = reader.ReadString();
                if(huaWeiPlayerLevel != null)
                    value.huaWeiPlayerLevel = huaWeiPlayerLevel;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_HuaWei_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// username, sign and memkey are written as optional string fields 1, 2 and 3, with headers
    /// 0x0A, 0x12 and 0x1A.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_LY_Req(rennotia.C2LS_Channel_Verify_LY_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_LY_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_LY_Req), value.GetType());
        string username = value.username;
        if(username != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(username, writer);
        }
        string sign = value.sign;
        if(sign != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(sign, writer);
        }
        string memkey = value.memkey;
        if(memkey != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(memkey, writer);
        }
    }

    /// <summary>
    /// Restores username, sign and memkey from fields 1 to 3. A null read leaves the existing
    /// member as it was.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_LY_Req ReadC2LS_Channel_Verify_LY_Req(rennotia.C2LS_Channel_Verify_LY_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_LY_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string username = reader.ReadString();
                if(username != null)
                    value.username = username;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_LY_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string sign = reader.ReadString();
                if(sign != null)
                    value.sign = sign;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_LY_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string memkey = reader.ReadString();
                if(memkey != null)
                    value.memkey = memkey;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_LY_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_LY_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Here the token member is field 1 and ssionId is field 2. In C2LS_Channel_Verify_DL_Req,
    /// token is field 2, because field numbers belong to each type separately.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_Oppo_Req(rennotia.C2LS_Channel_Verify_Oppo_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_Oppo_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_Oppo_Req), value.GetType());
        string tokenValue = value.token;
        if(tokenValue != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(tokenValue, writer);
        }
        string ssionId = value.ssionId;
        if(ssionId != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(ssionId, writer);
        }
    }

    /// <summary>
    /// Reads token from field 1 and ssionId from field 2, creating the instance on the first header
    /// if none was passed in.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_Oppo_Req ReadC2LS_Channel_Verify_Oppo_Req(rennotia.C2LS_Channel_Verify_Oppo_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_Oppo_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string tokenValue = reader.ReadString();
                if(tokenValue != null)
                    value.token = tokenValue;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_Oppo_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string ssionId = reader.ReadString();
                if(ssionId != null)
                    value.ssionId = ssionId;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_Oppo_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_Oppo_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A single optional field: accesstoken as string 1. A null accesstoken makes the body empty.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_Qihoo_Req(rennotia.C2LS_Channel_Verify_Qihoo_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_Qihoo_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_Qihoo_Req), value.GetType());
        string accesstoken = value.accesstoken;
        if(accesstoken != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accesstoken, writer);
        }
    }

    /// <summary>
    /// With only field 1 defined, every other header goes to the default case and is skipped.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_Qihoo_Req ReadC2LS_Channel_Verify_Qihoo_Req(rennotia.C2LS_Channel_Verify_Qihoo_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_Qihoo_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string accesstoken = reader.ReadString();
                if(accesstoken != null)
                    value.accesstoken = accesstoken;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_Qihoo_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_Qihoo_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes sid as string field 1 when it is non-null, and nothing otherwise.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_UC_Req(rennotia.C2LS_Channel_Verify_UC_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_UC_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_UC_Req), value.GetType());
        string sid = value.sid;
        if(sid != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(sid, writer);
        }
    }

    /// <summary>
    /// Reads sid from field 1. A zero-length body returns a new instance whose sid is whatever the
    /// constructor set.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_UC_Req ReadC2LS_Channel_Verify_UC_Req(rennotia.C2LS_Channel_Verify_UC_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_UC_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string sid = reader.ReadString();
                if(sid != null)
                    value.sid = sid;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_UC_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_UC_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// uid and session are optional string fields 1 and 2. For example, uid "1" with a null session
    /// emits 0x0A 0x01 0x31.
    /// </summary>
    private static void WriteC2LS_Channel_Verify_XiaoMi_Req(rennotia.C2LS_Channel_Verify_XiaoMi_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Channel_Verify_XiaoMi_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Channel_Verify_XiaoMi_Req), value.GetType());
        string uid = value.uid;
        if(uid != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(uid, writer);
        }
        string session = value.session;
        if(session != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(session, writer);
        }
    }

    /// <summary>
    /// Decodes uid and session by field number. Unknown numbers are skipped so that later known
    /// fields are still found.
    /// </summary>
    private static rennotia.C2LS_Channel_Verify_XiaoMi_Req ReadC2LS_Channel_Verify_XiaoMi_Req(rennotia.C2LS_Channel_Verify_XiaoMi_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_XiaoMi_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string uid = reader.ReadString();
                if(uid != null)
                    value.uid = uid;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_XiaoMi_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string session = reader.ReadString();
                if(session != null)
                    value.session = session;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Channel_Verify_XiaoMi_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Channel_Verify_XiaoMi_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// serverId is the only member and is written even at zero, so serverId 5 gives 0x08 0x05 and
    /// serverId 0 gives 0x08 0x00. The body is never empty.
    /// </summary>
    private static void WriteC2LS_Check_Server_Can_Enter_Req(rennotia.C2LS_Check_Server_Can_Enter_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Check_Server_Can_Enter_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Check_Server_Can_Enter_Req), value.GetType());
        int serverId = value.serverId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serverId, writer);
    }

    /// <summary>
    /// If field 1 is missing from the stream, serverId keeps the instance's current value. For a
    /// newly created instance that is the constructor's value.
    /// </summary>
    private static rennotia.C2LS_Check_Server_Can_Enter_Req ReadC2LS_Check_Server_Can_Enter_Req(rennotia.C2LS_Check_Server_Can_Enter_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Check_Server_Can_Enter_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serverId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Check_Server_Can_Enter_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Check_Server_Can_Enter_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes accountID as an int64 varint at field 1 and serverID as an int32 varint at field 2,
    /// both without a default check. accountID 1 with serverID 2 encodes as 0x08 0x01 0x10 0x02.
    /// </summary>
    private static void WriteC2LS_Confirm_Server_Req(rennotia.C2LS_Confirm_Server_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Confirm_Server_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Confirm_Server_Req), value.GetType());
        long accountID = value.accountID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(accountID, writer);
        int serverID = value.serverID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serverID, writer);
    }

    /// <summary>
    /// Reads accountID with ReadInt64 and serverID with ReadInt32, matching the widths the writer
    /// used for fields 1 and 2.
    /// </summary>
    private static rennotia.C2LS_Confirm_Server_Req ReadC2LS_Confirm_Server_Req(rennotia.C2LS_Confirm_Server_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Confirm_Server_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.accountID = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Confirm_Server_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serverID = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Confirm_Server_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Confirm_Server_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes accountName, password, signature and imei as optional string fields 1 to 4, in that
    /// order.
    /// </summary>
    private static void WriteC2LS_Create_Account_Req(rennotia.C2LS_Create_Account_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_Create_Account_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Create_Account_Req), value.GetType());
        string accountName = value.accountName;
        if(accountName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        string password = value.password;
        if(password != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        string signature = value.signature;
        if(signature != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(signature, writer);
        }
        string imei = value.imei;
        if(imei != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(imei, writer);
        }
    }

    /// <summary>
    /// Decodes the four string fields of the create-account request. Any member whose field is
    /// absent keeps its prior value.
    /// </summary>
    private static rennotia.C2LS_Create_Account_Req ReadC2LS_Create_Account_Req(rennotia.C2LS_Create_Account_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2LS_Create_Account_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string accountName = reader.ReadString();
                if(accountName != null)
                    value.accountName = accountName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2LS_Create_Account_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string password = reader.ReadString();
                if(password != null)
                    value.password = password;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2LS_Create_Account_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string signature = reader.ReadString();
                if(signature != null)
                    value.signature = signature;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2LS_Create_Account_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string imei = reader.ReadString();
                if(imei != null)
                    value.imei = imei;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2LS_Create_Account_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2LS_Create_Account_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes thirteen optional strings under field numbers 4 to 7 and 10 to 18, with no field 1,
    /// 2, 3, 8 or 9. Headers above field 15 need two bytes: field 16 as String is 130, written 0x82
    /// 0x01, and field 18 is 146, written 0x92 0x01.
    /// </summary>
    private static void WriteC2LS_CY_Check_Token_Req(rennotia.C2LS_CY_Check_Token_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2LS_CY_Check_Token_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_CY_Check_Token_Req), value.GetType());
        string deviceUniqueID = value.deviceUniqueID;
        if(deviceUniqueID != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        string cooperateID = value.cooperateID;
        if(cooperateID != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
        string clientVersion = value.clientVersion;
        if(clientVersion != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(clientVersion, writer);
        }
        string channel = value.channel;
        if(channel != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(channel, writer);
        }
        // macadress and idaf use field numbers 10 and 11, the same as in
        // C2LS_Account_Register_Req. Field 12 here is the string cyAppkey, whereas in that type it
        // is the isBind flag.
        string macadress = value.macadress;
        if(macadress != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(macadress, writer);
        }
        string idaf = value.idaf;
        if(idaf != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(idaf, writer);
        }
        string cyAppkey = value.cyAppkey;
        if(cyAppkey != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(cyAppkey, writer);
        }
        string cyTGchannel = value.cyTGchannel;
        if(cyTGchannel != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(cyTGchannel, writer);
        }
        string cyPaychannel = value.cyPaychannel;
        if(cyPaychannel != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(cyPaychannel, writer);
        }
        string cyData = value.cyData;
        if(cyData != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(cyData, writer);
        }
        string cyAppsecret = value.cyAppsecret;
        if(cyAppsecret != null) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(cyAppsecret, writer);
        }
        string cySdkVersion = value.cySdkVersion;
        if(cySdkVersion != null) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            ProtoWriter.WriteString(cySdkVersion, writer);
        }
        string userId = value.userId;
        // userId is the one string in this method that is also dropped when empty, so both null
        // and "" produce no field 18.
        if(userId != null && userId != "") {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            ProtoWriter.WriteString(userId, writer);
        }
    }

    /// <summary>
    /// Writes three int32 members as fields 1 to 3, each without a default check. vipDegree 3,
    /// rechargeIngot 0 and nextLevelRequireIngot 150 encode as 0x08 0x03 0x10 0x00 0x18 0x96 0x01,
    /// where 150 needs two varint bytes.
    /// </summary>
    private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), value.GetType());
        int vipDegree = value.vipDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(vipDegree, writer);
        int rechargeIngot = value.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rechargeIngot, writer);
        int nextLevelRequireIngot = value.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextLevelRequireIngot, writer);
    }

    /// <summary>
    /// Reads vipDegree, rechargeIngot and nextLevelRequireIngot from fields 1 to 3. Each arrives as
    /// a varint and overwrites its member.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(value, reader);
                }

                value.vipDegree = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rechargeIngot = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nextLevelRequireIngot = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Vip();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes three int32 members as fields 1 to 3, then the two integer lists as repeated fields 4
    /// and 5. The lists use the unpacked form, with one header per element.
    /// </summary>
    private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), value.GetType());
        int roleRank = value.roleRank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleRank, writer);
        int roleFeat = value.roleFeat;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleFeat, writer);
        int nextLevelFeat = value.nextLevelFeat;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextLevelFeat, writer);
        // Each element gets its own 0x20 header, so skills [3, 7] becomes 0x20 0x03 0x20 0x07. A
        // null list and an empty list both write nothing, so the bytes cannot tell them apart.
        List<int> skills = value.skills;
        if(skills != null) {
            foreach(int item in skills) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // nextSkills follows the same scheme under header 0x28. Its elements come after all of the
        // skills elements in the output.
        List<int> nextSkills = value.nextSkills;
        if(nextSkills != null) {
            foreach(int item in nextSkills) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
    }

    /// <summary>
    /// Reads the three integers and the two repeated integer fields. Each list field is accepted in
    /// both unpacked and packed form, even though the writer above produces only the unpacked one.
    /// The scalar fields overwrite their members as they arrive.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleRank = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleFeat = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nextLevelFeat = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> skills = value.skills;
                if(skills == null)
                    skills = new List<int>();
                // Any wire type other than String is treated as one unpacked element. A String
                // wire type marks a packed block, where a single length prefix covers several
                // varints.
                if(reader.WireType != WireType.String) {
                    // The first value is already positioned after its header. TryReadFieldHeader
                    // consumes the next header only when it repeats this field number. So 0x20
                    // 0x03 0x20 0x07 adds 3 and 7 in one pass, and a header with a different
                    // number is left for the outer loop.
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        skills.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    // StartSubItem reads the length prefix, and HasSubValue reports values until
                    // that many bytes are used up, so 0x22 0x02 0x03 0x07 yields 3 and 7.
                    // EndSubItem must follow to close the block before the next header is read.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        skills.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                // Field 5 accepts the same two encodings as field 4: repeated 0x28 headers for
                // unpacked elements, or one 0x2A header for a packed block.
                List<int> nextSkills = value.nextSkills;
                if(nextSkills == null)
                    nextSkills = new List<int>();
                if(reader.WireType != WireType.String) {
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        nextSkills.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        nextSkills.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Role.Player_Role_Rank();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes fifteen int32 members as fields 1 to 15, each even at zero, so a default instance
    /// still takes 30 bytes. School_Name follows as field 16. The locals use camel-case names, but
    /// the members read are the underscored ones such as Faculty_ID.
    /// </summary>
    private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Role.Player_Role_Girl))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Girl), value.GetType());
        int facultyID = value.Faculty_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(facultyID, writer);
        int studyLiterature = value.Study_Literature;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studyLiterature, writer);
        int studyMath = value.Study_Math;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studyMath, writer);
        int studyLanguage = value.Study_Language;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studyLanguage, writer);
        int studyTechnology = value.Study_Technology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studyTechnology, writer);
        int studySports = value.Study_Sports;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studySports, writer);
        int studyArt = value.Study_Art;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(studyArt, writer);
        int girlCharm = value.Girl_Charm;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlCharm, writer);
        int girlConnection = value.Girl_Connection;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlConnection, writer);
        int girlMinFortune = value.Girl_Min_Fortune;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlMinFortune, writer);
        int girlNowFortune = value.Girl_Now_Fortune;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlNowFortune, writer);
        int girlDating = value.Girl_Dating;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlDating, writer);
        int girlConsequence = value.Girl_Consequence;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlConsequence, writer);
        int family = value.Family;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(family, writer);
        int termID = value.Term_ID;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(termID, writer);
        // School_Name is written only when it is neither null nor empty. Its header needs two
        // bytes, 0x82 0x01, because field 16 shifted left three bits exceeds 127.
        string schoolName = value.School_Name;
        if(schoolName != null && schoolName != "") {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(schoolName, writer);
        }
    }

    /// <summary>
    /// Maps fields 1 to 15 back onto the fifteen int32 members in the writer's order, and field 16
    /// onto School_Name. A missing field leaves its member unchanged, which matters only for
    /// School_Name, since the writer emits the other fifteen every time.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Faculty_ID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Literature = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Math = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Language = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Technology = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Sports = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Study_Art = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Charm = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Connection = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Min_Fortune = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Now_Fortune = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Dating = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Girl_Consequence = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Family = reader.ReadInt32();
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Term_ID = reader.ReadInt32();
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                // A zero-length field 16 would set School_Name to an empty string.
                // WritePlayer_Role_Girl, however, emits no field 16 for an empty name.
                string schoolName = reader.ReadString();
                if(schoolName != null)
                    value.School_Name = schoolName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Role.Player_Role_Girl();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes packType and serialNumber as int32 fields 1 and 2 unconditionally. playerItem, when
    /// non-null, follows as a length-prefixed nested message under header 0x1A.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Item_Pack))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), value.GetType());
        int packType = value.packType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        rennotia.Player_Item playerItem = value.playerItem;
        if(playerItem != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem opens the length-prefixed block, WritePlayer_Item writes the nested
            // body into it, and EndSubItem completes the length once the body size is known. The
            // token from StartSubItem must be passed to EndSubItem in that order, or the prefix is
            // left unfinished.
            SubItemToken playerItemToken = ProtoWriter.StartSubItem(playerItem, writer);
            WritePlayer_Item(playerItem, writer);
            ProtoWriter.EndSubItem(playerItemToken, writer);
        }
    }

    /// <summary>
    /// Reads packType and serialNumber as varints, and playerItem as a nested message bounded by
    /// its own length prefix. Other numbers are skipped.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                // The sub-item limits ReadPlayer_Item to the nested length, so its header loop
                // reaches zero at the end of the block instead of reading into Item_Pack's later
                // fields. The current playerItem is passed to ReadPlayer_Item as the instance to
                // fill, and the result is stored only when it is non-null.
                SubItemToken playerItemToken = ProtoReader.StartSubItem(reader);
                rennotia.Player_Item playerItem = ReadPlayer_Item(value.playerItem, reader);
                ProtoReader.EndSubItem(playerItemToken, reader);
                if(playerItem != null)
                    value.playerItem = playerItem;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Item_Pack();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// companyName is optional string field 1, and companyId is an int64 written at field 2 even
    /// when zero. companyStaffRank, field 3, is written only when non-zero.
    /// </summary>
    private static void WritePlayer_Role_Company(rennotia.Player_Role.Player_Role_Company value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Role.Player_Role_Company))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Company), value.GetType());
        string companyName = value.companyName;
        if(companyName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
        long companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
        // A rank of 0 writes nothing, while rank 2 writes 0x18 0x02. When field 3 is absent, the
        // reader leaves companyStaffRank at the target's current value, which for a new instance
        // is the constructor's value.
        int companyStaffRank = value.companyStaffRank;
        if(companyStaffRank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyStaffRank, writer);
        }
    }

    /// <summary>
    /// Restores companyName, companyId and companyStaffRank from fields 1 to 3, reading field 2
    /// with ReadInt64 to match the writer.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Company ReadPlayer_Role_Company(rennotia.Player_Role.Player_Role_Company value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyStaffRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Role.Player_Role_Company();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes nine fields: countryId, then the optional strings seaName and portName at 2 and 3,
    /// then campId, the campChange flag and four int32 requirement values at 4 to 9. The integers
    /// and the flag have no default check. countryId 0 with both strings null still encodes 0x08
    /// 0x00 before field 4.
    /// </summary>
    private static void WriteSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Base))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Base), value.GetType());
        int countryId = value.countryId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(countryId, writer);
        string seaName = value.seaName;
        if(seaName != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(seaName, writer);
        }
        string portName = value.portName;
        if(portName != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(portName, writer);
        }
        int campId = value.campId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(campId, writer);
        // campChange goes out under header 0x28 as a one-byte 0 or 1, whether it is true or false.
        bool campChange = value.campChange;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(campChange, writer);
        int levelRequire = value.levelRequire;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(levelRequire, writer);
        int featRequire = value.featRequire;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(featRequire, writer);
        int taskRequire = value.taskRequire;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskRequire, writer);
        // campRequire, at field 9 with header 0x48, is the last of the four requirement values,
        // which go out as fields 6 to 9 in the order levelRequire, featRequire, taskRequire,
        // campRequire.
        int campRequire = value.campRequire;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(campRequire, writer);
    }

    /// <summary>
    /// Reads generalDegree, generalExp and nextLevelExp as int32 varints from fields 1, 2 and 3.
    /// Anything else is skipped, and a body with none of them returns an instance left as the
    /// constructor set it.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(value, reader);
                }

                value.generalDegree = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(value, reader);
                }

                value.generalExp = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nextLevelExp = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Role.Player_Role_Degree();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }
}
