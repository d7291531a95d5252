/*
 * Reads and writes a set of client-to-login-server request messages with protobuf-net's low-level
 * ProtoReader and ProtoWriter, using one static Write and Read pair per message type inside the
 * partial MySerialize5 type model. Each writer first checks that the object is exactly the
 * declared type. It then emits fields in ascending field-number order, leaving out null strings or
 * arrays and, for some fields, empty strings or zero integers. Each reader loops over field
 * headers until none are left, creates the target lazily when the caller passed null, assigns the
 * fields it recognises and skips the rest. A writer and its reader must agree on field numbers and
 * wire types for a message to round-trip.
 */
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class MySerialize5 : TypeModel
{

    /// <summary>
    /// Fills a C2LS_CY_Check_Token_Req from the reader, merging into obj when one is supplied. The
    /// field numbers handled are 4 to 7 and 10 to 18, all strings. Any other number, such as 8 or
    /// 9, falls to the default branch and is skipped. A field missing from the stream is never
    /// touched, so reading into an existing instance keeps its earlier values for those fields.
    /// </summary>
    private static C2LS_CY_Check_Token_Req ReadC2LS_CY_Check_Token_Req(C2LS_CY_Check_Token_Req obj, ProtoReader reader)
    {
        int field;
            // ReadFieldHeader returns the next field number and returns zero once the message
            // ends, which stops the loop. Fields may arrive in any order, since each is matched by
            // number rather than by position.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 4:
                    // Every branch repeats this lazy creation so the instance exists before a
                    // value is stored. NoteObject registers the new object with the reader before
                    // any field is assigned to it.
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var deviceUniqueID = reader.ReadString();
                    // A later occurrence of the same field number simply overwrites the earlier
                    // value, so the last one in the stream wins.
                    if(deviceUniqueID != null) obj.deviceUniqueID = deviceUniqueID;
                    break;
                case 5:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cooperateID = reader.ReadString();
                    if(cooperateID != null) obj.cooperateID = cooperateID;
                    break;
                case 6:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var clientVersion = reader.ReadString();
                    if(clientVersion != null) obj.clientVersion = clientVersion;
                    break;
                case 7:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var channel = reader.ReadString();
                    if(channel != null) obj.channel = channel;
                    break;
                case 10:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var macadress = reader.ReadString();
                    if(macadress != null) obj.macadress = macadress;
                    break;
                case 11:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var idaf = reader.ReadString();
                    if(idaf != null) obj.idaf = idaf;
                    break;
                case 12:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cyAppkey = reader.ReadString();
                    if(cyAppkey != null) obj.cyAppkey = cyAppkey;
                    break;
                case 13:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cyTGchannel = reader.ReadString();
                    if(cyTGchannel != null) obj.cyTGchannel = cyTGchannel;
                    break;
                case 14:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cyPaychannel = reader.ReadString();
                    if(cyPaychannel != null) obj.cyPaychannel = cyPaychannel;
                    break;
                case 15:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cyData = reader.ReadString();
                    if(cyData != null) obj.cyData = cyData;
                    break;
                case 16:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cyAppsecret = reader.ReadString();
                    if(cyAppsecret != null) obj.cyAppsecret = cyAppsecret;
                    break;
                case 17:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cySdkVersion = reader.ReadString();
                    if(cySdkVersion != null) obj.cySdkVersion = cySdkVersion;
                    break;
                case 18:
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var userId = reader.ReadString();
                    if(userId != null) obj.userId = userId;
                    break;
                default:
                    // Unknown fields still force creation of the instance. SkipField then consumes
                    // their payload so the next header read starts at the right position; without
                    // it the loop would misread the remaining bytes.
                    if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        // Reached when the caller passed null and the stream held no fields at all: the method
        // still returns a new, registered instance rather than null.
        if (obj == null) { var created = new C2LS_CY_Check_Token_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the single field of C2LS_Facebook_Account_Bind_Req. obj must not be null, since
    /// GetType is called on it first. It must also be exactly this type: a subclass instance is
    /// rejected through ThrowUnexpectedSubtype instead of being written as the base type.
    /// </summary>
    private static void WriteC2LS_Facebook_Account_Bind_Req(C2LS_Facebook_Account_Bind_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Facebook_Account_Bind_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Facebook_Account_Bind_Req), obj.GetType());
        var facebookId = obj.facebookId;
        // Only null is skipped here, so an empty facebookId is still written as field 1 with
        // length zero.
        if (facebookId != null)
        {
            // Field 1 with the length-delimited String wire type gives the tag byte (1 << 3) | 2 =
            // 10, followed by the length and the UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(facebookId, writer);
        }
    }
    /// <summary>
    /// Mirrors the writer above: field 1 becomes facebookId, anything else is skipped, and a null
    /// obj yields a new instance even for an empty stream.
    /// </summary>
    private static C2LS_Facebook_Account_Bind_Req ReadC2LS_Facebook_Account_Bind_Req(C2LS_Facebook_Account_Bind_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var facebookId = reader.ReadString();
                    if(facebookId != null) obj.facebookId = facebookId;
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Facebook_Account_Bind_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes C2LS_Login_BBS_Req, whose only field is channelId, sent as field 1.
    /// </summary>
    private static void WriteC2LS_Login_BBS_Req(C2LS_Login_BBS_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_BBS_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_BBS_Req), obj.GetType());
        var channelId = obj.channelId;
        // Unlike facebookId above, both null and empty are omitted. A channelId of "" therefore
        // produces no bytes at all, and reading it back leaves channelId at whatever the new
        // instance holds.
        if (channelId != null && channelId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
    }
    /// <summary>
    /// Reads field 1 into channelId. Because the writer drops empty strings, an absent field 1 is
    /// the normal encoding of an empty value.
    /// </summary>
    private static C2LS_Login_BBS_Req ReadC2LS_Login_BBS_Req(C2LS_Login_BBS_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var channelId = reader.ReadString();
                    if(channelId != null) obj.channelId = channelId;
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Login_BBS_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the login challenge fields 1 to 10 in ascending order. Strings in fields 1, 2, 4, 5,
    /// 7 and 8 are skipped only when null. Fields 9 and 10 are also skipped when empty. The two
    /// Int32 fields 3 and 6 are written unconditionally.
    /// </summary>
    private static void WriteC2LS_Login_Challenge_Req(C2LS_Login_Challenge_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Challenge_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Challenge_Req), obj.GetType());
        var accountName = obj.accountName;
        if (accountName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(accountName, writer);
        }
        var password = obj.password;
        // password passes the same null-only test, so an empty password is sent as an empty field
        // 2 rather than being omitted.
        if (password != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        // accountType is written even when it is zero. For accountType = 2 the output is the tag
        // (3 << 3) | 0 = 24 followed by the varint byte 2.
        var accountType = obj.accountType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(accountType, writer);
        var deviceUniqueID = obj.deviceUniqueID;
        if (deviceUniqueID != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(deviceUniqueID, writer);
        }
        var cooperateID = obj.cooperateID;
        if (cooperateID != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(cooperateID, writer);
        }
        // firstLogin is likewise always written as a varint, so a zero value still costs two
        // bytes: tag 48, then 0.
        var firstLogin = obj.firstLogin;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(firstLogin, writer);
        var macadress = obj.macadress;
        if (macadress != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(macadress, writer);
        }
        var idaf = obj.idaf;
        if (idaf != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(idaf, writer);
        }
        var versionNum = obj.versionNum;
        if (versionNum != null && versionNum != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(versionNum, writer);
        }
        var channelId = obj.channelId;
        if (channelId != null && channelId != "")
        {
            // Field 10 with the String wire type encodes as the tag byte (10 << 3) | 2 = 82. This
            // still fits in one byte, because a varint holds values below 128 in a single byte.
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
    }
    /// <summary>
    /// Reads the same ten fields the writer produces, in whatever order they appear in the stream.
    /// </summary>
    private static C2LS_Login_Challenge_Req ReadC2LS_Login_Challenge_Req(C2LS_Login_Challenge_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var accountName = reader.ReadString();
                    if(accountName != null) obj.accountName = accountName;
                    break;
                case 2:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var password = reader.ReadString();
                    if(password != null) obj.password = password;
                    break;
                case 3:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // accountType is stored as a plain int straight from the varint, with no
                    // mapping or range check, unlike the enum handling in WriteLogin_Req.
                    obj.accountType = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var deviceUniqueID = reader.ReadString();
                    if(deviceUniqueID != null) obj.deviceUniqueID = deviceUniqueID;
                    break;
                case 5:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var cooperateID = reader.ReadString();
                    if(cooperateID != null) obj.cooperateID = cooperateID;
                    break;
                case 6:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    obj.firstLogin = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var macadress = reader.ReadString();
                    if(macadress != null) obj.macadress = macadress;
                    break;
                case 8:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var idaf = reader.ReadString();
                    if(idaf != null) obj.idaf = idaf;
                    break;
                case 9:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var versionNum = reader.ReadString();
                    if(versionNum != null) obj.versionNum = versionNum;
                    break;
                case 10:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var channelId = reader.ReadString();
                    if(channelId != null) obj.channelId = channelId;
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Login_Challenge_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes clientVersion as field 1 whenever it is non-null. channel is written as field 2 only
    /// when it is both non-null and non-empty.
    /// </summary>
    private static void WriteC2LS_Login_Get_Server_Req(C2LS_Login_Get_Server_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Get_Server_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Get_Server_Req), obj.GetType());
        var clientVersion = obj.clientVersion;
        if (clientVersion != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(clientVersion, writer);
        }
        var channel = obj.channel;
        if (channel != null && channel != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(channel, writer);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 back into clientVersion and channel and skips any others; an omitted
    /// empty channel leaves the instance's own value in place.
    /// </summary>
    private static C2LS_Login_Get_Server_Req ReadC2LS_Login_Get_Server_Req(C2LS_Login_Get_Server_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var clientVersion = reader.ReadString();
                    if(clientVersion != null) obj.clientVersion = clientVersion;
                    break;
                case 2:
                    if (obj == null) { var created = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var channel = reader.ReadString();
                    if(channel != null) obj.channel = channel;
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Login_Get_Server_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the new-style proof: the byte arrays a and m1 as fields 1 and 2, the strings
    /// clientVersion and channel as fields 3 and 4, and accountType as varint field 5, which is
    /// always present. Byte arrays use the same length-delimited String wire type as text, but
    /// WriteBytes copies them as raw bytes.
    /// </summary>
    private static void WriteC2LS_Login_Proof_New_Req(C2LS_Login_Proof_New_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Proof_New_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Proof_New_Req), obj.GetType());
        var aBytes = obj.a;
        // A null array is omitted, while an empty array is still written as a zero-length field.
        if (aBytes != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(aBytes, writer);
        }
        var m1Bytes = obj.m1;
        if (m1Bytes != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(m1Bytes, writer);
        }
        var clientVersion = obj.clientVersion;
        if (clientVersion != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(clientVersion, writer);
        }
        var channel = obj.channel;
        // Here channel is skipped only when null, whereas WriteC2LS_Login_Get_Server_Req also
        // drops an empty channel.
        if (channel != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(channel, writer);
        }
        var accountType = obj.accountType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(accountType, writer);
    }
    /// <summary>
    /// Reads the new-style proof: fields 1 and 2 are byte arrays, 3 and 4 are strings, and 5 is an
    /// Int32.
    /// </summary>
    private static C2LS_Login_Proof_New_Req ReadC2LS_Login_Proof_New_Req(C2LS_Login_Proof_New_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // The current array is passed to AppendBytes, which extends it with the bytes
                    // just read. If field 1 occurs twice, or obj arrived with a non-null a, the
                    // result is therefore the concatenation rather than the last value.
                    var aBytes = ProtoReader.AppendBytes(((C2LS_Login_Proof_New_Req)obj).@a, reader);
                    if(aBytes != null) obj.@a = aBytes;
                    break;
                case 2:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var m1Bytes = ProtoReader.AppendBytes(((C2LS_Login_Proof_New_Req)obj).@m1, reader);
                    if(m1Bytes != null) obj.@m1 = m1Bytes;
                    break;
                case 3:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var clientVersion = reader.ReadString();
                    if(clientVersion != null) obj.@clientVersion = clientVersion;
                    break;
                case 4:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var channel = reader.ReadString();
                    if(channel != null) obj.@channel = channel;
                    break;
                case 5:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // accountType is taken as a raw int, so any varint value the sender wrote is
                    // accepted as it is.
                    obj.accountType = reader.ReadInt32();
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Login_Proof_New_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the older proof message, which carries only the two byte-array fields a and m1. It
    /// uses field numbers 1 and 2 with the same wire type as C2LS_Login_Proof_New_Req, so those two
    /// fields encode to identical bytes in both messages.
    /// </summary>
    private static void WriteC2LS_Login_Proof_Req(C2LS_Login_Proof_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(C2LS_Login_Proof_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(C2LS_Login_Proof_Req), obj.GetType());
        var aBytes = obj.a;
        if (aBytes != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(aBytes, writer);
        }
        var m1Bytes = obj.m1;
        if (m1Bytes != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(m1Bytes, writer);
        }
    }
    /// <summary>
    /// Reads fields 1 and 2 into a and m1 through AppendBytes, concatenating in the same way as the
    /// new-style reader, and skips any other field.
    /// </summary>
    private static C2LS_Login_Proof_Req ReadC2LS_Login_Proof_Req(C2LS_Login_Proof_Req obj, ProtoReader reader)
    {
        int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1:
                    if (obj == null) { var created = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var aBytes = ProtoReader.AppendBytes(((C2LS_Login_Proof_Req)obj).@a, reader);
                    if(aBytes != null) obj.@a = aBytes;
                    break;
                case 2:
                    if (obj == null) { var created = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    var m1Bytes = ProtoReader.AppendBytes(((C2LS_Login_Proof_Req)obj).@m1, reader);
                    if(m1Bytes != null) obj.@m1 = m1Bytes;
                    break;
                default:
                    if (obj == null) { var created = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        if (obj == null) { var created = new C2LS_Login_Proof_Req(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes Login_Req. accountType is always emitted as field 1, with the five enum members
    /// mapped one by one to the wire values 0 to 4 rather than cast. Any other enum value makes
    /// ThrowEnumException raise an error.
    /// </summary>
    private static void WriteLogin_Req(Login_Req obj, ProtoWriter writer)
    {

        if(obj.GetType() != typeof(Login_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(Login_Req), obj.GetType());
        var accountType = obj.accountType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // For example, FACEBOOK_ACCOUNT is sent as tag (1 << 3) | 0 = 8 followed by the varint 4,
        // whatever number the enum member itself holds in code.
        switch(accountType)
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
                ProtoWriter.ThrowEnumException(writer, accountType);
                break;
        }
        var serverId = obj.serverId;
        // serverId is omitted when zero, so a reader sees no field 2 and its target keeps its own
        // value. Any other value, including a negative one, is written as a varint; a negative
        // Int32 takes ten bytes.
        if (serverId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverId, writer);
        }
        var mac = obj.mac;
        // Fields 3 to 7 are strings that are left out when null or empty, so none of them is ever
        // written with length zero.
        if (mac != null && mac != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(mac, writer);
        }
        var imei = obj.imei;
        if (imei != null && imei != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(imei, writer);
        }
        var account = obj.account;
        if (account != null && account != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(account, writer);
        }
        var password = obj.password;
        if (password != null && password != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        var deviceModel = obj.deviceModel;
        if (deviceModel != null && deviceModel != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(deviceModel, writer);
        }
    }
}
