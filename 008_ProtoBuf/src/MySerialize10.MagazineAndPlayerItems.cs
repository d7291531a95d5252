public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a BI_Vip_Mes from the reader one field at a time until ReadFieldHeader returns 0,
    /// which marks the end of the message or of the enclosing sub-item. If the caller passes an
    /// existing instance, incoming fields overwrite its members and any field not present keeps its
    /// current value. Fields may arrive in any order. When a field number repeats, the later value
    /// wins, because each case simply assigns.
    /// </summary>
    static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The object is created only when the first field arrives, and the same guard
                    // is repeated in every case so that whichever field comes first creates it.
                    // NoteObject registers the new instance with the reader right after
                    // construction, before any member is assigned.
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // Fields 1 to 9 are varint-encoded 32-bit integers. ReadInt32 consumes one
                    // varint, so a value such as 300 takes two bytes on the wire (AC 02).
                    value.level = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.technologyChannelNumber = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.addGeneralPackNumber = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.addOilNumber = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.dailyBuyOilNumber = source.ReadInt32();
                    break;
                }
                case 6: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.dailyBuyMoneyNumber = source.ReadInt32();
                    break;
                }
                case 7: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.dailyExcavationNumber = source.ReadInt32();
                    break;
                }
                case 8: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.dailyResetCopyNumber = source.ReadInt32();
                    break;
                }
                case 9: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.dailyRebirthNumber = source.ReadInt32();
                    break;
                }
                case 10: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // Fields 10 to 19 are booleans, which protobuf sends as a varint, normally 0
                    // or 1.
                    value.isCulturePlatinum = source.ReadBoolean();
                    break;
                }
                case 11: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isCultureUnsurpassed = source.ReadBoolean();
                    break;
                }
                case 12: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isRefreshItemMarket = source.ReadBoolean();
                    break;
                }
                case 13: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isBuyMoneyBatch = source.ReadBoolean();
                    break;
                }
                case 14: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isBossUseIngot = source.ReadBoolean();
                    break;
                }
                case 15: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isStuffOfScrollUseIngot = source.ReadBoolean();
                    break;
                }
                case 16: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isPharmacyUseIngot = source.ReadBoolean();
                    break;
                }
                case 17: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isAutoActivities = source.ReadBoolean();
                    break;
                }
                case 18: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isSuccinctBatch = source.ReadBoolean();
                    break;
                }
                case 19: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.isStartUsingGoldGenerals = source.ReadBoolean();
                    break;
                }
                // For a field number this method does not know, it still creates the object, so a
                // message made only of unknown fields yields an instance. SkipField then consumes
                // that field's payload according to its wire type, which keeps the reader aligned
                // on the next header.
                default: {
                    if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message makes ReadFieldHeader return 0 at once, so the loop never runs and this
        // line builds an all-default instance. Because of this, the method never returns null.
        if (value == null) { var newObj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Writes the fields of a Magazine_Info in ascending field order, 1 to 14, as varint,
    /// length-delimited or fixed 32-bit values. obj must not be null, since GetType is called on it
    /// before any output is written.
    /// </summary>
    static void WriteMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact Magazine_Info type is accepted. A derived runtime type throws here,
        // before anything reaches dest, so a partly written message is never left behind.
        if (((object)obj).GetType() != typeof(rennotia.Magazine_Info)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magazine_Info), ((object)obj).GetType()); }
        var themeId = obj.themeId;
        // themeId is always written, even when it is 0. Its tag is (1 << 3) | 0 = 0x08, so themeId
        // 300 encodes as the bytes 08 AC 02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(themeId, dest);
        var roleName = obj.roleName;
        // A null roleName is left out entirely, while an empty string is still written as a field
        // with length 0. The same rule holds for girlName and girlCloths.
        if (roleName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(roleName, dest);
        }
        var girlId = obj.girlId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(girlId, dest);
        var girlName = obj.girlName;
        if (girlName != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(girlName, dest);
        }
        var girlCloths = obj.girlCloths;
        if (girlCloths != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(girlCloths, dest);
        }
        var partnerGirlname = obj.partnerGirlname;
        if (partnerGirlname != null)
        {
            // The partner name is written only when it is neither null nor empty. A reader
            // therefore sees no field 6 in both cases and leaves partnerGirlname as it was, so
            // null and empty cannot be told apart after a round trip.
            if (partnerGirlname != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(partnerGirlname, dest);
            }
        }
        var partnerGirlid = obj.partnerGirlid;
        // partnerGirlid is left out when it is 0, unlike girlId and posId, which are always
        // written. A reader that gets no field 7 keeps whatever partnerGirlid it already held.
        if (partnerGirlid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(partnerGirlid, dest);
        }
        var partnerGirlcloths = obj.partnerGirlcloths;
        if (partnerGirlcloths != null)
        {
            // partnerGirlcloths follows the same null-or-empty omission rule as partnerGirlname.
            if (partnerGirlcloths != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(partnerGirlcloths, dest);
            }
        }
        var partnerName = obj.partnerName;
        if (partnerName != null)
        {
            // partnerName is skipped when it is null or empty, as the other partner strings are.
            if (partnerName != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(partnerName, dest);
            }
        }
        var posId = obj.posId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(posId, dest);
        var posTime = obj.posTime;
        // posTime is a float stored as exactly four bytes (Fixed32), not as a varint. Its tag is
        // (11 << 3) | 5 = 93, which is 0x5D. The reader must use ReadSingle for this field to stay
        // aligned.
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(posTime, dest);
        var companyName = obj.companyName;
        if (companyName != null)
        {
            // companyName is written only when it holds at least one character. Null and empty
            // both leave field 12 out.
            if (companyName != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(companyName, dest);
            }
        }
        var createTime = obj.createTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        // createTime is a 64-bit varint. Small positive values take few bytes, while any negative
        // value takes the full ten bytes.
        ProtoBuf.ProtoWriter.WriteInt64(createTime, dest);
        var roleId = obj.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        // roleId is always written last, as a 64-bit varint, even when it is 0.
        ProtoBuf.ProtoWriter.WriteInt64(roleId, dest);
    }
    /// <summary>
    /// Reads a Magazine_Info, merging onto the value passed in if there is one. The text string is
    /// shared by all string cases and holds only the current field's text.
    /// </summary>
    static rennotia.Magazine_Info ReadMagazine_Info(rennotia.Magazine_Info value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            string text;
            switch (fieldNumber) {
                case 1: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.themeId = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // A string is assigned only when ReadString returns non-null, so a field that
                    // yields null does not clear an existing value. An empty string is assigned as
                    // received.
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.roleName = text;
                    }
                    break;
                }
                case 3: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.girlId = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.girlName = text;
                    }
                    break;
                }
                case 5: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.girlCloths = text;
                    }
                    break;
                }
                case 6: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.partnerGirlname = text;
                    }
                    break;
                }
                case 7: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // partnerGirlid may never arrive, because the writer leaves out 0. In that
                    // case the object keeps its constructor value or the value of the instance
                    // that was passed in.
                    value.partnerGirlid = source.ReadInt32();
                    break;
                }
                case 8: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.partnerGirlcloths = text;
                    }
                    break;
                }
                case 9: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.partnerName = text;
                    }
                    break;
                }
                case 10: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.posId = source.ReadInt32();
                    break;
                }
                case 11: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // ReadSingle consumes the four fixed bytes written by WriteSingle for field
                    // 11.
                    value.posTime = source.ReadSingle();
                    break;
                }
                case 12: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.companyName = text;
                    }
                    break;
                }
                case 13: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // createTime and roleId are read back as Int64 to match the 64-bit varints
                    // written for fields 13 and 14.
                    value.createTime = source.ReadInt64();
                    break;
                }
                case 14: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.roleId = source.ReadInt64();
                    break;
                }
                default: {
                    if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) { var newObj = new rennotia.Magazine_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Writes an Item_Pack as two always-present integers followed by an optional nested
    /// Player_Item. That nested item in turn carries a nested Player_Item_Base, so the message goes
    /// three levels deep.
    /// </summary>
    static void WriteItem_Pack(rennotia.Item_Pack obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(rennotia.Item_Pack)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), ((object)obj).GetType()); }
        var packType = obj.packType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(packType, dest);
        var serialNumber = obj.serialNumber;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(serialNumber, dest);
        var playerItem = obj.playerItem;
        // A null playerItem leaves field 3 out completely. ReadItem_Pack then keeps whatever
        // playerItem the target object already has.
        if (playerItem != null)
        {
            // The nested item uses the length-delimited wire type. StartSubItem opens a
            // length-prefixed region, and EndSubItem must receive the same token to close it with
            // the right size. These calls must stay paired and in nested order around the inner
            // write.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(playerItem, dest);
            WritePlayer_Item(playerItem, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads an Item_Pack. Field 3 is decoded by handing the sub-message to ReadPlayer_Item inside
    /// its own length-limited region.
    /// </summary>
    static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            rennotia.Player_Item playerItem;
            switch (fieldNumber) {
                case 1: {
                    if (value == null) { var newObj = new rennotia.Item_Pack(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.packType = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.Item_Pack(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.serialNumber = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) { var newObj = new rennotia.Item_Pack(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // The current playerItem is passed in, so ReadPlayer_Item updates that
                    // instance instead of replacing it. If field 3 appears twice, the second copy
                    // therefore merges into the first.
                    playerItem = value.playerItem;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. ReadPlayer_Item's loop then ends at the sub-message boundary instead
                    // of reading into the outer fields. EndSubItem must follow to restore the
                    // outer limit.
                    var token_playerItem = ProtoBuf.ProtoReader.StartSubItem(source);
                    playerItem = ReadPlayer_Item(playerItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token_playerItem, source);
                    // ReadPlayer_Item always returns an instance, even for an empty sub-message,
                    // so this assignment always takes place.
                    if (playerItem != null) value.playerItem = playerItem;
                    break;
                }
                default: {
                    if (value == null) { var newObj = new rennotia.Item_Pack(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) { var newObj = new rennotia.Item_Pack(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Writes both Department_Info fields unconditionally as 32-bit varints. For example,
    /// departmentId 2 with departmentGrade 3 becomes the four bytes 08 02 10 03.
    /// </summary>
    static void WriteDepartment_Info(rennotia.Department_Info obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(rennotia.Department_Info)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), ((object)obj).GetType()); }
        var departmentId = obj.departmentId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(departmentId, dest);
        var departmentGrade = obj.departmentGrade;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(departmentGrade, dest);
    }
    /// <summary>
    /// Reads a Department_Info. Unknown fields are skipped, and the method returns a default
    /// instance if neither field is present.
    /// </summary>
    static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) { var newObj = new rennotia.Department_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.departmentId = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.Department_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.departmentGrade = source.ReadInt32();
                    break;
                }
                default: {
                    if (value == null) { var newObj = new rennotia.Department_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) { var newObj = new rennotia.Department_Info(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Writes a Player_Item, which serves as the middle level between Item_Pack and
    /// Player_Item_Base. The same exact-type check applies, so obj must be non-null and must not be
    /// a derived type.
    /// </summary>
    static void WritePlayer_Item(rennotia.Player_Item obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(rennotia.Player_Item)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), ((object)obj).GetType()); }
        var playerItemID = obj.Player_Item_ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Player_Item_ID is a 64-bit varint that is written even when it is 0.
        ProtoBuf.ProtoWriter.WriteInt64(playerItemID, dest);
        var playerItemBase = obj.playerItemBase;
        if (playerItemBase != null)
        {
            // playerItemBase is framed as a length-delimited sub-message in the same way
            // WriteItem_Pack frames playerItem. It is omitted when null.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(playerItemBase, dest);
            WritePlayer_Item_Base(playerItemBase, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads a Player_Item. Field 2 is decoded inside its own length-limited region by
    /// ReadPlayer_Item_Base.
    /// </summary>
    static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            rennotia.Player_Item.Player_Item_Base playerItemBase;
            switch (fieldNumber) {
                case 1: {
                    if (value == null) { var newObj = new rennotia.Player_Item(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.Player_Item_ID = source.ReadInt64();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.Player_Item(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    // The existing playerItemBase is passed on, so a repeated field 2 merges into
                    // the same nested object instead of creating a new one.
                    playerItemBase = value.playerItemBase;
                    var token_playerItemBase = ProtoBuf.ProtoReader.StartSubItem(source);
                    playerItemBase = ReadPlayer_Item_Base(playerItemBase, source);
                    ProtoBuf.ProtoReader.EndSubItem(token_playerItemBase, source);
                    // Assignment always takes place here, because ReadPlayer_Item_Base never
                    // returns null.
                    if (playerItemBase != null) value.playerItemBase = playerItemBase;
                    break;
                }
                default: {
                    if (value == null) { var newObj = new rennotia.Player_Item(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) { var newObj = new rennotia.Player_Item(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Writes the three Player_Item_Base integers, always and in field order. For example, itemId
    /// 5, amount 1 and strengthenLevel 0 give 08 05 10 01 18 00, which is six bytes, so the
    /// enclosing Player_Item writes a length prefix of 6 for field 2.
    /// </summary>
    static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), ((object)obj).GetType()); }
        var itemId = obj.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
        var amount = obj.amount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(amount, dest);
        var strengthenLevel = obj.strengthenLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(strengthenLevel, dest);
    }
    /// <summary>
    /// Reads a Player_Item_Base, the innermost level. Its loop stops at the end of the region set
    /// by the caller's StartSubItem.
    /// </summary>
    static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoBuf.ProtoReader source) { int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) { var newObj = new rennotia.Player_Item.Player_Item_Base(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.itemId = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (value == null) { var newObj = new rennotia.Player_Item.Player_Item_Base(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.amount = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (value == null) { var newObj = new rennotia.Player_Item.Player_Item_Base(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    value.strengthenLevel = source.ReadInt32();
                    break;
                }
                default: {
                    if (value == null) { var newObj = new rennotia.Player_Item.Player_Item_Base(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
                    source.SkipField();
                    break;
                }
            }
        }
        if (value == null) { var newObj = new rennotia.Player_Item.Player_Item_Base(); ProtoBuf.ProtoReader.NoteObject(newObj, source); value = newObj; }
        return value;
    }
    /// <summary>
    /// Maps a type to its position in knownTypes by means of Array.IndexOf. The result is -1 when
    /// the type is not in that array.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        return System.Array.IndexOf(knownTypes, type);
    }
}
