/*
 * Converts warship and sea-port records to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static helpers on a TypeModel subclass. Each
 * Write method puts its fields out in ascending field-number order: some fields are written every
 * time, and others only when they are non-null or differ from a chosen default. Each Read method
 * loops over field headers until the reader reports zero. It creates the target object when the
 * first header arrives and skips field numbers it does not handle. Nested messages are wrapped in
 * StartSubItem/EndSubItem pairs, and the Role_WarShip pair hands the nested parts to the
 * Role_WarShip_Base, Role_WarShip_Property and Item_Pack methods. A Read method fills the instance
 * it is given, or a new one when it is given null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MySerialize1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Role_WarShip_Property from the current message, or sub-message, field by field. It
    /// writes into obj when the caller passes an existing instance, so fields absent from the input
    /// keep their current values. It creates a new instance when obj is null. Every recognized
    /// field is read as a 32-bit integer.
    /// </summary>
    private static rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
        // which ends the loop; it returns the field number otherwise.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Each case creates the instance before reading, because obj may still be null
                    // when the first field arrives; NoteObject hands the new instance to the
                    // reader before any of its fields are set.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.maxSeaAttack = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.minSeaAttack = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.maxSubmarineAttack = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.minSubmarineAttack = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.warShipDefense = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.skillAddition = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.maxLife = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.range = source.ReadInt32();
                    break;
                // Field numbers jump from 8 to 41, so headers numbered 9 through 40 reach the
                // default branch and are skipped rather than stored.
                case 41:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.hitRate = source.ReadInt32();
                    break;
                case 42:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.critRate = source.ReadInt32();
                    break;
                case 43:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.dodgeRate = source.ReadInt32();
                    break;
                case 44:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    obj.fillSpeed = source.ReadInt32();
                    break;
                // Unknown field numbers still force the instance to exist, then SkipField consumes
                // the field's payload according to its wire type so the next header can be read.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    source.SkipField();
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item, so
        // the method returns a new default instance and never returns null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Role_WarShip as fields 1 to 8: two scalars written every time, two scalars that are
    /// dropped at their defaults, two optional nested messages and two repeated nested-message
    /// lists.
    /// </summary>
    private static void WriteRole_WarShip(rennotia.Role_WarShip obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Role_WarShip type is accepted; an instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being written with only its base fields.
        if (obj.GetType() != typeof(rennotia.Role_WarShip)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip), obj.GetType());
        // Fields 1 and 2 have no default check, so they are written even when zero; for example,
        // roleCurrentLife = 0 still produces a header and a single zero byte.
        long roleWarShipId = obj.roleWarShipId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(roleWarShipId, dest);
        int roleCurrentLife = obj.roleCurrentLife;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(roleCurrentLife, dest);
        int evolutionLevel = obj.evolutionLevel;
        // evolutionLevel is left out when it is 0, so a reader sees no field 3 and keeps whatever
        // value its instance already has.
        if (evolutionLevel != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(evolutionLevel, dest);
        }
        long generalListId = obj.generalListId;
        // generalListId is left out only when it is -1, not when it is 0. For example, -1 writes
        // nothing, while 0 writes a header followed by the value 0.
        if (generalListId != (long)-1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(generalListId, dest);
        }
        rennotia.Role_WarShip.Role_WarShip_Base roleWarShipBase = obj.roleWarShipBase;
        if (roleWarShipBase != null)
        {
            // WireType.String marks a length-delimited payload, which is how protobuf frames a
            // nested message as well as text.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested write so the writer can supply the
            // length prefix for the bytes WriteRole_WarShip_Base produces; each token must be
            // ended in the order it was started.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(roleWarShipBase, dest);
            WriteRole_WarShip_Base(roleWarShipBase, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Role_WarShip.Role_WarShip_Property roleWarShipProperty = obj.roleWarShipProperty;
        if (roleWarShipProperty != null)
        {
            // Same framing as field 5, using field 6 for the property block; a null
            // roleWarShipProperty writes nothing at all.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(roleWarShipProperty, dest);
            WriteRole_WarShip_Property(roleWarShipProperty, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Each list element becomes its own field-7 entry with its own header and length, not a
        // single packed block; a null list and an empty list both produce no output.
        global::System.Collections.Generic.List<rennotia.Item_Pack> roleWarShipEquipmentList = obj.roleWarShipEquipmentList;
        if (roleWarShipEquipmentList != null)
        {
            global::System.Collections.Generic.List<rennotia.Item_Pack> list = roleWarShipEquipmentList;
            foreach(rennotia.Item_Pack item in list)
            {
                // The header is written once per element, so three elements yield three separate
                // field-7 records in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteItem_Pack(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // The doctrine list follows the same per-element pattern as the equipment list, under
        // field number 8.
        global::System.Collections.Generic.List<rennotia.Item_Pack> roleWarShipDoctrineList = obj.roleWarShipDoctrineList;
        if (roleWarShipDoctrineList != null)
        {
            global::System.Collections.Generic.List<rennotia.Item_Pack> list = roleWarShipDoctrineList;
            foreach(rennotia.Item_Pack item in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteItem_Pack(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads a Role_WarShip, filling obj when it is given or a new instance when obj is null.
    /// Nested messages and lists are handed to the matching Read helpers inside sub-item frames.
    /// </summary>
    private static rennotia.Role_WarShip ReadRole_WarShip(rennotia.Role_WarShip obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    // Fields 1 and 4 are 64-bit values, so they are read with ReadInt64 to match
                    // the WriteInt64 calls used when writing.
                    obj.roleWarShipId = source.ReadInt64();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    obj.roleCurrentLife = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    obj.evolutionLevel = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    obj.generalListId = source.ReadInt64();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        // The existing roleWarShipBase, possibly null, is passed to
                        // ReadRole_WarShip_Base, so incoming data is written into that object
                        // rather than into a fresh copy when one is already present.
                        rennotia.Role_WarShip target = obj;
                        rennotia.Role_WarShip.Role_WarShip_Base roleWarShipBase = obj.roleWarShipBase;
                        // StartSubItem reads the length prefix and limits the reader to this
                        // nested message; EndSubItem then checks that the message was consumed and
                        // restores the outer limit.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var subItem = ReadRole_WarShip_Base(roleWarShipBase, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The result is assigned only when it is non-null, so a null result leaves
                        // the current value in place.
                        if (subItem != null) target.roleWarShipBase = subItem;
                    }
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        rennotia.Role_WarShip target = obj;
                        // Same pattern as field 5: an existing roleWarShipProperty is passed to
                        // ReadRole_WarShip_Property to be filled in place, and the returned object
                        // is stored on the target.
                        rennotia.Role_WarShip.Role_WarShip_Property roleWarShipProperty = obj.roleWarShipProperty;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var subItem = ReadRole_WarShip_Property(roleWarShipProperty, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (subItem != null) target.roleWarShipProperty = subItem;
                    }
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        global::System.Collections.Generic.List<rennotia.Item_Pack> roleWarShipEquipmentList = obj.roleWarShipEquipmentList;
                        if (roleWarShipEquipmentList == null) roleWarShipEquipmentList = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
                        // fieldNumber holds the header just read (7 here). The do/while keeps
                        // reading sub-items while TryReadFieldHeader finds the same number next,
                        // so a run of consecutive entries is handled in one pass; a different
                        // header is left for the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from default (null), so every entry produces its
                            // own Item_Pack instead of overwriting an earlier one.
                            var subItem = ReadItem_Pack(default(rennotia.Item_Pack), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Elements are added in the order they appear in the stream, matching
                            // the order in which the writer walks the list.
                            roleWarShipEquipmentList.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        // Same consecutive-run logic as the equipment case, keyed on field number
                        // 8.
                        global::System.Collections.Generic.List<rennotia.Item_Pack> roleWarShipDoctrineList = obj.roleWarShipDoctrineList;
                        if (roleWarShipDoctrineList == null) roleWarShipDoctrineList = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var subItem = ReadItem_Pack(default(rennotia.Item_Pack), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            roleWarShipDoctrineList.Add(subItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                // Unknown fields are skipped, but the object is still created first, so a message
                // made only of unknown fields returns a non-null Role_WarShip.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Sea_Port_Base as nine fields. The two strings are written only when non-null, and
    /// the integers and boolean are written every time.
    /// </summary>
    private static void WriteSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Base), obj.GetType());
        int countryId = obj.countryId;
        // countryId has no default check, so a value of 0 still takes up a header and a value
        // byte.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(countryId, dest);
        string seaName = obj.seaName;
        // The check is a reference test against null only, so an empty string is still written as
        // field 2 with length zero.
        if (!object.ReferenceEquals(seaName, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(seaName, dest);
        }
        string portName = obj.portName;
        if (!object.ReferenceEquals(portName, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(portName, dest);
        }
        int campId = obj.campId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(campId, dest);
        // The boolean is written even when false, as a zero value under field 5.
        bool campChange = obj.campChange;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(campChange, dest);
        // Fields 6 to 9 are written one after another with no default checks; the numbers here
        // must match the cases in ReadSea_Port_Base.
        int levelRequire = obj.levelRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelRequire, dest);
        int featRequire = obj.featRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(featRequire, dest);
        int taskRequire = obj.taskRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(taskRequire, dest);
        int campRequire = obj.campRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(campRequire, dest);
    }
    /// <summary>
    /// Reads a Sea_Port_Base by field number. It fills obj when one is supplied and creates a new
    /// instance on the first field otherwise.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.countryId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Base target = obj;
                        // The string is stored only when ReadString returns a non-null value; a
                        // zero-length string in the stream is stored as an empty string.
                        string value = source.ReadString();
                        if (value != null) target.seaName = value;
                    }
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Base target = obj;
                        string value = source.ReadString();
                        if (value != null) target.portName = value;
                    }
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.campId = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    // Field 5 is read back as a boolean, matching the WriteBoolean call used for
                    // campChange.
                    obj.campChange = source.ReadBoolean();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.levelRequire = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.featRequire = source.ReadInt32();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.taskRequire = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.campRequire = source.ReadInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Sea_Port_Flourish as seven fields with no default checks, so an instance with all
    /// zero values still writes seven headers and seven zero values.
    /// </summary>
    private static void WriteSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish), obj.GetType());
        long flourishValue = obj.flourishValue;
        // Six of the seven fields are 64-bit; only flourishLevel, field 2, is a 32-bit integer,
        // and the read side must use the same widths.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(flourishValue, dest);
        int flourishLevel = obj.flourishLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(flourishLevel, dest);
        long nextLevelFlourishValue = obj.nextLevelFlourishValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(nextLevelFlourishValue, dest);
        long alliesReputation = obj.alliesReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(alliesReputation, dest);
        long axisReputation = obj.axisReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(axisReputation, dest);
        long neutralReputation = obj.neutralReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(neutralReputation, dest);
        long flourishMoneyCount = obj.flourishMoneyCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(flourishMoneyCount, dest);
    }
    /// <summary>
    /// Reads a Sea_Port_Flourish field by field. ReadInt64 is used everywhere except field 2, which
    /// is read with ReadInt32.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.flourishValue = source.ReadInt64();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    // flourishLevel is the one 32-bit field in this message; an Int32 read of a
                    // value out of 32-bit range can fail.
                    obj.flourishLevel = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.nextLevelFlourishValue = source.ReadInt64();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.alliesReputation = source.ReadInt64();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.axisReputation = source.ReadInt64();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.neutralReputation = source.ReadInt64();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.flourishMoneyCount = source.ReadInt64();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Sea_Port_Flourish_Money: a 32-bit roleId, an optional name string and two 64-bit
    /// amounts.
    /// </summary>
    private static void WriteSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money), obj.GetType());
        int roleId = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(roleId, dest);
        string admiralName = obj.admiralName;
        // admiralName is skipped only when null; the other three fields are always written.
        if (!object.ReferenceEquals(admiralName, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(admiralName, dest);
        }
        long contribution = obj.contribution;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(contribution, dest);
        long flourishMoney = obj.flourishMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(flourishMoney, dest);
    }
    /// <summary>
    /// Reads a Sea_Port_Flourish_Money, filling the given instance or a new one. Unknown fields are
    /// skipped, and absent fields keep their current values.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    obj.roleId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money target = obj;
                        string value = source.ReadString();
                        // A null result leaves admiralName unchanged, so filling an existing
                        // instance keeps its old name.
                        if (value != null) target.admiralName = value;
                    }
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    obj.contribution = source.ReadInt64();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    obj.flourishMoney = source.ReadInt64();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Sea_Port_Change_Build in which every field is optional: each one is left out when
    /// it holds its skip value.
    /// </summary>
    private static void WriteSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Change_Build)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Change_Build), obj.GetType());
        bool isCreate = obj.isCreate;
        // isCreate is written only when true; false produces no field 1, and the reader then keeps
        // its current value.
        if (isCreate)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isCreate, dest);
        }
        int changeBuildId = obj.changeBuildId;
        // changeBuildId is left out only at -1. For example, -1 writes nothing, while 0 writes
        // field 2 with value 0.
        if (changeBuildId != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(changeBuildId, dest);
        }
        long changeBuildTime = obj.changeBuildTime;
        // changeBuildTime uses the same -1 rule with a 64-bit value, so an instance with isCreate
        // false and both values at -1 writes an empty message.
        if (changeBuildTime != (long)-1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(changeBuildTime, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
