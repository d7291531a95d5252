/*
 * Converts records for a girl role, its suits and power-love entries, and warship base and
 * property data to and from the protocol buffer wire format, using protobuf-net's ProtoWriter and
 * ProtoReader. Each type has a Write method that emits numbered fields and a Read method that
 * walks field headers and fills an object, creating it only when the caller passes null.
 * WriteRole_Girl and ReadRole_Girl sit at the centre: they hand nested messages and repeated
 * entries to the per-type helpers. Each of those is wrapped in a length-delimited sub-item, so the
 * inner reader stops at the nested boundary. The field numbers a Write method emits must match the
 * ones its Read counterpart switches on, or values land in the wrong member or are skipped.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Emits suitId as field 1 and status as field 2, each as a varint and only when nonzero. For
    /// suitId 3 and status 0 the body is the two bytes 0x08 0x03: the header (1 &lt;&lt; 3) | 0,
    /// then the value 3. Status adds nothing.
    /// </summary>
    private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit instance, ProtoWriter dest)
    {
        // The exact-type check rejects derived instances, because only the declared type's fields
        // are written and anything a subclass adds would not reach the stream.
        if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Suit))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Suit), instance.GetType());
        // One local is reused for every int field, since each is read, tested and written before
        // the next is loaded.
        int value;
        value = instance.suitId;
        // Zero counts as the default and is omitted, so a reader leaves the target's existing
        // value in place for this field.
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.status;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the message or of
    /// the enclosing sub-item. When instance is non-null, fields are merged into it. A field that
    /// appears twice on the wire ends with the later value, because each case simply assigns.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject before any field is stored into it.
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    instance.suitId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    instance.status = source.ReadInt32();
                    break;
                // Unknown field numbers are skipped whole, so a body carrying extra fields still
                // reads and keeps the known ones.
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message reaches this point with instance still null, so a fresh object is
        // returned rather than null.
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
        return instance;
    }
    /// <summary>
    /// Uses the same layout as the suit writer: Type as field 1 and Num as field 2, both varints,
    /// with zero values omitted.
    /// </summary>
    private static void WritePowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_Girl.PowerLoveInfo))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.PowerLoveInfo), instance.GetType());
        int value;
        value = instance.Type;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.Num;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
    }
    /// <summary>
    /// Works like ReadRole_Girl_Suit: it merges into a given instance, skips unknown fields, lets a
    /// repeated field overwrite, and returns a new object for an empty body.
    /// </summary>
    private static global::rennotia.Role_Girl.PowerLoveInfo ReadPowerLoveInfo(global::rennotia.Role_Girl.PowerLoveInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.PowerLoveInfo(), source);
                    instance.Type = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.PowerLoveInfo(), source);
                    instance.Num = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.PowerLoveInfo(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.PowerLoveInfo(), source);
        return instance;
    }
    /// <summary>
    /// Writes the girl role in field order 1 to 12, with scalars first and then nested messages and
    /// lists. Each nested value goes through StartSubItem, its own Write helper and EndSubItem.
    /// Together these give the length prefix that a length-delimited (WireType.String) field needs,
    /// so the helpers must be called between that pair and never on their own.
    /// </summary>
    private static void WriteRole_Girl(rennotia.Role_Girl instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_Girl))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl), instance.GetType());
        // roleGirlId is written unconditionally, so field 1 is present even when the id is 0.
        long roleGirlId = instance.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(roleGirlId, dest);
        int value;
        value = instance.roleCurrentLife;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.evolutionLevel;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        long generalListId = instance.generalListId;
        // generalListId uses -1 as its omitted value rather than 0. An id of 0 is therefore
        // written, while -1 leaves field 4 out and a reader keeps whatever the target already
        // holds.
        if (generalListId != -1L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(generalListId, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Base roleGirlBase = instance.roleGirlBase;
        // A null nested message produces no field at all, not an empty one.
        if (roleGirlBase != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(roleGirlBase, dest);
            WriteRole_Girl_Base(roleGirlBase, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = instance.roleGirlProperty;
        if (roleGirlProperty != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(roleGirlProperty, dest);
            WriteRole_Girl_Property(roleGirlProperty, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        System.Collections.Generic.List<global::rennotia.Item_Pack> roleGirlEquipmentList = instance.roleGirlEquipmentList;
        // Each list element is written as its own field 7 entry with its own length prefix, not as
        // one packed block. A null or empty list writes nothing.
        if (roleGirlEquipmentList != null)
        {
            // The explicit enumerator with Dispose in finally is what foreach does for List<T>.
            // Changing the list while this loop runs makes MoveNext throw.
            global::System.Collections.Generic.List<global::rennotia.Item_Pack>.Enumerator en = roleGirlEquipmentList.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    global::rennotia.Item_Pack elem = en.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem(elem, dest);
                    WriteItem_Pack(elem, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }
        global::rennotia.Role_Girl.Role_Girl_Dating roleGirlDating = instance.roleGirlDating;
        if (roleGirlDating != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(roleGirlDating, dest);
            WriteRole_Girl_Dating(roleGirlDating, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Flower roleGirlFlower = instance.roleGirlFlower;
        if (roleGirlFlower != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token5 = ProtoWriter.StartSubItem(roleGirlFlower, dest);
            WriteRole_Girl_Flower(roleGirlFlower, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        // Suits go out as field 10, one length-delimited entry per suit, each written by
        // WriteRole_Girl_Suit.
        global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit> suits = instance.suits;
        if (suits != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit>.Enumerator en = suits.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    global::rennotia.Role_Girl.Role_Girl_Suit elem = en.Current;
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token6 = ProtoWriter.StartSubItem(elem, dest);
                    WriteRole_Girl_Suit(elem, dest);
                    ProtoWriter.EndSubItem(token6, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }
        global::rennotia.Role_Girl.Role_Girl_Dream dreamInfo = instance.dreamInfo;
        if (dreamInfo != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            SubItemToken token7 = ProtoWriter.StartSubItem(dreamInfo, dest);
            WriteRole_Girl_Dream(dreamInfo, dest);
            ProtoWriter.EndSubItem(token7, dest);
        }
        // Field 12 carries one entry per power-love record, written by WritePowerLoveInfo.
        global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo> powerLoveInfo = instance.powerLoveInfo;
        if (powerLoveInfo != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo>.Enumerator en = powerLoveInfo.GetEnumerator();
            try
            {
                while (en.MoveNext())
                {
                    global::rennotia.Role_Girl.PowerLoveInfo elem = en.Current;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token8 = ProtoWriter.StartSubItem(elem, dest);
                    WritePowerLoveInfo(elem, dest);
                    ProtoWriter.EndSubItem(token8, dest);
                }
            }
            finally
            {
                en.Dispose();
            }
        }
    }
    /// <summary>
    /// Reads a girl role by dispatching on each field number. Nested messages (5, 6, 8, 9, 11) are
    /// read into the object already held in the matching member, so existing data is merged rather
    /// than replaced. Repeated fields (7, 10, 12) consume a run of same-numbered entries in one
    /// pass.
    /// </summary>
    private static global::rennotia.Role_Girl ReadRole_Girl(global::rennotia.Role_Girl instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    // Scalar fields are plain assignments, so a later duplicate of field 1 to 4
                    // overwrites an earlier one.
                    instance.roleGirlId = source.ReadInt64();
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    instance.roleCurrentLife = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    instance.evolutionLevel = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    instance.generalListId = source.ReadInt64();
                    break;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        // parent keeps the target so the nested result can be stored after the
                        // sub-item closes.
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Base value = instance.roleGirlBase;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. EndSubItem checks that the nested read used exactly those bytes
                        // and restores the outer limit, so the helper's header loop ends at the
                        // nested boundary.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Base newValue = ReadRole_Girl_Base(value, source);
                        ProtoReader.EndSubItem(token, source);
                        // A null result leaves the current member as it was.
                        if (newValue != null)
                            parent.roleGirlBase = newValue;
                    }
                    break;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Property value = instance.roleGirlProperty;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Property newValue = ReadRole_Girl_Property(value, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                            parent.roleGirlProperty = newValue;
                    }
                    break;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::System.Collections.Generic.List<global::rennotia.Item_Pack> value = instance.roleGirlEquipmentList;
                        if (value == null)
                            value = new global::System.Collections.Generic.List<global::rennotia.Item_Pack>();
                        // The current field number is kept so TryReadFieldHeader takes the next
                        // header only when it repeats that number. For example, three consecutive
                        // field 7 entries are read in one pass, and a following field 8 header is
                        // left for the outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element is read with a null instance, so it becomes a new
                            // object and never merges with another element.
                            global::rennotia.Item_Pack newValue = ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 8:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Dating value = instance.roleGirlDating;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Dating newValue = ReadRole_Girl_Dating(value, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                            parent.roleGirlDating = newValue;
                    }
                    break;
                case 9:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Flower value = instance.roleGirlFlower;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Flower newValue = ReadRole_Girl_Flower(value, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                            parent.roleGirlFlower = newValue;
                    }
                    break;
                case 10:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit> value = instance.suits;
                        if (value == null)
                            value = new global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit>();
                        // Works like the field 7 run: consecutive field 10 headers are consumed
                        // here, and each suit is read into a fresh object.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::rennotia.Role_Girl.Role_Girl_Suit newValue = ReadRole_Girl_Suit(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 11:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Dream value = instance.dreamInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Dream newValue = ReadRole_Girl_Dream(value, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                            parent.dreamInfo = newValue;
                    }
                    break;
                case 12:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    {
                        global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo> value = instance.powerLoveInfo;
                        if (value == null)
                            value = new global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo>();
                        // Works like the other repeated fields: consecutive field 12 entries are
                        // read one by one, and each one starts from a new PowerLoveInfo.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::rennotia.Role_Girl.PowerLoveInfo newValue = ReadPowerLoveInfo(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    source.SkipField();
                    break;
            }
        }
        // A body with no fields still yields a new Role_Girl rather than null.
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
        return instance;
    }
    /// <summary>
    /// Writes a warship base record. The name is omitted when null and next-exp when zero. Id,
    /// type, ton, rank, exp and the dating value are always written, even when 0.
    /// </summary>
    private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Base))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Base), instance.GetType());
        string warShipName = instance.warShipName;
        // A null name writes no field, while an empty string is still written as a zero-length
        // field 1.
        if (warShipName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(warShipName, dest);
        }
        int warShipId = instance.warShipId;
        // Fields 2 to 6 have no default check, so a reader always receives them from this writer.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warShipId, dest);
        int warShipTypeId = instance.warShipTypeId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warShipTypeId, dest);
        int warShipTon = instance.warShipTon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warShipTon, dest);
        int warShipRank = instance.warShipRank;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warShipRank, dest);
        int warShipExp = instance.warShipExp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warShipExp, dest);
        int warShipNextExp;
        warShipNextExp = instance.warShipNextExp;
        // warShipNextExp is the one integer here that is omitted at zero, unlike its neighbours.
        if (warShipNextExp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(warShipNextExp, dest);
        }
        int isDating = instance.isDating;
        // isDating is always written as field 8, so a value of 0 is sent explicitly.
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(isDating, dest);
    }
    /// <summary>
    /// Reads warship base fields 1 to 8 into a given or new object. Unknown fields are skipped,
    /// duplicates overwrite, and an empty body returns a new instance.
    /// </summary>
    private static global::rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(global::rennotia.Role_WarShip.Role_WarShip_Base instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    {
                        global::rennotia.Role_WarShip.Role_WarShip_Base parent = instance;
                        // A null read leaves the previous name in place, since the assignment only
                        // happens for a non-null string.
                        string value = source.ReadString();
                        if (value != null)
                            parent.warShipName = value;
                    }
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipTypeId = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipTon = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipRank = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipExp = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.warShipNextExp = source.ReadInt32();
                    break;
                case 8:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    instance.isDating = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_WarShip.Role_WarShip_Base(), source);
        return instance;
    }
    /// <summary>
    /// Writes the warship property record with -1 as the omitted value for every field, so a stat
    /// of 0 is written but -1 is not. Field numbers run 1 to 8 and then 41 to 44; the numbers, not
    /// the order, identify each value on the wire.
    /// </summary>
    private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Property))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Property), instance.GetType());
        int value;
        value = instance.maxSeaAttack;
        // For a maxSeaAttack of 120 the field costs two bytes: the header 0x08 and the varint
        // 0x78. A negative value other than -1 is still written, and a negative int32 varint takes
        // ten bytes.
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.minSeaAttack;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.maxSubmarineAttack;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.minSubmarineAttack;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.warShipDefense;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.skillAddition;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.maxLife;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.range;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.hitRate;
        if (value != -1)
        {
            // Field numbers above 15 need a two-byte header. For 41 the tag is (41 << 3) | 0 =
            // 328, which is encoded as 0xC8 0x02.
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.critRate;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        value = instance.dodgeRate;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // fillSpeed is the last field, 44, and follows the same -1 rule as the rest.
        value = instance.fillSpeed;
        if (value != -1)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
    }
}
