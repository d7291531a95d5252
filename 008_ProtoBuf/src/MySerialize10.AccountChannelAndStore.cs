/*
 * Converts a set of message classes to and from the protocol buffer wire format, using
 * protobuf-net's ProtoWriter and ProtoReader, with one write method and one read method per
 * message type. Each write method rejects subclasses, then emits the fields as a field header
 * followed by a value, in ascending field-number order. Repeated message fields are written
 * element by element as nested sub-items. Each read method loops over incoming field headers,
 * sends each field number to the matching member, skips numbers it does not know, and creates the
 * target object on demand so that even an empty message yields an instance. The field numbers and
 * wire types in a write method must match what its read counterpart expects, because nothing else
 * ties the two sides together.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class MySerialize10 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a request holding one 32-bit field. Only field headers and values are written here,
    /// so the caller must already have opened the enclosing message or sub-item on dest.
    /// </summary>
    private static void WriteItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived object could carry members this method does
        // not know how to write, so ThrowUnexpectedSubtype is raised instead of silently dropping
        // them.
        if(obj.GetType() != typeof(global::rennotia.Item_Store_Get_All_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Req), obj.GetType());
        int seaId = obj.seaId;
        // seaId is written even when it is zero. The tag byte is (1 << 3) | 0 = 8, so seaId 5
        // becomes the two bytes 8, 5. Negative values are sign-extended as varints and take ten
        // bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(seaId, dest);
    }
    /// <summary>
    /// Decodes into obj when the caller supplies one, otherwise into a new instance. Fields absent
    /// from the input keep whatever value obj already had.
    /// </summary>
    private static global::rennotia.Item_Store_Get_All_Req ReadItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero once the current message or sub-item is used up, which ends
        // the loop. Each non-zero result is the field number of the next value, and the reader
        // remembers its wire type for the following Read or SkipField call.
        while((fieldNumber = source.ReadFieldHeader())>0)
        {
            
            switch(fieldNumber)
            {
                case 1:
                    // The object is created lazily inside each case, so it exists before the first
                    // value is stored. The same check repeats after the loop to cover input with
                    // no fields at all.
                    if ((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Req created = new global::rennotia.Item_Store_Get_All_Req();
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any of its fields are read, so the reader's
                        // bookkeeping sees objects in creation order.
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.seaId = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Req created = new global::rennotia.Item_Store_Get_All_Req();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Skipping unknown field numbers lets a sender add fields without breaking
                    // this reader. The value is consumed according to its wire type, so the next
                    // header lines up.
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        // obj is still null here only when the caller passed null and the input held no fields,
        // such as a zero-length sub-item. In that case an empty instance is returned rather than
        // null.
        if((object)obj == null)
        {
            global::rennotia.Item_Store_Get_All_Req created = new global::rennotia.Item_Store_Get_All_Req();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then each Item_Pack as its own occurrence of field 2. A null list and an
    /// empty list both produce no field 2 at all, so the reader cannot tell them apart.
    /// </summary>
    private static void WriteItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Item_Store_Get_All_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Res), obj.GetType());
        int errorCode = obj.errorCode;
        // errorCode is always emitted, including zero, which costs the two bytes 8, 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<global::rennotia.Item_Pack> itemPackList = obj.itemPackList;
        
        if(itemPackList != null)
        {
            List<global::rennotia.Item_Pack> list = (itemPackList);
            // The list is walked with its enumerator inside a using block. Changing the list while
            // it is being written makes MoveNext throw InvalidOperationException.
            using (List<global::rennotia.Item_Pack>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::rennotia.Item_Pack item = (enumerator.Current);
                    // WireType.String marks a length-delimited payload, so each element's tag is
                    // (2 << 3) | 2 = 18, followed by its length and body.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem must stay paired around the nested write. The
                    // token returned here lets the writer close this element and record its length
                    // before the next element starts.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads errorCode and any number of Item_Pack elements from field 2. Elements may arrive mixed
    /// with other fields, because each run of field 2 is handled whenever the outer loop reaches
    /// it.
    /// </summary>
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
                        global::rennotia.Item_Store_Get_All_Res created = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Res created = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // When obj already holds a list, decoded items are appended to it. Reading
                    // into an existing object therefore adds to its previous items rather than
                    // replacing them.
                    List<global::rennotia.Item_Pack> itemPackList = obj.itemPackList;
                    if(itemPackList == null)
                    {
                        itemPackList = new List<global::rennotia.Item_Pack>();
                    }
                    var list = (itemPackList);
                    // Remembers field 2 so the inner loop below can keep consuming repeated
                    // elements without going back through the switch.
                    int nextToRead = source.FieldNumber;
                    do {
                        List<global::rennotia.Item_Pack> packs = (list);
                        // Each element is its own length-delimited sub-item. StartSubItem limits
                        // the reader to that element's bytes, so ReadItem_Pack's own header loop
                        // stops at the element boundary, and EndSubItem then returns to the outer
                        // message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes ReadItem_Pack build a fresh element each time, so
                        // every occurrence adds a new item to the list.
                        global::rennotia.Item_Pack item = ReadItem_Pack(null, source);
                        ProtoReader.EndSubItem(token, source);
                        packs.Add(item);
                    } while (source.TryReadFieldHeader(nextToRead));
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Item_Store_Get_All_Res created = new global::rennotia.Item_Store_Get_All_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Item_Store_Get_All_Res created = new global::rennotia.Item_Store_Get_All_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
        /// <summary>
        /// Writes a single 64-bit identifier as field 1, using varint encoding, so small roleId
        /// values take few bytes and the largest take up to ten.
        /// </summary>
        private static void WriteLoad_Game_Req(global::rennotia.Load_Game_Req obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Load_Game_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Req), obj.GetType());
        long roleId = obj.roleId;
        // With tag byte 8, a roleId of 1 is written as the two bytes 8, 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(roleId, dest);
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
                        global::rennotia.Load_Game_Req created = new global::rennotia.Load_Game_Req();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // roleId is read back as 64 bits to match the WriteInt64 on the write side;
                    // both sides must agree on this width.
                    obj.roleId = source.ReadInt64();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Load_Game_Req created = new global::rennotia.Load_Game_Req();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Load_Game_Req created = new global::rennotia.Load_Game_Req();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as the other single-errorCode responses: one varint field 1, always
    /// written even when zero.
    /// </summary>
    private static void WriteLoad_Game_Res(global::rennotia.Load_Game_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Load_Game_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Load_Game_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.Load_Game_Res created = new global::rennotia.Load_Game_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.Load_Game_Res created = new global::rennotia.Load_Game_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.Load_Game_Res created = new global::rennotia.Load_Game_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// The bind, code, register-bind and unbind responses in this file share this shape. The write
    /// emits only errorCode as field 1, and the read takes only field 1 and skips anything else.
    /// </summary>
    private static void WriteLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Bind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Bind_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Account_Bind_Res created = new global::rennotia.LS2C_Account_Bind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Bind_Res created = new global::rennotia.LS2C_Account_Bind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Bind_Res created = new global::rennotia.LS2C_Account_Bind_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 with tag byte 8. An errorCode of 3 becomes the bytes 8, 3.
    /// </summary>
    private static void WriteLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Code_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Code_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Account_Code_Res created = new global::rennotia.LS2C_Account_Code_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Code_Res created = new global::rennotia.LS2C_Account_Code_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Code_Res created = new global::rennotia.LS2C_Account_Code_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes only errorCode. Any other member the type may have is not carried on the wire by this
    /// method.
    /// </summary>
    private static void WriteLS2C_Account_Register_Bind_Res(global::rennotia.LS2C_Account_Register_Bind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Register_Bind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Bind_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Account_Register_Bind_Res created = new global::rennotia.LS2C_Account_Register_Bind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Bind_Res created = new global::rennotia.LS2C_Account_Register_Bind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Register_Bind_Res created = new global::rennotia.LS2C_Account_Register_Bind_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode and playerID as fields 1 and 2, both as 32-bit varints and both
    /// unconditionally, so a zero playerID is still sent.
    /// </summary>
    private static void WriteLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Register_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        // The tag for field 2 is (2 << 3) | 0 = 16. A playerID of 300 then follows as the varint
        // bytes 172, 2 (the low seven bits 44 plus the continuation bit 128, then 300 >> 7 = 2).
        int playerID = obj.playerID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(playerID, dest);
    }
    /// <summary>
    /// Fields may arrive in any order, and either may be missing. A missing field leaves the
    /// default on a new object or the prior value on a supplied one.
    /// </summary>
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
                        global::rennotia.LS2C_Account_Register_Res created = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Res created = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.playerID = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Register_Res created = new global::rennotia.LS2C_Account_Register_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Register_Res created = new global::rennotia.LS2C_Account_Register_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes only errorCode, as field 1, always.
    /// </summary>
    private static void WriteLS2C_Account_Unbind_Res(global::rennotia.LS2C_Account_Unbind_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Account_Unbind_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Unbind_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Account_Unbind_Res created = new global::rennotia.LS2C_Account_Unbind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Account_Unbind_Res created = new global::rennotia.LS2C_Account_Unbind_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Account_Unbind_Res created = new global::rennotia.LS2C_Account_Unbind_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Always writes errorCode, but writes the two flags only when they are true and
    /// versionDownload only when it holds text. The reader falls back on defaults for anything left
    /// out.
    /// </summary>
    private static void WriteLS2C_Channel_And_Version_Res(global::rennotia.LS2C_Channel_And_Version_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_And_Version_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_And_Version_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        bool isAvailable = obj.isAvailable;
        // A false flag is left out entirely. Reading into a fresh object then yields false, but
        // reading into an existing object whose flag is already true keeps it true.
        if(isAvailable == true)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // WriteBoolean encodes true as the varint 1, so a present isAvailable costs two bytes:
            // tag 16, then 1.
            ProtoWriter.WriteBoolean(isAvailable, dest);
        }
        bool isEnforceUpgrade = obj.isEnforceUpgrade;
        if(isEnforceUpgrade == true)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isEnforceUpgrade, dest);
        }
        string versionDownload = obj.versionDownload;
        // Both null and empty strings are left out, so the reader cannot tell them apart.
        // Company_Info below writes empty strings and leaves out only null.
        if(versionDownload != null && versionDownload != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(versionDownload, dest);
        }
    }
    /// <summary>
    /// Reads the four fields of this response; each case sets exactly one member and leaves the
    /// others untouched.
    /// </summary>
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
                        global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // Field 2 overwrites isAvailable whenever it is present, including an explicit
                    // false from a sender that writes default values.
                    obj.isAvailable = source.ReadBoolean();
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.isEnforceUpgrade = source.ReadBoolean();
                    break;
                case 4:
                    if ((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    global::rennotia.LS2C_Channel_And_Version_Res target = obj;
                    string versionDownload = source.ReadString();
                    // A null result from ReadString leaves the existing versionDownload in place
                    // rather than overwriting it.
                    if(versionDownload != null)target.versionDownload = versionDownload;
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_And_Version_Res created = new global::rennotia.LS2C_Channel_And_Version_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// A response carrying only errorCode as field 1. Its read method skips any other field
    /// numbers.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_91_Res(global::rennotia.LS2C_Channel_Verify_91_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_Verify_91_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_91_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Channel_Verify_91_Res created = new global::rennotia.LS2C_Channel_Verify_91_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_91_Res created = new global::rennotia.LS2C_Channel_Verify_91_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_Verify_91_Res created = new global::rennotia.LS2C_Channel_Verify_91_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the response above: one always-written varint errorCode in field 1.
    /// </summary>
    private static void WriteLS2C_Channel_Verify_DL_Res(global::rennotia.LS2C_Channel_Verify_DL_Res obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.LS2C_Channel_Verify_DL_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Channel_Verify_DL_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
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
                        global::rennotia.LS2C_Channel_Verify_DL_Res created = new global::rennotia.LS2C_Channel_Verify_DL_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.errorCode = source.ReadInt32();
                    break;
                default:
                    if((object)obj == null)
                    {
                        global::rennotia.LS2C_Channel_Verify_DL_Res created = new global::rennotia.LS2C_Channel_Verify_DL_Res();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.SkipField(); // unknown
                    break;
            }
            
        }
        if((object)obj == null)
        {
            global::rennotia.LS2C_Channel_Verify_DL_Res created = new global::rennotia.LS2C_Channel_Verify_DL_Res();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the company record as fields 1 to 12 in order. Numeric fields 1 and 3 to 7 are always
    /// written, and string fields 2, 8 and 9 are written when non-null. Each Department_Info
    /// becomes a repeated sub-item in field 10, field 11 is written only when true, and field 12
    /// only when non-zero.
    /// </summary>
    private static void WriteCompany_Info(global::rennotia.Company_Info obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::rennotia.Company_Info)) ThrowUnexpectedSubtype(typeof(global::rennotia.Company_Info), obj.GetType());
        // companyId and chairmanId use 64-bit varints, while rank, experience, staff and capital
        // use 32-bit ones. Any reader must use the same widths.
        long companyId = obj.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(companyId, dest);
        string companyName = obj.companyName;
        // Unlike versionDownload, an empty companyName is still written, as tag 18 followed by
        // length 0.
        if(companyName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(companyName, dest);
        }
        int companyRank = obj.companyRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(companyRank, dest);
        int companyExp = obj.companyExp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(companyExp, dest);
        int staffNum = obj.staffNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(staffNum, dest);
        int capitalNum = obj.capitalNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(capitalNum, dest);
        long chairmanId = obj.chairmanId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(chairmanId, dest);
        string chairmanName = obj.chairmanName;
        if(chairmanName != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(chairmanName, dest);
        }
        string notice = obj.notice;
        if(notice != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(notice, dest);
        }
        // A null list writes nothing for field 10. Otherwise each element gets the tag (10 << 3) |
        // 2 = 82 and its own length-delimited body, framed by the paired StartSubItem and
        // EndSubItem.
        List<global::rennotia.Department_Info> departmentInfo = obj.departmentInfo;
        
        if(departmentInfo != null)
        {
            List<global::rennotia.Department_Info> list = (departmentInfo);
            using (List<global::rennotia.Department_Info>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::rennotia.Department_Info item = (enumerator.Current);
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // WriteDepartment_Info writes only the element's own fields; the header and
                    // sub-item calls around it provide the field number and length.
                    WriteDepartment_Info(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Field 11 is left out when false, relying on the reader's default.
        bool isAllowJoin = obj.isAllowJoin;
        if(isAllowJoin == true)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isAllowJoin, dest);
        }
        int ranking = obj.ranking;
        // A zero ranking is left out, so zero and "no ranking sent" look the same on the wire. Any
        // non-zero value, negative ones included, is written.
        if(ranking != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ranking, dest);
        }
    }
}
