public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a Beauty_Contestant as tagged protobuf fields, always in the order 1 to 8.
    /// roleId, girlId and score are always written, even when they are zero. rank is written only
    /// when it is nonzero, and the names only when they are non-null. When the reader below finds a
    /// field missing, it leaves that member alone, so on a freshly created object an omitted member
    /// keeps its default.
    /// </summary>
    private static void WriteBeauty_Contestant(global::rennotia.Beauty_Contestant obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact type must match. This writer knows only Beauty_Contestant's own fields, so an
        // instance of a derived type throws here instead of being written with its extra data
        // silently lost.
        if (((object)obj).GetType() != typeof(global::rennotia.Beauty_Contestant))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Beauty_Contestant), ((object)obj).GetType());
        }
        // Field 1 uses varint encoding. Its header is (1 << 3) | 0 = 8, followed by the value in
        // 7-bit groups, so roleId 300 becomes the bytes 8, 0xAC, 0x02.
        long roleId = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(roleId, writer);
        // Only a null roleName is skipped here. companyName at field 8 also skips the empty
        // string, so the two string fields differ in what reaches the wire.
        string roleName = obj.roleName;
        if (roleName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(roleName, writer);
        }
        // The score at field 5 follows the same pattern. Both are written unconditionally as Int32
        // varints, and protobuf-net sign-extends a negative Int32 to a ten-byte varint, so
        // negative ids or scores cost ten bytes each.
        int girlId = obj.girlId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlId, writer);
        string girlName = obj.girlName;
        if (girlName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(girlName, writer);
        }
        int score = obj.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(score, writer);
        // rank is omitted when it is zero. When data is read into an existing object, a zero rank
        // therefore never overwrites a previous nonzero rank, because no field 6 arrives.
        int rank = obj.rank;
        if (rank != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        }
        // The list is written unpacked: every element gets its own field-7 header, which is (7 <<
        // 3) | 0 = 56. For example, {5, 9} becomes 56, 5, 56, 9. A null list and an empty list
        // both produce no bytes, so a reader cannot tell them apart.
        var itemList = obj.itemList;
        if (itemList != null)
        {
            var list = itemList;
            foreach (int item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // An empty companyName is treated like null and left out of the message.
        string companyName = obj.companyName;
        if (companyName != null && companyName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(companyName, writer);
        }
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which happens at the end of the message
    /// or of the enclosing sub-item. Each field is merged into obj. If obj is null, an instance is
    /// created on the first field, or after the loop if there are no fields, so the result is never
    /// null. Fields may arrive in any order, and a later copy of a scalar field overwrites an
    /// earlier one.
    /// </summary>
    private static global::rennotia.Beauty_Contestant ReadBeauty_Contestant(global::rennotia.Beauty_Contestant obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The new instance is created lazily and registered with NoteObject before any
                    // field is stored in it, which protobuf-net uses for reference tracking. Every
                    // case and the trailing check repeat this step so that registration happens
                    // exactly once, whichever field comes first.
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    obj.roleId = reader.ReadInt64();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    // A null result leaves the existing roleName in place instead of clearing it.
                    var roleName = reader.ReadString();
                    if (roleName != null)
                    {
                        obj.roleName = roleName;
                    }
                    break;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    obj.girlId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    var girlName = reader.ReadString();
                    if (girlName != null)
                    {
                        obj.girlName = girlName;
                    }
                    break;
                case 5:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    obj.score = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    obj.rank = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    // When obj already holds a list, the values read are appended to it, so
                    // reading into a populated instance adds items rather than replacing them.
                    var itemList = obj.itemList;
                    if (itemList == null)
                    {
                        itemList = new global::System.Collections.Generic.List<int>();
                    }
                    // A String wire type on field 7 means a packed run: one header, a length, then
                    // bare varints. For example, 58, 2, 5, 9 yields 5 and 9. StartSubItem bounds
                    // the reads to that length, HasSubValue stops at the boundary, and EndSubItem
                    // must be given the same token.
                    if (reader.WireType == global::ProtoBuf.WireType.String)
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            itemList.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // For the unpacked form, the current value is read first.
                        // TryReadFieldHeader then consumes the next header only if it is field 7
                        // again, so 56, 5, 56, 9 is read in one pass. Any other header is left for
                        // the outer loop.
                        var repeatedFieldNumber = reader.FieldNumber;
                        do itemList.Add(reader.ReadInt32());
                        while (reader.TryReadFieldHeader(repeatedFieldNumber));
                    }
                    break;
                case 8:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    var companyName = reader.ReadString();
                    if (companyName != null)
                    {
                        obj.companyName = companyName;
                    }
                    break;
                // An unknown field number is skipped according to its wire type, so a message that
                // carries extra fields still parses. The object is still created first, so even a
                // message made only of unknown fields yields an instance.
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
                    reader.SkipField();
                    break;
            }
        // Reached when the message has no fields at all. This guarantees a non-null return.
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Beauty_Contestant(), reader);
        return obj;
    }

    /// <summary>
    /// Both fields are always written, even when they are zero. For example, itemId 1001 with
    /// itemNum 3 becomes 8, 0xE9, 0x07, 16, 3, where 16 is the header (2 &lt;&lt; 3) | 0.
    /// </summary>
    private static void WriteItemList(global::rennotia.Explore_Fall.ItemList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Explore_Fall.ItemList))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Fall.ItemList), ((object)obj).GetType());
        }
        int itemId = obj.itemId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        int itemNum = obj.itemNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
    }

    /// <summary>
    /// Uses the same read loop as ReadBeauty_Contestant. A field absent from the data keeps the
    /// value obj already had, or the default on a new instance.
    /// </summary>
    private static global::rennotia.Explore_Fall.ItemList ReadItemList(global::rennotia.Explore_Fall.ItemList obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Explore_Fall.ItemList(), reader);
                    obj.itemId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Explore_Fall.ItemList(), reader);
                    obj.itemNum = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Explore_Fall.ItemList(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Explore_Fall.ItemList(), reader);
        return obj;
    }

    /// <summary>
    /// Fields 2 to 6 are always written, and GirlName only when it is non-null. GirlNextExp and
    /// GirlMaxRank are left out when they are zero, and the two flags are left out when they are
    /// false. A maximal record is therefore ten fields, while an inactive one with no next-exp
    /// target shrinks to at most six.
    /// </summary>
    private static void WriteRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Base))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Base), ((object)obj).GetType());
        }
        string girlName = obj.GirlName;
        if (girlName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(girlName, writer);
        }
        int girlId = obj.GirlId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlId, writer);
        int girlTypeId = obj.GirlTypeId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlTypeId, writer);
        int girlTon = obj.GirlTon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlTon, writer);
        int girlRank = obj.GirlRank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlRank, writer);
        int girlExp = obj.GirlExp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(girlExp, writer);
        int girlNextExp = obj.GirlNextExp;
        if (girlNextExp != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(girlNextExp, writer);
        }
        // A true flag is written as a varint 1 after header (8 << 3) | 0 = 64, giving the bytes
        // 64, 1. A false flag is omitted entirely, so the reader only ever has to set it to true
        // on a new object.
        bool expLock = obj.ExpLock;
        if (expLock)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(expLock, writer);
        }
        int girlMaxRank = obj.GirlMaxRank;
        if (girlMaxRank != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(girlMaxRank, writer);
        }
        // girlStatus at field 10 follows the same true-only rule. When data is merged into an
        // existing object, a false value is never sent and cannot turn off a previously true flag.
        bool girlStatus = obj.girlStatus;
        if (girlStatus)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(girlStatus, writer);
        }
    }

    /// <summary>
    /// Restores each member from its field number. Fields missing from the data, which include any
    /// that the writer omitted as zero or false, keep their current values. The null-string guard
    /// at field 1 means a GirlName already set is never cleared by a null read.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    var girlName = reader.ReadString();
                    if (girlName != null)
                    {
                        obj.GirlName = girlName;
                    }
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlId = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlTypeId = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlTon = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlRank = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlExp = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlNextExp = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.ExpLock = reader.ReadBoolean();
                    break;
                case 9:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.GirlMaxRank = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    obj.girlStatus = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Base(), reader);
        return obj;
    }

    /// <summary>
    /// All four attributes are omitted when they are zero. A property whose attributes are all zero
    /// is therefore encoded as an empty message, which ReadRole_Girl_Property still turns into a
    /// fresh instance with zeros.
    /// </summary>
    private static void WriteRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Property))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Property), ((object)obj).GetType());
        }
        int knowledge = obj.knowledge;
        if (knowledge != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(knowledge, writer);
        }
        int charm = obj.charm;
        if (charm != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(charm, writer);
        }
        int contact = obj.contact;
        if (contact != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(contact, writer);
        }
        int fate = obj.fate;
        if (fate != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fate, writer);
        }
    }

    /// <summary>
    /// Uses the same lazy-create read loop. Because every field is optional on the wire, an
    /// attribute that is missing from the data leaves the existing value on a reused object
    /// untouched.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
                    obj.knowledge = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
                    obj.charm = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
                    obj.contact = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
                    obj.fate = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Property(), reader);
        return obj;
    }

    /// <summary>
    /// packType and serialNumber are always written. playerItem is written only when it is
    /// non-null, as a length-delimited sub-message under header (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    private static void WriteItem_Pack(global::rennotia.Item_Pack obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Item_Pack))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), ((object)obj).GetType());
        }
        int packType = obj.packType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = obj.serialNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(serialNumber, writer);
        global::rennotia.Player_Item playerItem = obj.playerItem;
        if (playerItem != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once
            // WritePlayer_Item has finished, so the prefix covers exactly the nested bytes. The
            // returned token must go back to the EndSubItem that matches it.
            var playerItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(playerItem, writer);
            WritePlayer_Item(playerItem, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(playerItemToken, writer);
        }
    }

    /// <summary>
    /// Reads the two scalars directly. Field 3 is handed to ReadPlayer_Item inside sub-item bounds,
    /// and unknown fields are skipped as in the other readers.
    /// </summary>
    private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Item_Pack(), reader);
                    obj.packType = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Item_Pack(), reader);
                    obj.serialNumber = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Item_Pack(), reader);
                    // The existing playerItem is passed in as the merge target, so a second field
                    // 3 in the same message updates that Player_Item instead of starting over.
                    // StartSubItem confines the nested read to the embedded length, so the inner
                    // loop ends at the sub-message boundary and not at the end of the outer
                    // message.
                    var target = obj;
                    var existingPlayerItem = obj.playerItem;
                    var playerItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var playerItem = ReadPlayer_Item(existingPlayerItem, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(playerItemToken, reader);
                    // The result replaces playerItem only when it is non-null.
                    if (playerItem != null)
                    {
                        target.playerItem = playerItem;
                    }
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Item_Pack(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Item_Pack(), reader);
        return obj;
    }

    /// <summary>
    /// Both values are omitted when they are zero. A dating record with status 0 and time 0
    /// therefore produces no bytes.
    /// </summary>
    private static void WriteRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dating))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dating), ((object)obj).GetType());
        }
        int datingStatus = obj.datingStatus;
        if (datingStatus != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(datingStatus, writer);
        }
        int datingTime = obj.datingTime;
        if (datingTime != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(datingTime, writer);
        }
    }

    /// <summary>
    /// Merges the fields into obj or into a new instance. An empty message returns a
    /// Role_Girl_Dating whose two values are both zero.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Dating ReadRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Dating(), reader);
                    obj.datingStatus = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Dating(), reader);
                    obj.datingTime = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Dating(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Dating(), reader);
        return obj;
    }

    /// <summary>
    /// flowerID and flowerNum are written only when they are nonzero. Each field is a header byte
    /// followed by a varint, so flowerID 5 with flowerNum 2 becomes 8, 5, 16, 2.
    /// </summary>
    private static void WriteRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Flower))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Flower), ((object)obj).GetType());
        }
        int flowerID = obj.flowerID;
        if (flowerID != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(flowerID, writer);
        }
        int flowerNum = obj.flowerNum;
        if (flowerNum != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(flowerNum, writer);
        }
    }

    /// <summary>
    /// Uses the same lazy-create loop. Fields that are missing keep their current values, and
    /// unknown field numbers are skipped.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Flower ReadRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Flower(), reader);
                    obj.flowerID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Flower(), reader);
                    obj.flowerNum = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Flower(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Flower(), reader);
        return obj;
    }

    /// <summary>
    /// suitId and status are each written only when they are nonzero. A suit with status 0 is
    /// therefore sent as field 1 alone, and the reader supplies the 0.
    /// </summary>
    private static void WriteRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Suit))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Suit), ((object)obj).GetType());
        }
        int suitId = obj.suitId;
        if (suitId != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(suitId, writer);
        }
        int status = obj.status;
        if (status != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(status, writer);
        }
    }

    /// <summary>
    /// Merges fields 1 and 2 into obj or into a new instance, skips other fields, and never returns
    /// null.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Suit(), reader);
                    obj.suitId = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Suit(), reader);
                    obj.status = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Suit(), reader);
                    reader.SkipField();
                    break;
            }
        if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.Role_Girl.Role_Girl_Suit(), reader);
        return obj;
    }

    /// <summary>
    /// dreamId is omitted when it is zero. Each Dream_Info in dreamItemLst goes out as its own
    /// length-delimited field-2 record under header (2 &lt;&lt; 3) | 2 = 18, in list order. A null
    /// list or an empty list adds nothing.
    /// </summary>
    private static void WriteRole_Girl_Dream(global::rennotia.Role_Girl.Role_Girl_Dream obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dream))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dream), ((object)obj).GetType());
        }
        int dreamId = obj.dreamId;
        if (dreamId != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(dreamId, writer);
        }
        var dreamItemLst = obj.dreamItemLst;
        if (dreamItemLst != null)
        {
            var list = dreamItemLst;
            foreach (global::rennotia.Dream_Info dreamInfo in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // Each element gets its own StartSubItem/EndSubItem pair, so every record carries
                // its own length prefix and the records can be read back one by one.
                var dreamInfoToken = global::ProtoBuf.ProtoWriter.StartSubItem(dreamInfo, writer);
                WriteDream_Info(dreamInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(dreamInfoToken, writer);
            }
        }
    }
}
