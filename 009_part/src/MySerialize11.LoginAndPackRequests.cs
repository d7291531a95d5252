/*
 * Converts rennotia login, server-list, notice, magazine and item-pack messages to and from the
 * protobuf wire format, with one Write and one Read method per message type. Each writer first
 * rejects subclasses, then emits its fields in rising field-number order. Some fields are written
 * always, others only when non-null, non-empty or non-zero, and nested messages are handed to the
 * matching writer inside a length-prefixed sub-item. Each reader loops over field headers until
 * the current message ends, creates its target only when first needed, and skips unknown numbers.
 * A reader and writer pair must agree on every field number and wire type.
 */
using System.Collections.Generic;

/// <summary>
/// The writers and readers of MySerialize11 that its Serialize and Deserialize switches call and
/// that no other slice holds, written from the ProtoMember attributes of the 001 classes.
/// </summary>
public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj, or a new LS2C_Login_BBS_Res when obj is null, from the fields left in the current
    /// message. Field 1 is the error code and each field 2 is one length-prefixed LoginBBS entry.
    /// The instance is created lazily, inside whichever case runs first or after the loop when the
    /// message is empty. An empty message therefore still returns a default object rather than
    /// null.
    /// </summary>
    private static rennotia.LS2C_Login_BBS_Res ReadLS2C_Login_BBS_Res(rennotia.LS2C_Login_BBS_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive number selects a case.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                // NoteObject registers the new instance with the reader before any of its fields
                // are set. Every case repeats this guard because any field number may arrive
                // first.
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_BBS_Res(), source);
                // A repeated field 1 overwrites the earlier value, so the last one on the wire
                // wins.
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_BBS_Res(), source);
                List<rennotia.LS2C_Login_BBS_Res.LoginBBS> list = obj.bbsList;
                if(list == null) { list = new List<rennotia.LS2C_Login_BBS_Res.LoginBBS>(); }
                // The field number is kept so the do-while below can drain back-to-back field 2
                // entries without going back through the switch. For example, three consecutive
                // field 2 headers give three Add calls in one pass. A field 1 between them sends
                // control back through the switch, and case 2 then runs again.
                int field = source.FieldNumber;
                do {
                    // StartSubItem reads the entry's length prefix and limits the reader to that
                    // many bytes, so the nested ReadFieldHeader loop stops at the end of this one
                    // entry. EndSubItem with the same token must follow to restore the outer
                    // limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The null cast selects the ReadLoginBBS overload for this element type and
                    // gives it no existing instance to start from.
                    list.Add(ReadLoginBBS((rennotia.LS2C_Login_BBS_Res.LoginBBS)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_BBS_Res(), source);
                // Unknown field numbers are consumed by SkipField according to their wire type. A
                // message carrying extra fields still parses, and the extra data is discarded.
                source.SkipField();
            } break;
        }
        // obj can still be null here only when the message held no fields at all, for example a
        // zero-length sub-item.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_BBS_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 always, then the salt and b byte arrays as fields 3 and 4 when
    /// they are non-null. Field 2 is not written, and the matching reader has no case 2. obj must
    /// be non-null, because obj.GetType() is called first.
    /// </summary>
    private static void WriteLS2C_Login_Challenge_Res(rennotia.LS2C_Login_Challenge_Res obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, since this writer knows only this type's own members; a
        // derived instance makes ThrowUnexpectedSubtype throw.
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Challenge_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Challenge_Res), obj.GetType());
        {
            int field = obj.errorCode;
            // The header byte is (1 << 3) | 0 = 0x08. An errorCode of 0 is still written as 0x08
            // 0x00. A negative code such as -1 takes a ten-byte varint, because int32 values are
            // sign-extended to 64 bits before varint encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            byte[] field = obj.salt;
            // A null array writes nothing. An empty non-null array is still written as header
            // 0x1A, that is (3 << 3) | 2, followed by a zero length, so the reader sees the field
            // as present.
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(field, dest);
            }
        }

        {
            byte[] field = obj.b;
            // The same null rule applies as for salt; the header byte here is (4 << 3) | 2 = 0x22.
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(field, dest);
            }
        }

    }

    /// <summary>
    /// Mirrors the writer above: field 1 goes to errorCode, fields 3 and 4 go to the two byte
    /// arrays, and every other number is skipped. A missing field 3 or 4 leaves that member as the
    /// target already had it.
    /// </summary>
    private static rennotia.LS2C_Login_Challenge_Res ReadLS2C_Login_Challenge_Res(rennotia.LS2C_Login_Challenge_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Challenge_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Challenge_Res(), source);
                // AppendBytes joins the payload onto the current obj.salt instead of replacing it.
                // When obj is passed in already holding bytes, or field 3 occurs twice, the result
                // is the concatenation. For example, an existing 16-byte salt plus a 16-byte field
                // gives 32 bytes.
                obj.salt = ProtoBuf.ProtoReader.AppendBytes(obj.salt, source);
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Challenge_Res(), source);
                // The same appending rule applies to b, so a caller that reuses a target should
                // expect the bytes to accumulate.
                obj.b = ProtoBuf.ProtoReader.AppendBytes(obj.b, source);
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Challenge_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Challenge_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes one server entry of LS2C_Login_Get_Server_Res. This is one of three overloads named
    /// WriteLoginGameServer, each for a different nested LoginGameServer class, and C# picks one by
    /// the static type of the argument. Here id, port and recommendState are always written, while
    /// name and ip are skipped only when null.
    /// </summary>
    private static void WriteLoginGameServer(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer), obj.GetType());
        {
            int field = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // An id of 0 is still sent as 0x08 0x00, so the reader always gets field 1 from this
            // writer.
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.name;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // An empty name is written as 0x12 0x00; only null is left out.
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.ip;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.port;
            // A port of 0 still produces header 0x20 and byte 0x00. As a worked example, port 8080
            // is 0x1F90 and is sent as the varint bytes 0x90 0x3F after the header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.recommendState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Reads the Get_Server variant of LoginGameServer using the same five field numbers as its
    /// writer, with each case assigning one member. Absent fields leave members as the target had
    /// them.
    /// </summary>
    private static rennotia.LS2C_Login_Get_Server_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                obj.id = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                // ReadString's result replaces name only when it is non-null; otherwise the
                // existing value is kept.
                string value = source.ReadString();
                if(value != null) obj.name = value;
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                string value = source.ReadString();
                if(value != null) obj.ip = value;
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                // port is read back whether the value is zero or not, matching a writer that
                // always sends it.
                obj.port = source.ReadInt32();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                obj.recommendState = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res.LoginGameServer(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1, then each element of allGameList as its own field 2 entry. A
    /// null list writes nothing for field 2, and so does an empty list, so the bytes cannot tell
    /// the two apart.
    /// </summary>
    private static void WriteLS2C_Login_Get_Server_Res(rennotia.LS2C_Login_Get_Server_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Get_Server_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Get_Server_Res), obj.GetType());
        {
            int field = obj.errorCode;
            // Header 0x08 followed by the varint error code, written even when the code is 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        // The list is written unpacked: one header per element, then a length-prefixed
        // sub-message. For two servers the bytes are 0x12, length, entry bytes, 0x12, length,
        // entry bytes.
        if (obj.allGameList != null) foreach (rennotia.LS2C_Login_Get_Server_Res.LoginGameServer item in obj.allGameList) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem after the nested write, so
            // that the entry's length prefix covers exactly the bytes written between the two
            // calls.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Overload resolution picks the Get_Server version because item is typed
            // LS2C_Login_Get_Server_Res.LoginGameServer.
            WriteLoginGameServer(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads errorCode and the server list. Each field 2 sub-item is parsed by the Get_Server
    /// overload of ReadLoginGameServer, and entries are appended in wire order.
    /// </summary>
    private static rennotia.LS2C_Login_Get_Server_Res ReadLS2C_Login_Get_Server_Res(rennotia.LS2C_Login_Get_Server_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res(), source);
                List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> list = obj.allGameList;
                if(list == null) { list = new List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer>(); }
                // TryReadFieldHeader consumes the next header only when it carries this same
                // number; any other header is left for the outer ReadFieldHeader.
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each entry starts from a null instance, so every list element is a distinct
                    // object.
                    list.Add(ReadLoginGameServer((rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Get_Server_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the Proof_New entry type, which has six fields, one more than the Get_Server variant:
    /// loginState is field 5 and recommendState moves to 6. Unlike that variant, port here is
    /// omitted when it is 0. id, loginState and recommendState are always written, and the strings
    /// only when non-null.
    /// </summary>
    private static void WriteLoginGameServer(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer), obj.GetType());
        {
            int field = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.name;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.ip;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.port;
            // A port of 0 writes nothing. Any other value, negatives included, is written with
            // header 0x20.
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            int field = obj.loginState;
            // loginState is always written, so a 0 still appears on the wire as 0x28 0x00, from (5
            // << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.recommendState;
            // Field 6 uses header (6 << 3) | 0 = 0x30.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Maps fields 1 to 6 onto the Proof_New LoginGameServer. Because its writer drops a zero port,
    /// a missing field 4 is normal here and leaves port as the new object's constructor set it.
    /// </summary>
    private static rennotia.LS2C_Login_Proof_New_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                obj.id = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                string value = source.ReadString();
                if(value != null) obj.name = value;
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                string value = source.ReadString();
                if(value != null) obj.ip = value;
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                // Runs only when the sender wrote a non-zero port, or when a different encoder
                // sent an explicit zero.
                obj.port = source.ReadInt32();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                obj.loginState = source.ReadInt32();
            } break;
            case 6 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                obj.recommendState = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode and invitationCode unconditionally, m2 when non-null, and accountID only
    /// when non-zero as a 64-bit varint. Each allGameList entry is then written as a field 5
    /// sub-message. Field numbers rise from 1 to 5 in write order.
    /// </summary>
    private static void WriteLS2C_Login_Proof_New_Res(rennotia.LS2C_Login_Proof_New_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Proof_New_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_New_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            // m2 is written as raw bytes under header 0x12 when non-null; an empty array still
            // costs 0x12 0x00.
            byte[] field = obj.m2;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(field, dest);
            }
        }

        {
            long field = obj.accountID;
            // accountID is a long here, and 0L is omitted, so a reader sees no field 3 and keeps
            // its default. For example, accountID 300 is written as 0x18 and then 0xAC 0x02.
            if (field != 0L) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(field, dest);
            }
        }

        {
            int field = obj.invitationCode;
            // invitationCode is always written, under header (4 << 3) | 0 = 0x20.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        if (obj.allGameList != null) foreach (rennotia.LS2C_Login_Proof_New_Res.LoginGameServer item in obj.allGameList) {
            // The field 5 header byte is (5 << 3) | 2 = 0x2A. The Proof_New overload of
            // WriteLoginGameServer writes each entry's six fields inside it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteLoginGameServer(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads the five fields of LS2C_Login_Proof_New_Res. accountID is read with ReadInt64 to match
    /// the 64-bit write, and the server list is field 5.
    /// </summary>
    private static rennotia.LS2C_Login_Proof_New_Res ReadLS2C_Login_Proof_New_Res(rennotia.LS2C_Login_Proof_New_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                // AppendBytes concatenates, so repeated field 2 chunks or a pre-filled obj.m2 make
                // the array longer rather than replacing it.
                obj.m2 = ProtoBuf.ProtoReader.AppendBytes(obj.m2, source);
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                obj.accountID = source.ReadInt64();
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                obj.invitationCode = source.ReadInt32();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> list = obj.allGameList;
                if(list == null) { list = new List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer>(); }
                // Consecutive field 5 entries are drained by the do-while; a different field
                // between them re-enters this case later.
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast selects the Proof_New overload; passing the wrong nested type would
                    // not compile, because the three LoginGameServer classes are distinct types.
                    list.Add(ReadLoginGameServer((rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_New_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the LS2C_Login_Proof_Res entry type. The layout matches the Proof_New variant: six
    /// fields, port omitted when 0, the other ints always present, and strings only when non-null.
    /// It is a separate overload because this nested class belongs to a different outer type.
    /// </summary>
    private static void WriteLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer), obj.GetType());
        {
            int field = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.name;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.ip;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.port;
            // As in the Proof_New entry, a zero port is left off the wire.
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            int field = obj.loginState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.recommendState;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Applies the same six-field mapping as the Proof_New reader to the Proof_Res nested type. An
    /// unknown number, such as a field 7, falls to SkipField.
    /// </summary>
    private static rennotia.LS2C_Login_Proof_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                obj.id = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                string value = source.ReadString();
                if(value != null) obj.name = value;
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                string value = source.ReadString();
                if(value != null) obj.ip = value;
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                obj.port = source.ReadInt32();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                obj.loginState = source.ReadInt32();
            } break;
            case 6 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                obj.recommendState = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res.LoginGameServer(), source);
        return obj;
    }

    /// <summary>
    /// Differs from the Proof_New writer in three ways: accountID is a 32-bit int written with
    /// WriteInt32, there is no invitationCode, and the server list is field 4 instead of 5.
    /// errorCode is always written, m2 when non-null, and accountID when non-zero.
    /// </summary>
    private static void WriteLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_Login_Proof_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            byte[] field = obj.m2;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(field, dest);
            }
        }

        {
            int field = obj.accountID;
            // For example, accountID 5 produces 0x18 0x05, and 0 produces nothing.
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        if (obj.allGameList != null) foreach (rennotia.LS2C_Login_Proof_Res.LoginGameServer item in obj.allGameList) {
            // Each server entry is marked by (4 << 3) | 2 = 0x22 and is written by the Proof_Res
            // overload of WriteLoginGameServer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteLoginGameServer(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads LS2C_Login_Proof_Res. accountID goes through ReadInt32 to match the 32-bit write, m2
    /// accumulates through AppendBytes, and the server list arrives as repeated field 4.
    /// </summary>
    private static rennotia.LS2C_Login_Proof_Res ReadLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
                obj.m2 = ProtoBuf.ProtoReader.AppendBytes(obj.m2, source);
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
                // A missing field 3 means the sender had a zero accountID, and the member then
                // keeps its prior value.
                obj.accountID = source.ReadInt32();
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
                List<rennotia.LS2C_Login_Proof_Res.LoginGameServer> list = obj.allGameList;
                if(list == null) { list = new List<rennotia.LS2C_Login_Proof_Res.LoginGameServer>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each list element is read into a fresh Proof_Res LoginGameServer selected by
                    // the cast.
                    list.Add(ReadLoginGameServer((rennotia.LS2C_Login_Proof_Res.LoginGameServer)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_Login_Proof_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode always. userId and serverId are omitted when 0, and sessionKey and version
    /// when null or empty. A Login_Res with errorCode 0, zero ids and null or empty strings
    /// therefore encodes as just 0x08 0x00.
    /// </summary>
    private static void WriteLogin_Res(rennotia.Login_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Login_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Login_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            long field = obj.userId;
            if (field != 0L) {
                // Header (2 << 3) | 0 = 0x10 is followed by userId as a 64-bit varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(field, dest);
            }
        }

        {
            string field = obj.sessionKey;
            // Both null and the empty string are skipped. An empty sessionKey therefore never
            // reaches the reader, which keeps whatever value its target already had.
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.serverId;
            if (field != 0) {
                // serverId is 32-bit and written with header 0x20 only when non-zero.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            string field = obj.version;
            if (field != null && field != "") {
                // version follows the same null-or-empty rule as sessionKey, under header (5 << 3)
                // | 2 = 0x2A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the five Login_Res fields in any order. Because the writer drops zeros and empty
    /// strings, absent fields are common, and those members keep their prior value, which for a new
    /// object is what its constructor leaves.
    /// </summary>
    private static rennotia.Login_Res ReadLogin_Res(rennotia.Login_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                // userId is read as 64-bit to match WriteInt64.
                obj.userId = source.ReadInt64();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                string value = source.ReadString();
                if(value != null) obj.sessionKey = value;
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                obj.serverId = source.ReadInt32();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                string value = source.ReadString();
                if(value != null) obj.version = value;
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Login_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode always, and sysNotice only when it has at least one character, under header
    /// 0x12.
    /// </summary>
    private static void WriteLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.LS2C_System_Notice_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_System_Notice_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.sysNotice;
            // Both a null and an empty notice leave field 2 out entirely.
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the error code and notice text. A missing field 2 leaves sysNotice as the target had
    /// it, not as an empty string.
    /// </summary>
    private static rennotia.LS2C_System_Notice_Res ReadLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_System_Notice_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_System_Notice_Res(), source);
                string value = source.ReadString();
                if(value != null) obj.sysNotice = value;
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_System_Notice_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.LS2C_System_Notice_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes fourteen fields in order. themeId, girlId, posId, the float posTime and the longs
    /// createTime and roleId are always written. roleName, girlName and girlCloths are skipped only
    /// when null, while the partner strings and companyName are also skipped when empty, and
    /// partnerGirlid is skipped when 0.
    /// </summary>
    private static void WriteMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Magazine_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magazine_Info), obj.GetType());
        {
            int field = obj.themeId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.roleName;
            // An empty roleName is still sent as 0x12 0x00, unlike the partner strings further
            // down.
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.girlId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            string field = obj.girlName;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.girlCloths;
            // girlCloths follows the null-only rule, under header (5 << 3) | 2 = 0x2A.
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.partnerGirlname;
            // All the partner fields, 6 to 9, are optional on the wire: a null, empty or zero
            // value produces no bytes.
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.partnerGirlid;
            // partnerGirlid is written under header 0x38 only when non-zero.
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            string field = obj.partnerGirlcloths;
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            string field = obj.partnerName;
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            int field = obj.posId;
            // posId is always written, under header (10 << 3) | 0 = 0x50.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            float field = obj.posTime;
            // posTime uses Fixed32: header (11 << 3) | 5 = 0x5D, then exactly four bytes whatever
            // the value, so even 0.0f costs five bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(field, dest);
        }

        {
            string field = obj.companyName;
            // companyName is skipped when null or empty; its header is (12 << 3) | 2 = 0x62.
            if (field != null && field != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(field, dest);
            }
        }

        {
            long field = obj.createTime;
            // The field 13 header is (13 << 3) | 0 = 0x68 and the field 14 header below is 0x70;
            // both are followed by 64-bit varints.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(field, dest);
        }

        {
            long field = obj.roleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(field, dest);
        }

    }

    /// <summary>
    /// Reads the fourteen Magazine_Info fields. The string cases keep the old value on a null read,
    /// and any number above 14 is skipped.
    /// </summary>
    private static rennotia.Magazine_Info ReadMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                obj.themeId = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.roleName = value;
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                obj.girlId = source.ReadInt32();
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.girlName = value;
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.girlCloths = value;
            } break;
            case 6 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                // An absent partner field leaves the member unchanged, which is how the empty or
                // zero partner values skipped by the writer come back.
                if(value != null) obj.partnerGirlname = value;
            } break;
            case 7 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                obj.partnerGirlid = source.ReadInt32();
            } break;
            case 8 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.partnerGirlcloths = value;
            } break;
            case 9 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.partnerName = value;
            } break;
            case 10 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                obj.posId = source.ReadInt32();
            } break;
            case 11 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                // ReadSingle reads the four-byte Fixed32 value that the writer produced for field
                // 11.
                obj.posTime = source.ReadSingle();
            } break;
            case 12 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                string value = source.ReadString();
                if(value != null) obj.companyName = value;
            } break;
            case 13 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                // createTime and roleId below are read as 64-bit, matching WriteInt64.
                obj.createTime = source.ReadInt64();
            } break;
            case 14 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                obj.roleId = source.ReadInt64();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Magazine_Info(), source);
        return obj;
    }

    /// <summary>
    /// Writes itemPack as a single nested message under field 1 when it is non-null. The message
    /// has no other fields, so a null itemPack encodes as zero bytes.
    /// </summary>
    private static void WriteOpen_ItemPackage_Req(rennotia.Open_ItemPackage_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Open_ItemPackage_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Req), obj.GetType());
        {
            rennotia.Item_Pack field = obj.itemPack;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // The token pairs with EndSubItem so that the Item_Pack written by WriteItem_Pack
                // gets a matching length prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                WriteItem_Pack(field, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

    }

    /// <summary>
    /// Reads field 1 into itemPack; every other number is skipped.
    /// </summary>
    private static rennotia.Open_ItemPackage_Req ReadOpen_ItemPackage_Req(rennotia.Open_ItemPackage_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Req(), source);
                // Unlike list entries, the current obj.itemPack is passed to ReadItem_Pack as its
                // starting instance rather than null.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.Item_Pack value = ReadItem_Pack(obj.itemPack, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The assignment happens only for a non-null result, so a null return keeps the
                // existing itemPack.
                if(value != null) obj.itemPack = value;
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes one reward entry with type, id and num as fields 1 to 3, all always written. Each
    /// entry is therefore at least six bytes inside its length prefix, two for each field.
    /// </summary>
    private static void WriterewardInfo(rennotia.Open_ItemPackage_Res.rewardInfo obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Open_ItemPackage_Res.rewardInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Res.rewardInfo), obj.GetType());
        {
            int field = obj.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Reads type, id and num into a rewardInfo, creating it on the first field or after an empty
    /// entry.
    /// </summary>
    private static rennotia.Open_ItemPackage_Res.rewardInfo ReadrewardInfo(rennotia.Open_ItemPackage_Res.rewardInfo obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res.rewardInfo(), source);
                obj.type = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res.rewardInfo(), source);
                obj.id = source.ReadInt32();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res.rewardInfo(), source);
                obj.num = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res.rewardInfo(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res.rewardInfo(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then each rewardList entry as a field 2 sub-message, then giftId and
    /// giftcount only when non-zero. Field numbers still rise in write order because the list is
    /// field 2.
    /// </summary>
    private static void WriteOpen_ItemPackage_Res(rennotia.Open_ItemPackage_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Open_ItemPackage_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        if (obj.rewardList != null) foreach (rennotia.Open_ItemPackage_Res.rewardInfo item in obj.rewardList) {
            // Each reward gets its own header 0x12 and length prefix; a null rewardList writes no
            // field 2 at all.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriterewardInfo(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        {
            int field = obj.giftId;
            // A zero giftId or giftcount is omitted; the reader then leaves those members as the
            // target had them.
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            int field = obj.giftcount;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the four fields in whatever order they arrive. Reward entries go through
    /// ReadrewardInfo with no starting instance, one per consecutive field 2.
    /// </summary>
    private static rennotia.Open_ItemPackage_Res ReadOpen_ItemPackage_Res(rennotia.Open_ItemPackage_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
                List<rennotia.Open_ItemPackage_Res.rewardInfo> list = obj.rewardList;
                if(list == null) { list = new List<rennotia.Open_ItemPackage_Res.rewardInfo>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The null cast names the element type for ReadrewardInfo and provides no
                    // instance to reuse.
                    list.Add(ReadrewardInfo((rennotia.Open_ItemPackage_Res.rewardInfo)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
                obj.giftId = source.ReadInt32();
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
                obj.giftcount = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Open_ItemPackage_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes packType and targetSerialNumber, both always. Even a request whose two values are 0
    /// encodes as 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void WritePack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Add_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Req), obj.GetType());
        {
            int field = obj.packType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.targetSerialNumber;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Reads packType from field 1 and targetSerialNumber from field 2; a second occurrence of
    /// either overwrites the first.
    /// </summary>
    private static rennotia.Pack_Add_Pack_Req ReadPack_Add_Pack_Req(rennotia.Pack_Add_Pack_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Req(), source);
                obj.packType = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Req(), source);
                obj.targetSerialNumber = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then each entry of itemPackList as a field 2 Item_Pack sub-message written
    /// by WriteItem_Pack.
    /// </summary>
    private static void WritePack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Add_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Add_Pack_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        if (obj.itemPackList != null) foreach (rennotia.Item_Pack item in obj.itemPackList) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // The StartSubItem and EndSubItem pair frames each Item_Pack with its own length
            // prefix.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteItem_Pack(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads the error code and the Item_Pack list. Each entry is parsed by ReadItem_Pack with a
    /// null starting instance, one per consecutive field 2.
    /// </summary>
    private static rennotia.Pack_Add_Pack_Res ReadPack_Add_Pack_Res(rennotia.Pack_Add_Pack_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Res(), source);
                List<rennotia.Item_Pack> list = obj.itemPackList;
                if(list == null) { list = new List<rennotia.Item_Pack>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    list.Add(ReadItem_Pack((rennotia.Item_Pack)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Add_Pack_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes a single field, packType, always as field 1, so the message is never empty.
    /// </summary>
    private static void WritePack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Arrange_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Req), obj.GetType());
        {
            int field = obj.packType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Reads packType from field 1 and skips anything else.
    /// </summary>
    private static rennotia.Pack_Arrange_Pack_Req ReadPack_Arrange_Pack_Req(rennotia.Pack_Arrange_Pack_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Req(), source);
                obj.packType = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Req(), source);
        return obj;
    }

    /// <summary>
    /// Has the same layout as the Add and Get_All responses, but the list member here is named
    /// itemPack rather than itemPackList. It is still a collection, written as repeated field 2.
    /// </summary>
    private static void WritePack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Arrange_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Arrange_Pack_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        // Each Item_Pack in the collection becomes one field 2 entry, in list order.
        if (obj.itemPack != null) foreach (rennotia.Item_Pack item in obj.itemPack) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteItem_Pack(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads the Arrange response. The list entries arrive as repeated field 2 and are read into
    /// fresh Item_Pack instances.
    /// </summary>
    private static rennotia.Pack_Arrange_Pack_Res ReadPack_Arrange_Pack_Res(rennotia.Pack_Arrange_Pack_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Res(), source);
                List<rennotia.Item_Pack> list = obj.itemPack;
                if(list == null) { list = new List<rennotia.Item_Pack>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    list.Add(ReadItem_Pack((rennotia.Item_Pack)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Arrange_Pack_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes itemPack as nested field 1 when non-null and nothing otherwise, the same layout as
    /// Open_ItemPackage_Req.
    /// </summary>
    private static void WritePack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_From_Temp_To_Other_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Req), obj.GetType());
        {
            rennotia.Item_Pack field = obj.itemPack;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // The nested Item_Pack is framed by the token so its length is known to the
                // reader's StartSubItem.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                WriteItem_Pack(field, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

    }

    /// <summary>
    /// Reads field 1 by passing the current itemPack to ReadItem_Pack and storing a non-null
    /// result.
    /// </summary>
    private static rennotia.Pack_From_Temp_To_Other_Req ReadPack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Req(), source);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.Item_Pack value = ReadItem_Pack(obj.itemPack, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if(value != null) obj.itemPack = value;
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode always, then every itemPackList entry as a field 2 sub-message.
    /// </summary>
    private static void WritePack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_From_Temp_To_Other_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        if (obj.itemPackList != null) foreach (rennotia.Item_Pack item in obj.itemPackList) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteItem_Pack(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads the error code and the list of Item_Pack entries that follow as field 2.
    /// </summary>
    private static rennotia.Pack_From_Temp_To_Other_Res ReadPack_From_Temp_To_Other_Res(rennotia.Pack_From_Temp_To_Other_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Res(), source);
                List<rennotia.Item_Pack> list = obj.itemPackList;
                if(list == null) { list = new List<rennotia.Item_Pack>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    list.Add(ReadItem_Pack((rennotia.Item_Pack)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_From_Temp_To_Other_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes packType as field 1, always, even when it is 0.
    /// </summary>
    private static void WritePack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Get_All_Pack_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Req), obj.GetType());
        {
            int field = obj.packType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

    }

    /// <summary>
    /// Reads packType; the message has no other known fields.
    /// </summary>
    private static rennotia.Pack_Get_All_Pack_Req ReadPack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Req(), source);
                obj.packType = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then all entries of itemPackList as repeated field 2. The number of
    /// entries on the wire equals the list's count.
    /// </summary>
    private static void WritePack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Get_All_Pack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        if (obj.itemPackList != null) foreach (rennotia.Item_Pack item in obj.itemPackList) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            WriteItem_Pack(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

    }

    /// <summary>
    /// Reads the full pack listing; consecutive field 2 entries are appended in the order they were
    /// written.
    /// </summary>
    private static rennotia.Pack_Get_All_Pack_Res ReadPack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Res(), source);
                List<rennotia.Item_Pack> list = obj.itemPackList;
                if(list == null) { list = new List<rennotia.Item_Pack>(); }
                int field = source.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    list.Add(ReadItem_Pack((rennotia.Item_Pack)null, source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } while(source.TryReadFieldHeader(field));
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Get_All_Pack_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes itemPack as field 1 when non-null, girlId as a 64-bit field 2 when non-zero, and
    /// itemNum as field 3 when non-zero. girlId is a long in this request but an int in
    /// Pack_Give_Item_Res. Both use Variant, so a small non-negative value such as 7 is the same
    /// byte 0x07 either way.
    /// </summary>
    private static void WritePack_Give_Item_Req(rennotia.Pack_Give_Item_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Give_Item_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Req), obj.GetType());
        {
            rennotia.Item_Pack field = obj.itemPack;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                WriteItem_Pack(field, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        {
            long field = obj.girlId;
            if (field != 0L) {
                // Header (2 << 3) | 0 = 0x10 is followed by girlId as a 64-bit varint.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(field, dest);
            }
        }

        {
            int field = obj.itemNum;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the give request. itemPack is merged starting from the current value, girlId is read
    /// with ReadInt64, and itemNum with ReadInt32.
    /// </summary>
    private static rennotia.Pack_Give_Item_Req ReadPack_Give_Item_Req(rennotia.Pack_Give_Item_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Req(), source);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.Item_Pack value = ReadItem_Pack(obj.itemPack, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if(value != null) obj.itemPack = value;
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Req(), source);
                // ReadInt64 matches the long written by WriteInt64 for girlId.
                obj.girlId = source.ReadInt64();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Req(), source);
                obj.itemNum = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode always, and girlId, itemId and itemNum only when non-zero. isFirstGet is
    /// written only when true, so false never appears on the wire, and the reader leaves that
    /// member at its prior value.
    /// </summary>
    private static void WritePack_Give_Item_Res(rennotia.Pack_Give_Item_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Give_Item_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.girlId;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            int field = obj.itemId;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            bool field = obj.isFirstGet;
            if (field) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // A true value is written as header 0x20 and the single byte 0x01.
                ProtoBuf.ProtoWriter.WriteBoolean(field, dest);
            }
        }

        {
            int field = obj.itemNum;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the five fields of the give response. girlId is read with ReadInt32 here, matching
    /// this response's 32-bit write.
    /// </summary>
    private static rennotia.Pack_Give_Item_Res ReadPack_Give_Item_Res(rennotia.Pack_Give_Item_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                obj.girlId = source.ReadInt32();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                obj.itemId = source.ReadInt32();
            } break;
            case 4 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                // Runs only when the sender wrote true, or when a different encoder sent an
                // explicit false.
                obj.isFirstGet = source.ReadBoolean();
            } break;
            case 5 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                obj.itemNum = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Give_Item_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes itemPack as nested field 1 when non-null, and itemNum as field 2 when non-zero. A
    /// sell request with neither set encodes as zero bytes.
    /// </summary>
    private static void WritePack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Sell_Item_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Req), obj.GetType());
        {
            rennotia.Item_Pack field = obj.itemPack;
            if (field != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(field, dest);
                WriteItem_Pack(field, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        {
            int field = obj.itemNum;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the sell request. itemPack is handed to ReadItem_Pack as its starting instance, and
    /// itemNum is taken from field 2.
    /// </summary>
    private static rennotia.Pack_Sell_Item_Req ReadPack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Req(), source);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.Item_Pack value = ReadItem_Pack(obj.itemPack, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if(value != null) obj.itemPack = value;
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Req(), source);
                obj.itemNum = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Req(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode always, and itemId and itemNum only when non-zero, under headers 0x10 and
    /// 0x18.
    /// </summary>
    private static void WritePack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.Pack_Sell_Item_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Res), obj.GetType());
        {
            int field = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(field, dest);
        }

        {
            int field = obj.itemId;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

        {
            int field = obj.itemNum;
            if (field != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field, dest);
            }
        }

    }

    /// <summary>
    /// Reads the sell response. A missing itemId or itemNum means the sender had 0 there, and the
    /// member keeps its prior value.
    /// </summary>
    private static rennotia.Pack_Sell_Item_Res ReadPack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Res(), source);
                obj.errorCode = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Res(), source);
                obj.itemId = source.ReadInt32();
            } break;
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Res(), source);
                obj.itemNum = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Res(), source);
                source.SkipField();
            } break;
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Pack_Sell_Item_Res(), source);
        return obj;
    }
}
