#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MySerialize1 : global::ProtoBuf.Meta.TypeModel
{
    private static rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 or less at the end of the current sub-item or stream. That is
        // what ends this loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case creates the object lazily, before it assigns anything. This way
                    // obj exists as soon as the first field is read, and NoteObject registers it
                    // with the reader.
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
                // Field numbers jump from 8 to 41. Numbers 9 to 40 are not known here and fall to
                // the default branch, which skips them.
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
                default:
                    // Unknown fields are skipped rather than rejected. Data with newer field
                    // numbers still reads, but those values are dropped, and writing the object
                    // back loses them.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message, with no fields at all, still yields a new instance rather than null.
        // So callers that test the result for null still get an object.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip.Role_WarShip_Property(), source);
        return obj;
    }
    private static void WriteRole_WarShip(rennotia.Role_WarShip obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws instead of losing its extra
        // members without notice, since this writer knows only the fields listed here.
        if (obj.GetType() != typeof(rennotia.Role_WarShip)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip), obj.GetType());
        long grv = obj.roleWarShipId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv, dest);
        int grv1 = obj.roleCurrentLife;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv1, dest);
        int grv2 = obj.evolutionLevel;
        // evolutionLevel is left out when it is 0. Other members of this type, such as
        // roleCurrentLife, are always written even when they are 0.
        if (grv2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(grv2, dest);
        }
        long grv3 = obj.generalListId;
        // generalListId uses -1 as its default, not 0, so the field is left out only when the
        // value is -1. A reader that finds field 4 absent must leave the member at -1. Writing 0
        // here is not the default and puts field 4 on the wire.
        if (grv3 != (long)-1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(grv3, dest);
        }
        rennotia.Role_WarShip.Role_WarShip_Base grv4 = obj.roleWarShipBase;
        if (grv4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            // The sub-message is length-delimited under wire type String. StartSubItem and
            // EndSubItem must stay paired around the nested write so that its length prefix
            // matches the bytes written.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(grv4, dest);
            WriteRole_WarShip_Base(grv4, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Role_WarShip.Role_WarShip_Property grv5 = obj.roleWarShipProperty;
        if (grv5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(grv5, dest);
            WriteRole_WarShip_Property(grv5, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Collections.Generic.List<rennotia.Item_Pack> grv6 = obj.roleWarShipEquipmentList;
        if (grv6 != null)
        {
            global::System.Collections.Generic.List<rennotia.Item_Pack> list = grv6;
            // Each element gets its own field 7 header and length prefix, which is the unpacked
            // form that the reader's do/while loop expects. An empty list writes nothing at all,
            // so on reading it looks the same as a null list.
            foreach(rennotia.Item_Pack grv8 in list)
            {
                // A null element in the list is passed on to StartSubItem and WriteItem_Pack as it
                // is. Nothing here filters out null entries.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(grv8, dest);
                WriteItem_Pack(grv8, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.Collections.Generic.List<rennotia.Item_Pack> grv7 = obj.roleWarShipDoctrineList;
        if (grv7 != null)
        {
            global::System.Collections.Generic.List<rennotia.Item_Pack> list = grv7;
            foreach(rennotia.Item_Pack grv8 in list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(grv8, dest);
                WriteItem_Pack(grv8, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    private static rennotia.Role_WarShip ReadRole_WarShip(rennotia.Role_WarShip obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    // The id is read as int64 to match WriteInt64 in WriteRole_WarShip. Both sides
                    // must agree on the varint width.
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
                        rennotia.Role_WarShip grv0 = obj;
                        rennotia.Role_WarShip.Role_WarShip_Base grv1 = obj.roleWarShipBase;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var __normVal = ReadRole_WarShip_Base(grv1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result keeps the existing roleWarShipBase rather than clearing
                        // it. ReadRole_WarShip_Base receives the current value, so a second field
                        // 5 in the same message merges into the same object instead of replacing
                        // it.
                        if (__normVal != null) grv0.roleWarShipBase = __normVal;
                    }
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        rennotia.Role_WarShip grv2 = obj;
                        rennotia.Role_WarShip.Role_WarShip_Property grv3 = obj.roleWarShipProperty;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var __normVal = ReadRole_WarShip_Property(grv3, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The same merge rule applies here. A repeated field 6 updates the
                        // existing roleWarShipProperty in place, so fields missing from the later
                        // copy keep their earlier values.
                        if (__normVal != null) grv2.roleWarShipProperty = __normVal;
                    }
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        global::System.Collections.Generic.List<rennotia.Item_Pack> grv = obj.roleWarShipEquipmentList;
                        // The new list is built only as a local and is never stored back on obj.
                        // When roleWarShipEquipmentList starts out null, the items read below are
                        // added to a list that nothing else sees.
                        if (grv == null) grv = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
                        // Items of a repeated field may arrive one after another under the same
                        // field number. The loop keeps reading them while the next header matches
                        // and hands any other header back to the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from default, so every item is a fresh Item_Pack
                            // and existing list entries are never merged. Reading the same message
                            // twice into one object therefore appends the items twice.
                            var __normVal = ReadItem_Pack(default(rennotia.Item_Pack), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            grv.Add(__normVal);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    {
                        global::System.Collections.Generic.List<rennotia.Item_Pack> grv = obj.roleWarShipDoctrineList;
                        // As with field 7, a list that starts out null is replaced only by this
                        // local. Items read into it are not attached to roleWarShipDoctrineList.
                        if (grv == null) grv = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
                        // The field number is captured before the loop, because TryReadFieldHeader
                        // compares the next header against this number. Doctrine items cannot be
                        // grouped together with equipment items under field 7.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var __normVal = ReadItem_Pack(default(rennotia.Item_Pack), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            grv.Add(__normVal);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Role_WarShip(), source);
        return obj;
    }
    private static void WriteSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, global::ProtoBuf.ProtoWriter dest)
    {
        // An exact type match is required for the same reason as in the other writers. Subclasses
        // of Sea_Port_Base are rejected.
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Base), obj.GetType());
        int grv = obj.countryId;
        // countryId is always written, with no default check, so a value of 0 costs two bytes per
        // port. Changing this to a default-skip would change the bytes on the wire but not what is
        // read back.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv, dest);
        string grv0 = obj.seaName;
        // A null name is left out, but an empty string is still written as field 2 with length 0.
        // So on reading, null and "" stay distinct.
        if (!object.ReferenceEquals(grv0, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(grv0, dest);
        }
        string grv1 = obj.portName;
        if (!object.ReferenceEquals(grv1, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(grv1, dest);
        }
        int grv2 = obj.campId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv2, dest);
        bool grv3 = obj.campChange;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // campChange is always written, even when false, unlike isCreate in Sea_Port_Change_Build.
        global::ProtoBuf.ProtoWriter.WriteBoolean(grv3, dest);
        int grv4 = obj.levelRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv4, dest);
        int grv5 = obj.featRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv5, dest);
        int grv6 = obj.taskRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv6, dest);
        int grv7 = obj.campRequire;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv7, dest);
    }
    private static rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.countryId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Base grv0 = obj;
                        string grv1 = source.ReadString();
                        // ReadString is not expected to return null. The check keeps an existing
                        // seaName when it does.
                        if (grv1 != null) grv0.seaName = grv1;
                    }
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Base grv2 = obj;
                        string grv3 = source.ReadString();
                        if (grv3 != null) grv2.portName = grv3;
                    }
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
                    obj.campId = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Base(), source);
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
    private static void WriteSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish), obj.GetType());
        long grv = obj.flourishValue;
        // Every member of Sea_Port_Flourish is written on each call, 0 included, so none of them
        // rely on a default value when read back.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Negative int64 values are written as a 10-byte varint. For example, -1 takes 10 bytes,
        // while 300 takes 2.
        global::ProtoBuf.ProtoWriter.WriteInt64(grv, dest);
        int grv0 = obj.flourishLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv0, dest);
        long grv1 = obj.nextLevelFlourishValue;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv1, dest);
        long grv2 = obj.alliesReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv2, dest);
        long grv3 = obj.axisReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv3, dest);
        long grv4 = obj.neutralReputation;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv4, dest);
        long grv5 = obj.flourishMoneyCount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv5, dest);
    }
    private static rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
                    obj.flourishValue = source.ReadInt64();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish(), source);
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
    private static void WriteSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money), obj.GetType());
        int grv = obj.roleId;
        // roleId is an int32 here. A negative id still takes 10 bytes on the wire, because
        // WriteInt32 sign-extends negative values to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(grv, dest);
        string grv0 = obj.admiralName;
        if (!object.ReferenceEquals(grv0, null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(grv0, dest);
        }
        long grv1 = obj.contribution;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv1, dest);
        long grv2 = obj.flourishMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(grv2, dest);
    }
    private static rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    obj.roleId = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Sea_Port_Flourish_Money(), source);
                    {
                        rennotia.Sea_Port.Sea_Port_Flourish_Money grv0 = obj;
                        string grv1 = source.ReadString();
                        if (grv1 != null) grv0.admiralName = grv1;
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
    private static void WriteSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Change_Build)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Change_Build), obj.GetType());
        bool grv = obj.isCreate;
        // isCreate is written only when true, so false is the default and takes no bytes on the
        // wire.
        if (grv)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(grv, dest);
        }
        int grv0 = obj.changeBuildId;
        // changeBuildId also uses -1 as its default. A build id of 0 is still written, and only -1
        // is left out.
        if (grv0 != -1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(grv0, dest);
        }
        long grv1 = obj.changeBuildTime;
        // changeBuildTime is left out only when it is -1, so a time of 0 still costs a header and
        // one byte.
        if (grv1 != (long)-1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(grv1, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
