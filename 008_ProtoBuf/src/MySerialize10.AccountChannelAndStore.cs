using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class MySerialize10 : global::ProtoBuf.Meta.TypeModel
{
    private static void WriteItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written as
        // its base, because this writer knows only the base type's fields.
        if(obj.GetType() != typeof(global::rennotia.Item_Store_Get_All_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Req), obj.GetType());
        // seaId is always written, even when zero, so a reader always sees field 1 from this
        // writer.
        int tmp8 = obj.seaId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp8, dest);
    }
    private static global::rennotia.Item_Store_Get_All_Req ReadItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order and repeated scalar fields overwrite, so the last value
        // wins.
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field, so a caller-supplied
                    // instance is filled in place. NoteObject registers the new instance with the
                    // reader before any field is stored into it.
                    if ((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Req tmp = new global::rennotia.Item_Store_Get_All_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.seaId = source.ReadInt32();
                    break;
                // Unknown field numbers are skipped rather than rejected, so messages from a peer
                // with extra fields still parse and the extra data is dropped.
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Req tmp = new global::rennotia.Item_Store_Get_All_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        // An empty message (no fields at all) still yields a new default instance, never null.
        if((object)obj == null)
        {
            global::rennotia.Item_Store_Get_All_Req tmp = new global::rennotia.Item_Store_Get_All_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Item_Store_Get_All_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Res), obj.GetType());
        // errorCode is written unconditionally, so zero still costs one header and one byte on the
        // wire.
        int tmp9 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp9, dest);
        List<global::rennotia.Item_Pack> tmp10 = obj.itemPackList;
        
        if(tmp10 != null)
        {
            List<global::rennotia.Item_Pack> lst = (tmp10);
            using (List<global::rennotia.Item_Pack>.Enumerator lsttypedEnum = lst.GetEnumerator())
            {
                while (lsttypedEnum.MoveNext())
                {
                    global::rennotia.Item_Pack item = (lsttypedEnum.Current);
                    // Each Item_Pack is written as its own length-delimited field 2 rather than as
                    // one packed block. A list of three packs produces three field-2 entries, and
                    // an empty or null list produces none.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem must bracket the nested write so the writer can
                    // fill in the length prefix of the embedded message. Writing the item without
                    // them would corrupt the stream framing.
                    SubItemToken tokToken = ProtoWriter.StartSubItem(item, dest);
                    WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(tokToken, dest);
                }
            }
        }
    }
    private static global::rennotia.Item_Store_Get_All_Res ReadItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res obj, global::ProtoBuf.ProtoReader source)
    {
        
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Res tmp = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Res tmp = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Entries are appended to any list the target object already holds rather than
                    // replacing it. Merging into an existing object therefore concatenates lists:
                    // two packs already present plus three on the wire gives five.
                    List<global::rennotia.Item_Pack> tmp11 = obj.itemPackList;
                    if(tmp11 == null)
                    {
                        // When the object has no list yet, a new one is built here. Nothing in
                        // this branch assigns it back to obj.itemPackList, so the entries read
                        // into it stay reachable only through this local.
                        tmp11 = new List<global::rennotia.Item_Pack>();
                    }
                    var tmp12 = (tmp11);
                    // Remember the field number of the first element so the loop below keeps
                    // reading while the next header repeats field 2. Consecutive entries of a
                    // repeated message field are read in one pass, and an interrupted run falls
                    // back to the outer switch and resumes here.
                    int nextToRead = source.FieldNumber;
                    do {
                        List<global::rennotia.Item_Pack> tmpO = (tmp12);
                        // Mirror of the writer's sub-item framing: the token bounds reading to
                        // this element's length prefix, and EndSubItem checks that the nested
                        // reader consumed exactly that many bytes.
                        SubItemToken tokToken = ProtoReader.StartSubItem(source);
                        // Each list entry is read into a fresh Item_Pack (null passed as the
                        // target), so entries never share or overwrite one another.
                        global::rennotia.Item_Pack item = ReadItem_Pack(null, source);
                        ProtoReader.EndSubItem(tokToken, source);
                        tmpO.Add(item);
                    } while (source.TryReadFieldHeader(nextToRead));
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Res tmp = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Item_Store_Get_All_Res tmp = new global::rennotia.Item_Store_Get_All_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
        private static void WriteLoad_Game_Req(global::rennotia.Load_Game_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Load_Game_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Req), obj.GetType());
        // roleId is a 64-bit value written as a varint. Negative ids take the full ten bytes,
        // since WriteInt64 does not zigzag-encode.
        long tmp15 = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(tmp15, dest);
    }
    private static global::rennotia.Load_Game_Req ReadLoad_Game_Req(global::rennotia.Load_Game_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.Load_Game_Req tmp = new global::rennotia.Load_Game_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.roleId = source.ReadInt64();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Load_Game_Req tmp = new global::rennotia.Load_Game_Req();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Load_Game_Req tmp = new global::rennotia.Load_Game_Req();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLoad_Game_Res(global::rennotia.Load_Game_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Load_Game_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Res), obj.GetType());
        int tmp16 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp16, dest);
    }
    private static global::rennotia.Load_Game_Res ReadLoad_Game_Res(global::rennotia.Load_Game_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.Load_Game_Res tmp = new global::rennotia.Load_Game_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Load_Game_Res tmp = new global::rennotia.Load_Game_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Load_Game_Res tmp = new global::rennotia.Load_Game_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Bind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Bind_Res), obj.GetType());
        int tmp18 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp18, dest);
    }
    private static global::rennotia.LS2C_Account_Bind_Res ReadLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Bind_Res tmp = new global::rennotia.LS2C_Account_Bind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Bind_Res tmp = new global::rennotia.LS2C_Account_Bind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Bind_Res tmp = new global::rennotia.LS2C_Account_Bind_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Code_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Code_Res), obj.GetType());
        int tmp19 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp19, dest);
    }
    private static global::rennotia.LS2C_Account_Code_Res ReadLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Code_Res tmp = new global::rennotia.LS2C_Account_Code_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Code_Res tmp = new global::rennotia.LS2C_Account_Code_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Code_Res tmp = new global::rennotia.LS2C_Account_Code_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Account_Register_Bind_Res(global::rennotia.LS2C_Account_Register_Bind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Register_Bind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Bind_Res), obj.GetType());
        int tmp20 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp20, dest);
    }
    private static global::rennotia.LS2C_Account_Register_Bind_Res ReadLS2C_Account_Register_Bind_Res(global::rennotia.LS2C_Account_Register_Bind_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Bind_Res tmp = new global::rennotia.LS2C_Account_Register_Bind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Bind_Res tmp = new global::rennotia.LS2C_Account_Register_Bind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Register_Bind_Res tmp = new global::rennotia.LS2C_Account_Register_Bind_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Register_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Res), obj.GetType());
        int tmp21 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp21, dest);
        // playerID is always written as field 2, even when zero, next to errorCode in field 1.
        int tmp22 = obj.playerID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp22, dest);
    }
    private static global::rennotia.LS2C_Account_Register_Res ReadLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Res tmp = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Res tmp = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.playerID = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Res tmp = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Register_Res tmp = new global::rennotia.LS2C_Account_Register_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Account_Unbind_Res(global::rennotia.LS2C_Account_Unbind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Unbind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Unbind_Res), obj.GetType());
        int tmp23 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp23, dest);
    }
    private static global::rennotia.LS2C_Account_Unbind_Res ReadLS2C_Account_Unbind_Res(global::rennotia.LS2C_Account_Unbind_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Unbind_Res tmp = new global::rennotia.LS2C_Account_Unbind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Unbind_Res tmp = new global::rennotia.LS2C_Account_Unbind_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Unbind_Res tmp = new global::rennotia.LS2C_Account_Unbind_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Channel_And_Version_Res(global::rennotia.LS2C_Channel_And_Version_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_And_Version_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_And_Version_Res), obj.GetType());
        int tmp24 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp24, dest);
        bool tmp25 = obj.isAvailable;
        // False booleans are omitted entirely. A reader that finds no field 2 keeps the type's
        // default, so this relies on that default being false for the round trip to hold.
        if(tmp25 == true)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp25, dest);
        }
        bool tmp26 = obj.isEnforceUpgrade;
        if(tmp26 == true)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp26, dest);
        }
        string tmp27 = obj.versionDownload;
        // Both null and empty strings are skipped, so after a round trip a reader cannot tell
        // whether versionDownload was null or "".
        if(tmp27 != null && tmp27 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp27, dest);
        }
    }
    private static global::rennotia.LS2C_Channel_And_Version_Res ReadLS2C_Channel_And_Version_Res(global::rennotia.LS2C_Channel_And_Version_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.isAvailable = source.ReadBoolean();
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.isEnforceUpgrade = source.ReadBoolean();
                    break;
                case 4:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Stored through a local so the null check below applies before assignment. A
                    // missing or null string never overwrites a value already present on the
                    // target.
                    global::rennotia.LS2C_Channel_And_Version_Res tmp28 = obj;
                    string tmp29 = source.ReadString();
                    // Only non-null text is assigned; an empty string from the wire is still
                    // stored.
                    if(tmp29 != null)tmp28.versionDownload = tmp29;
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_And_Version_Res tmp = new global::rennotia.LS2C_Channel_And_Version_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Channel_Verify_91_Res(global::rennotia.LS2C_Channel_Verify_91_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_Verify_91_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_91_Res), obj.GetType());
        int tmp34 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp34, dest);
    }
    private static global::rennotia.LS2C_Channel_Verify_91_Res ReadLS2C_Channel_Verify_91_Res(global::rennotia.LS2C_Channel_Verify_91_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_91_Res tmp = new global::rennotia.LS2C_Channel_Verify_91_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_91_Res tmp = new global::rennotia.LS2C_Channel_Verify_91_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_Verify_91_Res tmp = new global::rennotia.LS2C_Channel_Verify_91_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteLS2C_Channel_Verify_DL_Res(global::rennotia.LS2C_Channel_Verify_DL_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_Verify_DL_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_DL_Res), obj.GetType());
        int tmp35 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp35, dest);
    }
    private static global::rennotia.LS2C_Channel_Verify_DL_Res ReadLS2C_Channel_Verify_DL_Res(global::rennotia.LS2C_Channel_Verify_DL_Res obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_DL_Res tmp = new global::rennotia.LS2C_Channel_Verify_DL_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_DL_Res tmp = new global::rennotia.LS2C_Channel_Verify_DL_Res();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_Verify_DL_Res tmp = new global::rennotia.LS2C_Channel_Verify_DL_Res();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }

    private static void WriteCompany_Info(global::rennotia.Company_Info obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Company_Info)) ThrowUnexpectedSubtype(typeof(global::rennotia.Company_Info), obj.GetType());
        // companyId is always written first as field 1. Field order on the wire follows the order
        // of these writes, but readers must not depend on it.
        long tmp64 = obj.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(tmp64, dest);
        string tmp65 = obj.companyName;
        // Unlike versionDownload, an empty companyName is still written (header plus zero length);
        // only null is skipped. The same holds for chairmanName and notice.
        if(tmp65 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp65, dest);
        }
        // companyRank, companyExp, staffNum and capitalNum are always written, even at zero. A
        // negative int32 here costs ten bytes, because int32 varints are sign-extended to 64 bits.
        int tmp66 = obj.companyRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp66, dest);
        int tmp67 = obj.companyExp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp67, dest);
        int tmp68 = obj.staffNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp68, dest);
        int tmp69 = obj.capitalNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp69, dest);
        long tmp70 = obj.chairmanId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(tmp70, dest);
        string tmp71 = obj.chairmanName;
        if(tmp71 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(tmp71, dest);
        }
        string tmp72 = obj.notice;
        if(tmp72 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(tmp72, dest);
        }
        List<global::rennotia.Department_Info> tmp73 = obj.departmentInfo;
        
        if(tmp73 != null)
        {
            // Same repeated-message layout as the item pack list: one field-10 header per
            // department, each body length-prefixed. A null list writes nothing, so the reader
            // cannot tell null from empty.
            List<global::rennotia.Department_Info> lst = (tmp73);
            using (List<global::rennotia.Department_Info>.Enumerator lsttypedEnum = lst.GetEnumerator())
            {
                while (lsttypedEnum.MoveNext())
                {
                    global::rennotia.Department_Info item = (lsttypedEnum.Current);
                    // Department entries share field 10. A reader of Company_Info has to collect
                    // repeated field-10 entries into its list for this layout to round-trip.
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken tokToken = ProtoWriter.StartSubItem(item, dest);
                    WriteDepartment_Info(item, dest);
                    ProtoWriter.EndSubItem(tokToken, dest);
                }
            }
        }
        bool tmp74 = obj.isAllowJoin;
        // isAllowJoin is emitted only when true, so the decoder must treat an absent field 11 as
        // false.
        if(tmp74 == true)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(tmp74, dest);
        }
        int tmp75 = obj.ranking;
        // ranking is written only when non-zero. Unlike the other int fields in this message, a
        // ranking of 0 produces no bytes, and readers fall back to the type's default.
        if(tmp75 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp75, dest);
        }
    }
}
