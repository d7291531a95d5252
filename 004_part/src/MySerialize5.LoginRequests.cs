using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class MySerialize5 : TypeModel
{

    /// <summary>
    /// Fills a C2LS_CY_Check_Token_Req from the reader, or merges into obj when obj is not null.
    /// Field numbers start at 4 and skip 8 and 9, so the case labels must match the server's schema
    /// exactly and must not be renumbered.
    /// </summary>
    private static C2LS_CY_Check_Token_Req ReadC2LS_CY_Check_Token_Req(C2LS_CY_Check_Token_Req obj, ProtoReader reader)
    {
        int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop. Fields can arrive in any order, and a repeated field number overwrites the
            // earlier value.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 4:
                    // The instance is created only once a field is seen. NoteObject registers it
                    // with the reader before any member is set, so reference tracking sees the
                    // same instance that gets filled.
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val1 = reader.ReadString();
                    // A null result leaves the current value in place. When merging into an
                    // existing obj, only fields present on the wire change.
                    if(val1 != null) obj.deviceUniqueID = val1;
                    break;
                case 5:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val2 = reader.ReadString();
                    if(val2 != null) obj.cooperateID = val2;
                    break;
                case 6:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val3 = reader.ReadString();
                    if(val3 != null) obj.clientVersion = val3;
                    break;
                case 7:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val4 = reader.ReadString();
                    if(val4 != null) obj.channel = val4;
                    break;
                case 10:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val5 = reader.ReadString();
                    if(val5 != null) obj.macadress = val5;
                    break;
                case 11:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val6 = reader.ReadString();
                    if(val6 != null) obj.idaf = val6;
                    break;
                case 12:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val7 = reader.ReadString();
                    if(val7 != null) obj.cyAppkey = val7;
                    break;
                case 13:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val8 = reader.ReadString();
                    if(val8 != null) obj.cyTGchannel = val8;
                    break;
                case 14:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val9 = reader.ReadString();
                    if(val9 != null) obj.cyPaychannel = val9;
                    break;
                case 15:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val10 = reader.ReadString();
                    if(val10 != null) obj.cyData = val10;
                    break;
                case 16:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val11 = reader.ReadString();
                    if(val11 != null) obj.cyAppsecret = val11;
                    break;
                case 17:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val12 = reader.ReadString();
                    if(val12 != null) obj.cySdkVersion = val12;
                    break;
                case 18:
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val13 = reader.ReadString();
                    if(val13 != null) obj.userId = val13;
                    break;
                default:
                    // Unknown field numbers are skipped rather than rejected. A message with extra
                    // fields still reads, and the extra data is dropped.
                    if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        // An empty message produces no field headers, so this guarantees a non-null instance with
        // default members instead of returning null.
        if (obj == null) { var __newObj = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// Writes field 1 only when facebookId is not null. An empty string is still written as a
    /// zero-length field, and reading it back yields "" rather than the default.
    /// </summary>
    private static void WriteC2LS_Facebook_Account_Bind_Req(C2LS_Facebook_Account_Bind_Req obj, ProtoWriter writer)
    {

        // Only the exact type is accepted. A subclass would have members this writer never emits,
        // so it fails here instead of silently losing data.
        if(obj.GetType() != typeof(C2LS_Facebook_Account_Bind_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Facebook_Account_Bind_Req), obj.GetType());
        var val1 = obj.facebookId;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }
    }
    /// <summary>
    /// Mirrors WriteC2LS_Facebook_Account_Bind_Req: field 1 is facebookId, and every other field is
    /// skipped.
    /// </summary>
    private static C2LS_Facebook_Account_Bind_Req ReadC2LS_Facebook_Account_Bind_Req(C2LS_Facebook_Account_Bind_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val1 = reader.ReadString();
                    if(val1 != null) obj.facebookId = val1;
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// channelId is omitted when it is null or empty, so a reader cannot tell "" from unset. Both
    /// leave the field at its default after reading.
    /// </summary>
    private static void WriteC2LS_Login_BBS_Req(C2LS_Login_BBS_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_BBS_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_BBS_Req), obj.GetType());
        var val1 = obj.channelId;
        if (val1 != null && val1 != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }
    }
    private static C2LS_Login_BBS_Req ReadC2LS_Login_BBS_Req(C2LS_Login_BBS_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val1 = reader.ReadString();
                    if(val1 != null) obj.channelId = val1;
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// Writes the challenge request in field order 1 to 10. Strings 1, 2, 4, 5, 7 and 8 are skipped
    /// only when null. Fields 9 and 10 are also skipped when empty.
    /// </summary>
    private static void WriteC2LS_Login_Challenge_Req(C2LS_Login_Challenge_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Challenge_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Challenge_Req), obj.GetType());
        var val1 = obj.accountName;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }
        var val2 = obj.password;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val2, writer);
        }
        // accountType is written even when it is 0, so the field is always present on the wire. A
        // negative value is encoded as a 10-byte varint because it is a plain int32, not zigzag.
        var val3 = obj.accountType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val3, writer);
        var val4 = obj.deviceUniqueID;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(val4, writer);
        }
        var val5 = obj.cooperateID;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(val5, writer);
        }
        // firstLogin is always written, for the same reason as accountType.
        var val6 = obj.firstLogin;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val6, writer);
        var val7 = obj.macadress;
        if (val7 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(val7, writer);
        }
        var val8 = obj.idaf;
        if (val8 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(val8, writer);
        }
        var val9 = obj.versionNum;
        if (val9 != null && val9 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(val9, writer);
        }
        var val10 = obj.channelId;
        if (val10 != null && val10 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(val10, writer);
        }
    }
    /// <summary>
    /// Fields 3 and 6 are read as varint int32. Every other known field is a string that replaces
    /// the member only when not null.
    /// </summary>
    private static C2LS_Login_Challenge_Req ReadC2LS_Login_Challenge_Req(C2LS_Login_Challenge_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val1 = reader.ReadString();
                    if(val1 != null) obj.accountName = val1;
                    break;
                case 2:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val2 = reader.ReadString();
                    if(val2 != null) obj.password = val2;
                    break;
                case 3:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    obj.accountType = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val3 = reader.ReadString();
                    if(val3 != null) obj.deviceUniqueID = val3;
                    break;
                case 5:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val4 = reader.ReadString();
                    if(val4 != null) obj.cooperateID = val4;
                    break;
                case 6:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    obj.firstLogin = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val5 = reader.ReadString();
                    if(val5 != null) obj.macadress = val5;
                    break;
                case 8:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val6 = reader.ReadString();
                    if(val6 != null) obj.idaf = val6;
                    break;
                case 9:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val7 = reader.ReadString();
                    if(val7 != null) obj.versionNum = val7;
                    break;
                case 10:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val8 = reader.ReadString();
                    if(val8 != null) obj.channelId = val8;
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// clientVersion is written whenever it is not null, but channel is dropped when it is empty.
    /// An empty channel therefore reads back as the type's default, not "".
    /// </summary>
    private static void WriteC2LS_Login_Get_Server_Req(C2LS_Login_Get_Server_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Get_Server_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Get_Server_Req), obj.GetType());
        var val1 = obj.clientVersion;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val1, writer);
        }
        var val2 = obj.channel;
        if (val2 != null && val2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val2, writer);
        }
    }
    /// <summary>
    /// Mirrors WriteC2LS_Login_Get_Server_Req: field 1 is clientVersion and field 2 is channel.
    /// </summary>
    private static C2LS_Login_Get_Server_Req ReadC2LS_Login_Get_Server_Req(C2LS_Login_Get_Server_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val1 = reader.ReadString();
                    if(val1 != null) obj.clientVersion = val1;
                    break;
                case 2:
                    if (obj == null) { var __newObj = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val2 = reader.ReadString();
                    if(val2 != null) obj.channel = val2;
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// a and m1 are byte arrays sent as length-delimited fields, which is why they use
    /// WireType.String with WriteBytes. accountType in field 5 is always written.
    /// </summary>
    private static void WriteC2LS_Login_Proof_New_Req(C2LS_Login_Proof_New_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Proof_New_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Proof_New_Req), obj.GetType());
        var val1 = obj.a;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(val1, writer);
        }
        var val2 = obj.m1;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(val2, writer);
        }
        var val3 = obj.clientVersion;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val3, writer);
        }
        var val4 = obj.channel;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(val4, writer);
        }
        var val5 = obj.accountType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val5, writer);
    }
    /// <summary>
    /// Same layout as C2LS_Login_Proof_Req for fields 1 and 2, plus clientVersion, channel and
    /// accountType in fields 3 to 5. A reader that knows only fields 1 and 2 skips the rest.
    /// </summary>
    private static C2LS_Login_Proof_New_Req ReadC2LS_Login_Proof_New_Req(C2LS_Login_Proof_New_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    // AppendBytes concatenates with any existing array instead of replacing it. If
                    // obj already holds 3 bytes in a and the wire holds 2, a ends up with 5 bytes.
                    // A repeated field 1 in one message also accumulates.
                    var val1 = ProtoReader.AppendBytes(((C2LS_Login_Proof_New_Req)obj).@a, reader);
                    if(val1 != null) obj.@a = val1;
                    break;
                case 2:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val2 = ProtoReader.AppendBytes(((C2LS_Login_Proof_New_Req)obj).@m1, reader);
                    if(val2 != null) obj.@m1 = val2;
                    break;
                case 3:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val3 = reader.ReadString();
                    if(val3 != null) obj.@clientVersion = val3;
                    break;
                case 4:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val4 = reader.ReadString();
                    if(val4 != null) obj.@channel = val4;
                    break;
                case 5:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    obj.accountType = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// Writes only a and m1. Null arrays are omitted, and an empty array is written as a
    /// zero-length field.
    /// </summary>
    private static void WriteC2LS_Login_Proof_Req(C2LS_Login_Proof_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Proof_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Proof_Req), obj.GetType());
        var val1 = obj.a;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(val1, writer);
        }
        var val2 = obj.m1;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(val2, writer);
        }
    }
    private static C2LS_Login_Proof_Req ReadC2LS_Login_Proof_Req(C2LS_Login_Proof_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    // As in the newer proof request, existing bytes in a are kept and the read
                    // bytes are appended after them.
                    var val1 = ProtoReader.AppendBytes(((C2LS_Login_Proof_Req)obj).@a, reader);
                    if(val1 != null) obj.@a = val1;
                    break;
                case 2:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    var val2 = ProtoReader.AppendBytes(((C2LS_Login_Proof_Req)obj).@m1, reader);
                    if(val2 != null) obj.@m1 = val2;
                    break;
                default:
                    if (obj == null) { var __newObj = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var __newObj = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(__newObj, reader); obj = __newObj; }
        return obj;
    }
    /// <summary>
    /// accountType is always written as field 1. Each enum member maps to a fixed wire number, 0 to
    /// 4, independent of the enum's own underlying values.
    /// </summary>
    private static void WriteLogin_Req(Login_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(Login_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Login_Req), obj.GetType());
        var val1 = obj.accountType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Reordering or renumbering the enum members in code does not change what is sent, because
        // the mapping here is explicit. A new member must be added here, or writing it throws.
        switch(val1)
        {
            case Login_Req.AccountType.Device_Uniquely_ID:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case Login_Req.AccountType.OWN_ACCOUNT:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case Login_Req.AccountType.DORDANO_ACCOUNT:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case Login_Req.AccountType.WEIBO_ACCOUNT:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case Login_Req.AccountType.FACEBOOK_ACCOUNT:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // Any value outside the five listed members, such as a cast integer, throws
                // instead of sending an unknown number.
                ProtoWriter.ThrowEnumException(writer, val1);
                break;
        }
        var val2 = obj.serverId;
        // serverId 0 is treated as unset and omitted, so a receiver sees its default for field 2.
        if (val2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val2, writer);
        }
        var val3 = obj.mac;
        // All string fields of Login_Req are omitted when null or empty. Unlike the challenge
        // request, an empty string never reaches the wire here.
        if (val3 != null && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val3, writer);
        }
        var val4 = obj.imei;
        if (val4 != null && val4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(val4, writer);
        }
        var val5 = obj.account;
        if (val5 != null && val5 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(val5, writer);
        }
        var val6 = obj.password;
        if (val6 != null && val6 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(val6, writer);
        }
        var val7 = obj.deviceModel;
        if (val7 != null && val7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(val7, writer);
        }
    }
}
