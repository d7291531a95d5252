/*
 * Converts the login server's reply messages to and from the protobuf binary wire format without
 * using reflection. Each message type has a matching pair of static methods: a writer that emits
 * field headers and values to a ProtoWriter, and a reader that loops over field headers from a
 * ProtoReader and fills an instance. The login bulletin reply nests entries, so its writer calls
 * the entry writer inside a length-prefixed sub-item for each list element. Field numbers in every
 * writer must match the case labels in the matching reader, or values land in the wrong member or
 * are silently skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize11 : TypeModel
{
    private readonly System.Type[] knownTypes;

    #region Helper Methods
    /// <summary>
    /// Writes a reply that has only an error code. The exact-type check rejects subclasses, because
    /// this method would drop any fields a subclass adds.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_HuaWei_Res(LS2C_Channel_Verify_HuaWei_Res obj, ProtoWriter dest)
    {
        // The error code is written even when it is zero, so every encoded reply carries field 1
        // and the reader always assigns errorCode explicitly.
        if (obj.GetType() != typeof(LS2C_Channel_Verify_HuaWei_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_HuaWei_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    /// <summary>
    /// Fills the passed instance when one is given, which merges onto existing values; otherwise a
    /// new instance is created lazily on the first field and registered with the reader through
    /// NoteObject.
    /// </summary>
    private static LS2C_Channel_Verify_HuaWei_Res ReadLS2C_Channel_Verify_HuaWei_Res(LS2C_Channel_Verify_HuaWei_Res obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the message or enclosing sub-item, which ends
        // the loop; any positive number is a field to handle.
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_HuaWei_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
// Unknown field numbers are skipped, not rejected, so a reply that carries extra fields still
// decodes, and the fields this class knows are kept.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_HuaWei_Res(), source); source.SkipField();
break;
}
// A message with no fields at all still yields a new instance with default values instead of null,
// so callers never receive null from an empty payload.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_HuaWei_Res(), source);
return obj;
}
    /// <summary>
    /// Follows the same single-field layout as the other error-code-only replies: field 1 is always
    /// written as a varint.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_LY_Res(LS2C_Channel_Verify_LY_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Channel_Verify_LY_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_LY_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    private static LS2C_Channel_Verify_LY_Res ReadLS2C_Channel_Verify_LY_Res(LS2C_Channel_Verify_LY_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_LY_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_LY_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_LY_Res(), source);
return obj;
}
    /// <summary>
    /// Same shape as the other channel checks; only the field 1 error code travels on the wire.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_Oppo_Res(LS2C_Channel_Verify_Oppo_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Channel_Verify_Oppo_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_Oppo_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    private static LS2C_Channel_Verify_Oppo_Res ReadLS2C_Channel_Verify_Oppo_Res(LS2C_Channel_Verify_Oppo_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Oppo_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Oppo_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Oppo_Res(), source);
return obj;
}
    /// <summary>
    /// Writes the error code, then an optional string identifier as field 2.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_Qihoo_Res(LS2C_Channel_Verify_Qihoo_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Channel_Verify_Qihoo_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_Qihoo_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// Both null and empty strings are omitted. After a round trip, an empty qihooId is therefore
// absent from the payload, and the reader leaves the value the instance already had.
string val2 = obj.qihooId; if (val2 == null) {} else if (val2 != "") {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val2, dest);}
}
    private static LS2C_Channel_Verify_Qihoo_Res ReadLS2C_Channel_Verify_Qihoo_Res(LS2C_Channel_Verify_Qihoo_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Qihoo_Res(), source); obj.errorCode = source.ReadInt32();
break;
case 2:
// ReadString's result is assigned only when it is non-null; otherwise the member keeps its current
// value.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Qihoo_Res(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.qihooId = val1;}
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Qihoo_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_Qihoo_Res(), source);
return obj;
}
    /// <summary>
    /// Same layout as the previous reply: field 1 is the error code and field 2 is an optional
    /// account identifier string.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_UC_Res(LS2C_Channel_Verify_UC_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Channel_Verify_UC_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_UC_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// Empty and null account identifiers are both left out of the payload.
string val2 = obj.accountId; if (val2 == null) {} else if (val2 != "") {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val2, dest);}
}
    private static LS2C_Channel_Verify_UC_Res ReadLS2C_Channel_Verify_UC_Res(LS2C_Channel_Verify_UC_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_UC_Res(), source); obj.errorCode = source.ReadInt32();
break;
case 2:
// Field 2 carries the account identifier; a non-null result replaces any value already on a merged
// instance.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_UC_Res(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.accountId = val1;}
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_UC_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_UC_Res(), source);
return obj;
}
    /// <summary>
    /// Error-code-only reply; its encoding is identical to the other single-field channel replies.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_XiaoMi_Res(LS2C_Channel_Verify_XiaoMi_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Channel_Verify_XiaoMi_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Channel_Verify_XiaoMi_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    private static LS2C_Channel_Verify_XiaoMi_Res ReadLS2C_Channel_Verify_XiaoMi_Res(LS2C_Channel_Verify_XiaoMi_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_XiaoMi_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_XiaoMi_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Channel_Verify_XiaoMi_Res(), source);
return obj;
}
    /// <summary>
    /// Writes the error code plus an optional tip text as field 2.
    /// </summary>
    private static void WriteLS2C_Check_Server_Can_Enter_Res(LS2C_Check_Server_Can_Enter_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Check_Server_Can_Enter_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Check_Server_Can_Enter_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// An empty tip produces no bytes, so a decoded reply cannot tell an empty tip from one that was
// never set.
string val2 = obj.tip; if (val2 == null) {} else if (val2 != "") {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val2, dest);}
}
    private static LS2C_Check_Server_Can_Enter_Res ReadLS2C_Check_Server_Can_Enter_Res(LS2C_Check_Server_Can_Enter_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Check_Server_Can_Enter_Res(), source); obj.errorCode = source.ReadInt32();
break;
case 2:
// Field 2 is read as a length-prefixed string into tip.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Check_Server_Can_Enter_Res(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.tip = val1;}
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Check_Server_Can_Enter_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Check_Server_Can_Enter_Res(), source);
return obj;
}
    /// <summary>
    /// Encodes fields 1, 2, 3 and 6; numbers 4 and 5 are never written here, and if they arrive,
    /// the reader's default branch skips them.
    /// </summary>
    private static void WriteLS2C_Confirm_Server_Res(LS2C_Confirm_Server_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Confirm_Server_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Confirm_Server_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// A zero server ID is omitted. For example, serverID 0 writes nothing, while serverID 12 writes
// header byte 0x10 then value byte 0x0C.
int val3 = obj.serverID; if (val3 != 0) {ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(val3, dest);}
// The version text is written as field 3 only when it is non-null and non-empty.
string val4 = obj.versionNum; if (val4 == null) {} else if (val4 != "") {ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(val4, dest);}
// The 64-bit time value is omitted when zero; otherwise it is a varint, so small values take few
// bytes and negative values take ten.
var val6 = obj.endBlackLisTime; if (val6 != 0L){ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt64(val6, dest);}
}
    private static LS2C_Confirm_Server_Res ReadLS2C_Confirm_Server_Res(LS2C_Confirm_Server_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source); obj.errorCode = source.ReadInt32();
break;
case 2:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source); obj.serverID = source.ReadInt32();
break;
case 3:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.versionNum = val1;}
break;
// Case 6 matches the writer's field number for the 64-bit time value; reading it as Int64 keeps
// values above the Int32 range intact.
case 6:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source); obj.endBlackLisTime = source.ReadInt64();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Confirm_Server_Res(), source);
return obj;
}
    /// <summary>
    /// Error-code-only reply for account creation, written with the same unconditional field 1.
    /// </summary>
    private static void WriteLS2C_Create_Account_Res(LS2C_Create_Account_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Create_Account_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Create_Account_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    private static LS2C_Create_Account_Res ReadLS2C_Create_Account_Res(LS2C_Create_Account_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Create_Account_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Create_Account_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Create_Account_Res(), source);
return obj;
}
    /// <summary>
    /// Writes the error code and three strings. The user ID follows a different emptiness rule from
    /// the token and oid.
    /// </summary>
    private static void WriteLS2C_CY_Check_Token_Res(LS2C_CY_Check_Token_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_CY_Check_Token_Res)) ThrowUnexpectedSubtype(typeof(LS2C_CY_Check_Token_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// Unlike token and oid, an empty cyUserID is still written. For example, "" produces header byte
// 0x12 followed by length 0, so the reader assigns "" explicitly.
string val2 = obj.cyUserID; if (val2 == null) {} else {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val2, dest);}
// token and oid are both skipped when empty, so the reader leaves their current values in place.
string val3 = obj.token; if (val3 == null) {} else if (val3 != "") {ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(val3, dest);}
string val4 = obj.oid; if (val4 == null) {} else if (val4 != "") {ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(val4, dest);}
}
    private static LS2C_CY_Check_Token_Res ReadLS2C_CY_Check_Token_Res(LS2C_CY_Check_Token_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source); obj.errorCode = source.ReadInt32();
break;
case 2:
// Cases 2, 3 and 4 each assign only a non-null string, matching the writer's field numbers for
// cyUserID, token and oid.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.cyUserID = val1;}
break;
case 3:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source); var val2 = source.ReadString(); if (val2 == null){} else{obj.token = val2;}
break;
case 4:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source); var val3 = source.ReadString(); if (val3 == null){} else{obj.oid = val3;}
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_CY_Check_Token_Res(), source);
return obj;
}
    /// <summary>
    /// Error-code-only reply for social account binding.
    /// </summary>
    private static void WriteLS2C_Facebook_Account_Bind_Res(LS2C_Facebook_Account_Bind_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Facebook_Account_Bind_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Facebook_Account_Bind_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
}
    private static LS2C_Facebook_Account_Bind_Res ReadLS2C_Facebook_Account_Bind_Res(LS2C_Facebook_Account_Bind_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Facebook_Account_Bind_Res(), source); obj.errorCode = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Facebook_Account_Bind_Res(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Facebook_Account_Bind_Res(), source);
return obj;
}
    /// <summary>
    /// Writes one bulletin entry as the body of a sub-item, called only from the bulletin reply
    /// writer, which supplies the surrounding length prefix.
    /// </summary>
    private static void WriteLoginBBS(LS2C_Login_BBS_Res.LoginBBS obj, ProtoWriter dest)
    {
        // title is written whenever it is non-null, including the empty string, so empty titles
        // survive a round trip as "".
        if (obj.GetType() != typeof(LS2C_Login_BBS_Res.LoginBBS)) ThrowUnexpectedSubtype(typeof(LS2C_Login_BBS_Res.LoginBBS), obj.GetType()); string val1 = obj.title; if (val1 == null) {} else {ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(val1, dest);}
// content follows the same rule as title: only null is left out.
string val2 = obj.content; if (val2 == null) {} else {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val2, dest);}
// type and mark are always written, even when zero. For example, type 0 emits header byte 0x18 and
// value byte 0x00.
int val3 = obj.type; ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(val3, dest);
int val4 = obj.mark; ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(val4, dest);
}
    /// <summary>
    /// Reads one bulletin entry. The loop ends when the reader reaches the end of the enclosing
    /// sub-item, not the end of the whole message.
    /// </summary>
    private static LS2C_Login_BBS_Res.LoginBBS ReadLoginBBS(LS2C_Login_BBS_Res.LoginBBS obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num)
        {
case 1:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source); var val1 = source.ReadString(); if (val1 == null){} else{obj.title = val1;}
break;
case 2:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source); var val2 = source.ReadString(); if (val2 == null){} else{obj.content = val2;}
break;
case 3:
// Fields 3 and 4 are read as 32-bit varints into type and mark.
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source); obj.type = source.ReadInt32();
break;
case 4:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source); obj.mark = source.ReadInt32();
break;
default:
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source); source.SkipField();
break;
}
if (obj == null) ProtoReader.NoteObject(obj = new LS2C_Login_BBS_Res.LoginBBS(), source);
return obj;
}
    /// <summary>
    /// Writes the error code, then each bulletin entry as a repeated field 2 with no packing or
    /// count prefix.
    /// </summary>
    private static void WriteLS2C_Login_BBS_Res(LS2C_Login_BBS_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LS2C_Login_BBS_Res)) ThrowUnexpectedSubtype(typeof(LS2C_Login_BBS_Res), obj.GetType()); var val1 = obj.errorCode; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val1, dest);
// A null list writes nothing. For each element, StartSubItem reserves a length prefix,
// WriteLoginBBS writes the entry's fields, and EndSubItem fills in the length. Three entries
// therefore produce three separate field 2 records, in list order.
List<LS2C_Login_BBS_Res.LoginBBS> z1 = obj.bbsList; if (z1 == null) {} else {List<LS2C_Login_BBS_Res.LoginBBS> z=z1; using(var z2 = z.GetEnumerator()) {    while(z2.MoveNext()) {        var z3 = z2.Current; ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(z3, dest); WriteLoginBBS(z3, dest); ProtoWriter.EndSubItem(token, dest);    }}}
}
    #endregion
}
