using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Writes a suit as two optional varints. A zero suitId or status is omitted and reads back as
    /// the target's existing value: 0 for a new object.
    /// </summary>
    private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would lose its own fields on the wire, so it
        // is rejected here instead of being written silently as the base type.
        if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Suit))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Suit), instance.GetType());
        int num;
        num = instance.suitId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.status;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
    private static global::rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field seen, whatever its number.
                    // NoteObject registers it with the reader so that reference tracking sees the
                    // same instance that is returned.
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    instance.suitId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    instance.status = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
                    // Unknown field numbers are skipped rather than rejected, so newer data with
                    // extra fields still reads.
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still yields a fresh object, so callers never receive null for
        // an empty payload.
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl.Role_Girl_Suit(), source);
        return instance;
    }
    /// <summary>
    /// Same layout as the suit: field 1 is Type and field 2 is Num, each omitted when zero.
    /// </summary>
    private static void WritePowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_Girl.PowerLoveInfo))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.PowerLoveInfo), instance.GetType());
        int num;
        num = instance.Type;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.Num;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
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
    /// Writes fields 1 to 12 in ascending order. Sub-messages and list elements are
    /// length-delimited (WireType.String), and each StartSubItem must be paired with its EndSubItem
    /// so the length prefix is correct.
    /// </summary>
    private static void WriteRole_Girl(rennotia.Role_Girl instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_Girl))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl), instance.GetType());
        // roleGirlId is written unconditionally, so a zero id still produces field 1. Any reader
        // can then rely on field 1 being present in every record.
        long num1 = instance.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num1, dest);
        int num2;
        num2 = instance.roleCurrentLife;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        num2 = instance.evolutionLevel;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // Field 4 is skipped only when the value is -1, not 0. A generalListId of 0 is written,
        // and -1 is left off the wire. The reader never sets -1 itself, so an absent field 4 keeps
        // whatever value the target object already holds.
        long num3 = instance.generalListId;
        if (num3 != -1L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num3, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Base val1 = instance.roleGirlBase;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in once the nested
            // bytes are known. Writing anything between them that does not belong to the child
            // would corrupt the child's length.
            SubItemToken token1 = ProtoWriter.StartSubItem(val1, dest);
            WriteRole_Girl_Base(val1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Property val2 = instance.roleGirlProperty;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(val2, dest);
            WriteRole_Girl_Property(val2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        System.Collections.Generic.List<global::rennotia.Item_Pack> val3 = instance.roleGirlEquipmentList;
        if (val3 != null)
        {
            // Each list element gets its own field header, so a list of 3 suits produces three
            // field-10 records rather than one packed block. An empty or null list writes nothing,
            // and the two are indistinguishable when read back.
            global::System.Collections.Generic.List<global::rennotia.Item_Pack>.Enumerator en = val3.GetEnumerator();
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
                // Disposing the enumerator in finally mirrors what foreach does.
                en.Dispose();
            }
        }
        global::rennotia.Role_Girl.Role_Girl_Dating val4 = instance.roleGirlDating;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(val4, dest);
            WriteRole_Girl_Dating(val4, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        global::rennotia.Role_Girl.Role_Girl_Flower val5 = instance.roleGirlFlower;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token5 = ProtoWriter.StartSubItem(val5, dest);
            WriteRole_Girl_Flower(val5, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit> val6 = instance.suits;
        if (val6 != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Role_Girl.Role_Girl_Suit>.Enumerator en = val6.GetEnumerator();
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
        global::rennotia.Role_Girl.Role_Girl_Dream val7 = instance.dreamInfo;
        if (val7 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            SubItemToken token7 = ProtoWriter.StartSubItem(val7, dest);
            WriteRole_Girl_Dream(val7, dest);
            ProtoWriter.EndSubItem(token7, dest);
        }
        global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo> val8 = instance.powerLoveInfo;
        if (val8 != null)
        {
            global::System.Collections.Generic.List<global::rennotia.Role_Girl.PowerLoveInfo>.Enumerator en = val8.GetEnumerator();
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
    /// Reads fields in any order and lets later occurrences win. For a repeated list field,
    /// elements are appended to the existing list rather than replacing it.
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
                        global::rennotia.Role_Girl parent = instance;
                        global::rennotia.Role_Girl.Role_Girl_Base value = instance.roleGirlBase;
                        // The token bounds the reader to this sub-message's length. EndSubItem
                        // checks that the nested read consumed exactly that many bytes.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::rennotia.Role_Girl.Role_Girl_Base newValue = ReadRole_Girl_Base(value, source);
                        ProtoReader.EndSubItem(token, source);
                        // The sub-message is merged into the existing roleGirlBase when one
                        // exists. The reference is replaced only when a non-null value comes back.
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
                        // The do/while loop keeps reading consecutive elements while the next
                        // header has the same field number (TryReadFieldHeader). This avoids going
                        // back through the outer switch once per element. Elements that are not
                        // consecutive fall back to the outer loop and reach this case again.
                        int num = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element is read with a null target, so a new object is created
                            // for every element, including a message with no fields.
                            global::rennotia.Item_Pack newValue = ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(num));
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
                        int num = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::rennotia.Role_Girl.Role_Girl_Suit newValue = ReadRole_Girl_Suit(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(num));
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
                        int num = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::rennotia.Role_Girl.PowerLoveInfo newValue = ReadPowerLoveInfo(null, source);
                            ProtoReader.EndSubItem(token, source);
                            value.Add(newValue);
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    break;
                default:
                    if (instance == null)
                        ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
            ProtoReader.NoteObject(instance = new global::rennotia.Role_Girl(), source);
        return instance;
    }
    /// <summary>
    /// Writes the warship base record. The name is a length-delimited string and all other fields
    /// are varints.
    /// </summary>
    private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Base))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Base), instance.GetType());
        string str1 = instance.warShipName;
        if (str1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(str1, dest);
        }
        // Fields 2 to 6 and 8 are always written, even when zero. Only the name (when null) and
        // warShipNextExp (when 0) are left out, so a record with all-zero stats still carries
        // these six fields.
        int num1 = instance.warShipId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.warShipTypeId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.warShipTon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.warShipRank;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        int num5 = instance.warShipExp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
        int num6;
        num6 = instance.warShipNextExp;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }
        // isDating is always written even when 0, unlike warShipNextExp just above.
        int num7 = instance.isDating;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
    }
    /// <summary>
    /// Reads a warship base record into the given instance, or into a new one when none is
    /// supplied. Fields that are absent keep the instance's current values.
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
                        string value = source.ReadString();
                        // A null string leaves the existing name untouched rather than clearing
                        // it.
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
    /// Writes the warship's combat stats. Negative values other than -1 are still written, as
    /// ten-byte varints, because WriteInt32 sign-extends them.
    /// </summary>
    private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Property))
            ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Property), instance.GetType());
        // Every combat stat here uses -1 as its "absent" value, not 0. A stat of 0 is written, and
        // only -1 is left out. Changing this sentinel changes which values survive a round trip
        // against objects built with other defaults.
        int num;
        num = instance.maxSeaAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.minSeaAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.maxSubmarineAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.minSubmarineAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.warShipDefense;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.skillAddition;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.maxLife;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.range;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.hitRate;
        if (num != -1)
        {
            // Field numbers jump from 8 to 41 for the rate stats. The numbers on the wire must
            // stay exactly as written here, or existing data will decode into the wrong stats.
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.critRate;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.dodgeRate;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = instance.fillSpeed;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
}
