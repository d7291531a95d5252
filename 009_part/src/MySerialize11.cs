/*
 * Converts item-use, warship equipment and clothes, and player short-info messages to and from the
 * protobuf wire format, using paired static Write and Read methods on a TypeModel. Each writer
 * checks the exact runtime type, then emits fields in ascending field-number order, writing a key
 * before each value. For nested messages, a writer opens a length-prefixed region with
 * StartSubItem, delegates to the nested type's writer, and closes the region with the matching
 * token. Each reader loops over field headers, dispatches on the field number, and creates its
 * target object only when needed. Unknown fields are skipped. The only state shared between calls
 * is the ProtoWriter or ProtoReader passed along.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class MySerialize11 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes up to three fields. The nested item pack is left out when it is null, and each int is
    /// left out when it is zero. A request with every member at its default therefore produces zero
    /// bytes.
    /// </summary>
    private static void WritePack_Use_Item_Req(global::rennotia.Pack_Use_Item_Req obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact declared type is accepted, because this writer knows only this type's
        // members. A derived instance is refused with an exception rather than written with just
        // the base members.
        if(obj.GetType() != typeof(global::rennotia.Pack_Use_Item_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Use_Item_Req), obj.GetType());
        
        // serialize itemPack with field-number=1, type=Item_Pack
        {
            global::rennotia.Item_Pack itemPack = obj.itemPack;
            // A null pack writes nothing, not even a field key, so the reader never reaches case 1
            // for it.
            if (itemPack != null)
            {
                // The key combines the field number and wire type as (1 << 3) | 2 = 10, one byte
                // 0x0A, marking a length-delimited value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a region whose length is known only after the nested fields
                // are written. The returned token must be passed to EndSubItem on the same writer,
                // or the length prefix and nesting are left unbalanced.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(itemPack, dest);
                // WriteItem_Pack writes only the nested message's own fields, with no outer key,
                // because the key and region were already opened here.
                WriteItem_Pack(itemPack, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // serialize generalId with field-number=2, type=int
        {
            int generalId = obj.generalId;
            // A zero is treated as absent and is not sent, so the reader leaves generalId
            // untouched. A non-zero value gets the key (2 << 3) | 0 = 16, byte 0x10.
            if(generalId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The int is written as a varint. A value of 5 takes one byte, 0x05. A negative
                // int is sign-extended to 64 bits and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(generalId, dest);
            }
        }
        
        // serialize yaobaoUseType with field-number=3, type=int
        {
            int yaobaoUseType = obj.yaobaoUseType;
            // Same zero-skipping rule as generalId, with key (3 << 3) | 0 = 24, byte 0x18.
            if(yaobaoUseType != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(yaobaoUseType, dest);
            }
        }
    }
    
    /// <summary>
    /// Reads fields into obj when a caller passes one, merging over its current values. When obj is
    /// null, the object is created on the first field. The loop ends when ReadFieldHeader returns
    /// 0, which happens at the end of the input or of the current sub-item region.
    /// </summary>
    private static global::rennotia.Pack_Use_Item_Req ReadPack_Use_Item_Req(global::rennotia.Pack_Use_Item_Req obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    // The object is created lazily and registered with the reader through
                    // NoteObject before any member is set.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Req(), source);
                    
                    {
                        // The existing pack is handed to ReadItem_Pack so the nested fields merge
                        // into it instead of replacing it. If field 1 appears twice, both
                        // occurrences update the same object.
                        global::rennotia.Item_Pack tmp = obj.itemPack;
                        // StartSubItem reads the length prefix and limits reading to that many
                        // bytes. EndSubItem then restores the outer limit, so the loop continues
                        // with this message's next field.
                        global::ProtoBuf.SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmp = ReadItem_Pack(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                        // Only a non-null result is stored, so a nested read that yields null
                        // never clears a pack that is already present.
                        if(tmp != null) obj.itemPack = tmp;
                    }} break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Req(), source);
                    // If field 2 occurs more than once, each occurrence overwrites the last, so
                    // the last value wins. For example, 7 followed by 9 leaves 9.
                    obj.generalId = source.ReadInt32();
                } break;
                case 3: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Req(), source);
                    obj.yaobaoUseType = source.ReadInt32();
                } break;
                default:
                    // An unknown field number still forces creation of the object. SkipField then
                    // consumes the value according to its wire type, so fields this reader does
                    // not know are stepped over instead of failing.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Req(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message, which is exactly what the writer emits when every member is default,
        // enters no loop iteration. This line still returns a new instance rather than null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Req(), source);
        return obj;
    }
    
    /// <summary>
    /// errorCode is always written, even when it is zero, while itemId is left out at zero. For
    /// example, errorCode 0 and itemId 0 encode as the two bytes 0x08 0x00.
    /// </summary>
    private static void WritePack_Use_Item_Res(global::rennotia.Pack_Use_Item_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Pack_Use_Item_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Use_Item_Res), obj.GetType());
        
        // serialize errorCode with field-number=1, type=int
        {
            int errorCode = obj.errorCode;
            // There is no default check here, so field 1 is present in every encoded response and
            // a zero code is sent explicitly.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        
        // serialize itemId with field-number=2, type=int
        {
            int itemId = obj.itemId;
            // A zero itemId is not sent, so a reader merging into an existing object keeps its
            // previous itemId.
            if(itemId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
            }
        }
    }
    
    /// <summary>
    /// Each case is keyed only by field number, so fields may arrive in any order. Repeated fields
    /// follow the last-value-wins rule.
    /// </summary>
    private static global::rennotia.Pack_Use_Item_Res ReadPack_Use_Item_Res(global::rennotia.Pack_Use_Item_Res obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Res(), source);
                    // The value is read as a varint into a 32-bit int, mirroring WriteInt32 in the
                    // writer.
                    obj.errorCode = source.ReadInt32();
                } break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Res(), source);
                    obj.itemId = source.ReadInt32();
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Res(), source);
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Use_Item_Res(), source);
        return obj;
    }
    
    /// <summary>
    /// roleWarshipId is written unconditionally, then every pack in the list is written as its own
    /// field-2 record.
    /// </summary>
    private static void WritePack_Warship_Change_Equipment_Req(global::rennotia.Pack_Warship_Change_Equipment_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Pack_Warship_Change_Equipment_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Warship_Change_Equipment_Req), obj.GetType());
        
        // serialize roleWarshipId with field-number=1, type=long
        {
            long roleWarshipId = obj.roleWarshipId;
            // A long is written as a varint. For example, an id of 300 becomes key 0x08 followed
            // by 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(roleWarshipId, dest);
        }
        
        // serialize itemPackList with field-number=2, type=Item_Pack, IsList=True
        if (obj.itemPackList != null)
        {
            
            // A null list and an empty list both produce no bytes, so the encoded form does not
            // distinguish them.
            global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
            {
                // Each element gets its own key and length-prefixed region, the repeated, unpacked
                // layout required for message elements. Three packs produce three 0x12 keys, each
                // followed by a length and a body.
                foreach (global::rennotia.Item_Pack objItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoWriter.StartSubItem(objItem, dest);
                    WriteItem_Pack(objItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok_stream1_elem, dest);
                }
            }
        }
    }
    
    /// <summary>
    /// Field 2 may occur many times, and consecutive occurrences are consumed together in the inner
    /// loop. Other fields overwrite on repeat.
    /// </summary>
    private static global::rennotia.Pack_Warship_Change_Equipment_Req ReadPack_Warship_Change_Equipment_Req(global::rennotia.Pack_Warship_Change_Equipment_Req obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Req(), source);
                    obj.roleWarshipId = source.ReadInt64();
                } break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Req(), source);
                    // The list already on the object is reused when present, so elements read here
                    // are appended after any existing ones.
                    global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
                    if(list == null) list = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
                    
                    // The current field number is captured so the inner loop can keep consuming
                    // elements for as long as the following keys repeat this same number.
                    int num = source.FieldNumber;
                    // A do-while is used because the outer loop has already consumed the first
                    // element's key, so at least one element is always read here.
                    do
                    {
                        global::rennotia.Item_Pack tmpItem;
                        global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadItem_Pack build a fresh instance for each element
                        // rather than merging into a previous one.
                        tmpItem = ReadItem_Pack(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok_stream1_elem, source);
                        // After each element, TryReadFieldHeader consumes the next key only if it
                        // matches num. Any other key is left for the outer ReadFieldHeader, so the
                        // switch still sees it.
                        list.Add(tmpItem);
                    }
                    while(source.TryReadFieldHeader(num));
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Req(), source);
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Req(), source);
        return obj;
    }
    
    /// <summary>
    /// errorCode is always written. roleWarshipId is left out when it is zero, unlike in the
    /// request writer, which always sends it. The packs go under field 3.
    /// </summary>
    private static void WritePack_Warship_Change_Equipment_Res(global::rennotia.Pack_Warship_Change_Equipment_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Pack_Warship_Change_Equipment_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Warship_Change_Equipment_Res), obj.GetType());
        
        // serialize errorCode with field-number=1, type=int
        {
            int errorCode = obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        
        // serialize roleWarshipId with field-number=2, type=long
        {
            long roleWarshipId = obj.roleWarshipId;
            // A zero id is treated as absent here, so a response for warship id 0 carries no field
            // 2.
            if(roleWarshipId != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(roleWarshipId, dest);
            }
        }
        
        // serialize itemPackList with field-number=3, type=Item_Pack, IsList=True
        if (obj.itemPackList != null)
        {
            
            global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
            {
                foreach (global::rennotia.Item_Pack objItem in list)
                {
                    // The key for field 3 with a length-delimited wire type is (3 << 3) | 2 = 26,
                    // byte 0x1A, repeated before each element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoWriter.StartSubItem(objItem, dest);
                    WriteItem_Pack(objItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok_stream1_elem, dest);
                }
            }
        }
    }
    
    /// <summary>
    /// Mirrors the request reader, with the list under field 3 instead of 2 and an extra long under
    /// field 2.
    /// </summary>
    private static global::rennotia.Pack_Warship_Change_Equipment_Res ReadPack_Warship_Change_Equipment_Res(global::rennotia.Pack_Warship_Change_Equipment_Res obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Res(), source);
                    obj.errorCode = source.ReadInt32();
                } break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Res(), source);
                    obj.roleWarshipId = source.ReadInt64();
                } break;
                case 3: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Res(), source);
                    global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
                    if(list == null) list = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
                    
                    // As in the request reader, consecutive field-3 records are gathered in one
                    // pass, and the first key was read by the outer loop.
                    int num = source.FieldNumber;
                    do
                    {
                        global::rennotia.Item_Pack tmpItem;
                        global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each list element starts from null, so the packs never share state with
                        // one another.
                        tmpItem = ReadItem_Pack(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok_stream1_elem, source);
                        list.Add(tmpItem);
                    }
                    while(source.TryReadFieldHeader(num));
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Res(), source);
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Change_Equipment_Res(), source);
        return obj;
    }
    
    /// <summary>
    /// The single field is always written, so even an id of zero produces the two bytes 0x08 0x00
    /// rather than an empty message.
    /// </summary>
    private static void WritePack_Warship_Get_Clothes_Req(global::rennotia.Pack_Warship_Get_Clothes_Req obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Pack_Warship_Get_Clothes_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Warship_Get_Clothes_Req), obj.GetType());
        
        // serialize roleGirlId with field-number=1, type=long
        {
            long roleGirlId = obj.roleGirlId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, dest);
        }
    }
    
    /// <summary>
    /// Only field 1 is understood, and every other field is skipped. An empty input still returns a
    /// new instance.
    /// </summary>
    private static global::rennotia.Pack_Warship_Get_Clothes_Req ReadPack_Warship_Get_Clothes_Req(global::rennotia.Pack_Warship_Get_Clothes_Req obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Req(), source);
                    // Duplicate field-1 records overwrite one another, and the last one read
                    // decides roleGirlId.
                    obj.roleGirlId = source.ReadInt64();
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Req(), source);
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Req(), source);
        return obj;
    }
    
    /// <summary>
    /// Same layout as the equipment response: errorCode is always written, and a zero roleGirlId is
    /// omitted. The Item_Pack list under field 3 is written one record per element.
    /// </summary>
    private static void WritePack_Warship_Get_Clothes_Res(global::rennotia.Pack_Warship_Get_Clothes_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Pack_Warship_Get_Clothes_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Warship_Get_Clothes_Res), obj.GetType());
        
        // serialize errorCode with field-number=1, type=int
        {
            int errorCode = obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        
        // serialize roleGirlId with field-number=2, type=long
        {
            long roleGirlId = obj.roleGirlId;
            if(roleGirlId != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, dest);
            }
        }
        
        // serialize itemPackList with field-number=3, type=Item_Pack, IsList=True
        if (obj.itemPackList != null)
        {
            
            global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
            {
                foreach (global::rennotia.Item_Pack objItem in list)
                {
                    // Each element repeats key 0x1A before its own length prefix and body. A list
                    // of two packs therefore contains that key twice.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoWriter.StartSubItem(objItem, dest);
                    WriteItem_Pack(objItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok_stream1_elem, dest);
                }
            }
        }
    }
    
    /// <summary>
    /// Reads errorCode, roleGirlId and the field-3 pack list, tolerating any field order and
    /// skipping unknown numbers.
    /// </summary>
    private static global::rennotia.Pack_Warship_Get_Clothes_Res ReadPack_Warship_Get_Clothes_Res(global::rennotia.Pack_Warship_Get_Clothes_Res obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Res(), source);
                    obj.errorCode = source.ReadInt32();
                } break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Res(), source);
                    obj.roleGirlId = source.ReadInt64();
                } break;
                case 3: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Res(), source);
                    global::System.Collections.Generic.List<global::rennotia.Item_Pack> list = obj.itemPackList;
                    if(list == null) list = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
                    
                    // The captured number keeps the inner loop limited to field-3 records, and any
                    // other key returns control to the switch.
                    int num = source.FieldNumber;
                    do
                    {
                        global::rennotia.Item_Pack tmpItem;
                        global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tmpItem = ReadItem_Pack(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok_stream1_elem, source);
                        list.Add(tmpItem);
                    }
                    while(source.TryReadFieldHeader(num));
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Res(), source);
                    source.SkipField();
                    break;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Pack_Warship_Get_Clothes_Res(), source);
        return obj;
    }
    
    /// <summary>
    /// All nine int fields are written with no default check, so every encoded value carries all of
    /// them. With every value zero, the output is 18 bytes: nine one-byte keys, 0x08 through 0x48,
    /// each followed by 0x00.
    /// </summary>
    private static void WritePlayer_Study_Attr(global::rennotia.Player_Short_Info_Res.Player_Study_Attr obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Player_Short_Info_Res.Player_Study_Attr)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Short_Info_Res.Player_Study_Attr), obj.GetType());
        
        // serialize Faculty_ID with field-number=1, type=int
        {
            int facultyID = obj.Faculty_ID;
            // The key here is (1 << 3) | 0 = 8. Every field number up to 15 keeps its key to one
            // byte, which covers all nine fields.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(facultyID, dest);
        }
        
        // serialize Study_Literature with field-number=2, type=int
        {
            int studyLiterature = obj.Study_Literature;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studyLiterature, dest);
        }
        
        // serialize Study_Math with field-number=3, type=int
        {
            int studyMath = obj.Study_Math;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studyMath, dest);
        }
        
        // serialize Study_Language with field-number=4, type=int
        {
            int studyLanguage = obj.Study_Language;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studyLanguage, dest);
        }
        
        // serialize Study_Technology with field-number=5, type=int
        {
            int studyTechnology = obj.Study_Technology;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studyTechnology, dest);
        }
        
        // serialize Study_Sports with field-number=6, type=int
        {
            int studySports = obj.Study_Sports;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studySports, dest);
        }
        
        // serialize Study_Art with field-number=7, type=int
        {
            int studyArt = obj.Study_Art;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(studyArt, dest);
        }
        
        // serialize Family with field-number=8, type=int
        {
            int family = obj.Family;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(family, dest);
        }
        
        // serialize Term_ID with field-number=9, type=int
        {
            int termID = obj.Term_ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(termID, dest);
        }
    }
    
    /// <summary>
    /// Any subset of the nine fields is accepted, and members whose fields are absent keep whatever
    /// value obj already held. When this is called from a parent reader, the enclosing StartSubItem
    /// limit decides where the loop stops.
    /// </summary>
    private static global::rennotia.Player_Short_Info_Res.Player_Study_Attr ReadPlayer_Study_Attr(global::rennotia.Player_Short_Info_Res.Player_Study_Attr obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Faculty_ID = source.ReadInt32();
                } break;
                case 2: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Literature = source.ReadInt32();
                } break;
                case 3: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Math = source.ReadInt32();
                } break;
                case 4: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Language = source.ReadInt32();
                } break;
                case 5: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Technology = source.ReadInt32();
                } break;
                case 6: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Sports = source.ReadInt32();
                } break;
                case 7: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Study_Art = source.ReadInt32();
                } break;
                case 8: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Family = source.ReadInt32();
                } break;
                case 9: {
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    obj.Term_ID = source.ReadInt32();
                } break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty nested message still yields a non-null instance, so the parent receives an
        // object rather than null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Player_Short_Info_Res.Player_Study_Attr(), source);
        return obj;
    }
    
    /// <summary>
    /// errorCode is always written, and every other scalar is left out at zero. Strings are left
    /// out when they are null or empty, and nested messages when they are null. Nested content is
    /// delegated to WriteRole_Formation, WritePlayer_Study_Attr and WriteRole_Girl inside sub-item
    /// regions.
    /// </summary>
    private static void WritePlayer_Short_Info_Res(global::rennotia.Player_Short_Info_Res obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::rennotia.Player_Short_Info_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Short_Info_Res), obj.GetType());
        
        // serialize errorCode with field-number=1, type=int
        {
            int errorCode = obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        
        // serialize roleId with field-number=2, type=long
        {
            long roleId = obj.roleId;
            if(roleId != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(roleId, dest);
            }
        }
        
        // serialize campId with field-number=3, type=int
        {
            int campId = obj.campId;
            if(campId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(campId, dest);
            }
        }
        
        // serialize Admiral_Avatar with field-number=4, type=string
        {
            string admiralAvatar = obj.Admiral_Avatar;
            // Both null and the empty string are treated as absent, so an empty avatar string is
            // never sent and a reader keeps its current value.
            if(admiralAvatar != default(string) && admiralAvatar != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // WriteString writes a length prefix followed by the UTF-8 bytes. For example,
                // "ab" becomes key 0x22, length 0x02, then two bytes.
                global::ProtoBuf.ProtoWriter.WriteString(admiralAvatar, dest);
            }
        }
        
        // serialize roleFleetName with field-number=5, type=string
        {
            string roleFleetName = obj.roleFleetName;
            // Same null-or-empty rule as the avatar, with key (5 << 3) | 2 = 42, byte 0x2A.
            if(roleFleetName != default(string) && roleFleetName != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(roleFleetName, dest);
            }
        }
        
        // serialize admiralDegree with field-number=6, type=int
        {
            int admiralDegree = obj.admiralDegree;
            if(admiralDegree != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(admiralDegree, dest);
            }
        }
        
        // serialize roleRank with field-number=7, type=int
        {
            int roleRank = obj.roleRank;
            if(roleRank != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(roleRank, dest);
            }
        }
        
        // serialize vipDegree with field-number=8, type=int
        {
            int vipDegree = obj.vipDegree;
            if(vipDegree != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(vipDegree, dest);
            }
        }
        
        // serialize deviceModel with field-number=9, type=int
        {
            int deviceModel = obj.deviceModel;
            // Like the other ints after errorCode, deviceModel is sent only when it is non-zero,
            // with key (9 << 3) | 0 = 72.
            if(deviceModel != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(deviceModel, dest);
            }
        }
        
        // serialize roleFormation with field-number=10, type=Role_Formation
        {
            global::rennotia.Role_Formation roleFormation = obj.roleFormation;
            if (roleFormation != null)
            {
                // The key for field 10 with a length-delimited wire type is (10 << 3) | 2 = 82,
                // byte 0x52.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(roleFormation, dest);
                // WriteRole_Formation writes into the open region, and its output length becomes
                // the prefix once EndSubItem runs with this token.
                WriteRole_Formation(roleFormation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // serialize playerAttr with field-number=11, type=Player_Study_Attr
        {
            global::rennotia.Player_Short_Info_Res.Player_Study_Attr playerAttr = obj.playerAttr;
            if (playerAttr != null)
            {
                // The key for field 11 with a length-delimited wire type is (11 << 3) | 2 = 90,
                // byte 0x5A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerAttr, dest);
                // The nested writer emits all nine of its fields unconditionally, so a non-null
                // playerAttr adds at least 18 bytes inside this region.
                WritePlayer_Study_Attr(playerAttr, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        
        // serialize schoolName with field-number=12, type=string
        {
            string schoolName = obj.schoolName;
            if(schoolName != default(string) && schoolName != "")
            {
                // Key (12 << 3) | 2 = 98, byte 0x62. An empty schoolName is skipped just like
                // null.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(schoolName, dest);
            }
        }
        
        // serialize roleGirls with field-number=13, type=Role_Girl, IsList=True
        if (obj.roleGirls != null)
        {
            
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart.
            global::System.Collections.Generic.List<global::rennotia.Role_Girl> list = obj.roleGirls;
            {
                foreach (global::rennotia.Role_Girl objItem in list)
                {
                    // The key for field 13 with a length-delimited wire type is (13 << 3) | 2 =
                    // 106, byte 0x6A. It still fits in one byte because field numbers up to 15 do,
                    // and it is repeated before every element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tok_stream1_elem = global::ProtoBuf.ProtoWriter.StartSubItem(objItem, dest);
                    // Each element is written by WriteRole_Girl inside its own region, so each
                    // girl record carries its own length prefix.
                    WriteRole_Girl(objItem, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok_stream1_elem, dest);
                }
            }
        }
    }
}
