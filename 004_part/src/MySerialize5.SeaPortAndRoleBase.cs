/*
 * Converts sea port records and player role records to and from the protocol buffer wire format,
 * one field at a time. Each Write method first checks that it holds the exact type. It then emits
 * fields in ascending field number, nesting child records as length-delimited sub-messages between
 * StartSubItem and EndSubItem, with the matching Write method filling in the bytes between. Each
 * Read method loops over field headers until the reader returns zero and dispatches on the field
 * number, calling the matching Read method for each child. Read methods merge into an instance
 * passed in, or create one on the first field and register it with NoteObject, and always return a
 * non-null object. The field numbers in each Write and Read pair are the wire contract, so a
 * change on one side without the other breaks every stream already produced.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize5 : TypeModel
{
    /// <summary>
    /// Writes up to seven fields: the id as a varint, each non-null child record as a
    /// length-delimited sub-message, and each list element as its own repeated field-4 or field-6
    /// entry rather than one packed block. A null list and an empty list both produce no bytes, so
    /// a reader cannot tell them apart.
    /// </summary>
    private static void WriteSea_Port(rennotia.Sea_Port instance, ProtoWriter dest)
    {
        // The comparison is exact, so a derived class is rejected before any byte is written; only
        // the base shape is encoded here, and any extra subclass data would otherwise be dropped.
        if (instance.GetType() != typeof(rennotia.Sea_Port)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port), instance.GetType());
        // seaId is written even when zero because there is no default check, so field 1 is always
        // present. With id 300 the bytes are the tag 0x08, which is field 1 shifted left three
        // with wire type 0, followed by the varint 0xAC 0x02.
        int num = instance.seaId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        rennotia.Sea_Port.Sea_Port_Base _seaPortBase = instance.seaPortBase;
        if (_seaPortBase != null)
        {
            // Wire type String means length-delimited, giving the tag 0x12, which is (2 << 3) | 2.
            // StartSubItem opens a length prefix that EndSubItem completes once WriteSea_Port_Base
            // has written the child, so each token must be ended on the same writer before the
            // next field starts.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(_seaPortBase, dest);
            WriteSea_Port_Base(_seaPortBase, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Sea_Port.Sea_Port_Flourish _seaPortFlourish = instance.seaPortFlourish;
        if (_seaPortFlourish != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(_seaPortFlourish, dest);
            WriteSea_Port_Flourish(_seaPortFlourish, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        // The list is read once into a local and walked in order; the reader appends entries in
        // the same order, so list order survives a round trip.
        List<rennotia.Sea_Port.Sea_Port_Flourish_Money> _seaPortFlourishMoneyList = instance.seaPortFlourishMoneyList;
        if (_seaPortFlourishMoneyList != null)
        {
            List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = _seaPortFlourishMoneyList;
            // Each element gets its own header and sub-item. A list of three entries therefore
            // writes tag 0x22, which is (4 << 3) | 2, three times, each followed by that entry's
            // length and bytes.
            foreach (rennotia.Sea_Port.Sea_Port_Flourish_Money item in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token3 = ProtoWriter.StartSubItem(item, dest);
                WriteSea_Port_Flourish_Money(item, dest);
                ProtoWriter.EndSubItem(token3, dest);
            }
        }
        rennotia.Sea_Port.Sea_Port_Change_Build _seaPortChangeBuild = instance.seaPortChangeBuild;
        if (_seaPortChangeBuild != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(_seaPortChangeBuild, dest);
            WriteSea_Port_Change_Build(_seaPortChangeBuild, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        // Winners use the same repeated layout under tag 0x32, which is (6 << 3) | 2, one
        // sub-message per element.
        List<rennotia.Sea_Port.Sea_Port_Winner> _seaPortWinnerList = instance.seaPortWinnerList;
        if (_seaPortWinnerList != null)
        {
            List<rennotia.Sea_Port.Sea_Port_Winner> list2 = _seaPortWinnerList;
            foreach (rennotia.Sea_Port.Sea_Port_Winner item2 in list2)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token5 = ProtoWriter.StartSubItem(item2, dest);
                WriteSea_Port_Winner(item2, dest);
                ProtoWriter.EndSubItem(token5, dest);
            }
        }
        // Field 7 comes last here, but the reader dispatches by number, so the order of these
        // blocks does not affect decoding as long as the numbers stay fixed.
        rennotia.Sea_Port.Role_Flourish_Money _roleFlourishMoney = instance.roleFlourishMoney;
        if (_roleFlourishMoney != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token6 = ProtoWriter.StartSubItem(_roleFlourishMoney, dest);
            WriteRole_Flourish_Money(_roleFlourishMoney, dest);
            ProtoWriter.EndSubItem(token6, dest);
        }
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero, which marks the end of the enclosing
    /// sub-item or of the input. Fields may arrive in any order and any number of times. Scalars
    /// keep the last value seen, child records are passed their existing object, and list fields
    /// append. The instance passed in is filled in place.
    /// </summary>
    private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Every case repeats this check because any field may be the first one in the
                    // stream. NoteObject must see the new object before its members are populated.
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj3 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // A repeated field 1 simply overwrites seaId, so if the stream holds 5 and
                    // then 9, the result holds 9.
                    instance.seaId = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    rennotia.Sea_Port obj5 = instance;
                    // The current child, possibly null, is passed to the nested read so that it
                    // can fill the existing object rather than always start fresh. StartSubItem
                    // limits that read to the child's length prefix, and EndSubItem restores the
                    // outer limit.
                    rennotia.Sea_Port.Sea_Port_Base _seaPortBase = instance.seaPortBase;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Base a4 = ReadSea_Port_Base(_seaPortBase, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The child is assigned only when the nested read returns non-null, so an
                    // existing reference is never cleared by this step.
                    if (a4 != null)
                    {
                        obj5.seaPortBase = a4;
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj2 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    rennotia.Sea_Port obj6 = instance;
                    // This uses the same fill-and-assign pattern as field 2: the existing record,
                    // if any, goes into ReadSea_Port_Flourish, and only a non-null result replaces
                    // it.
                    rennotia.Sea_Port.Sea_Port_Flourish _seaPortFlourish = instance.seaPortFlourish;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Flourish a5 = ReadSea_Port_Flourish(_seaPortFlourish, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (a5 != null)
                    {
                        obj6.seaPortFlourish = a5;
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj8 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    // Entries are appended to the list already on the instance, so reading into an
                    // object that holds items extends the list rather than replacing it.
                    List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = instance.seaPortFlourishMoneyList;
                    if (list == null)
                    {
                        list = new List<rennotia.Sea_Port.Sea_Port_Flourish_Money>();
                    }
                    // TryReadFieldHeader consumes the next header only while it carries this same
                    // field number, so a run of consecutive field-4 entries is read in one pass.
                    // If another field interleaves, the loop exits, and a later field-4 header
                    // re-enters this case and keeps appending.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<rennotia.Sea_Port.Sea_Port_Flourish_Money> obj4 = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read with null, so a new object is created for it
                        // instead of reusing the one before.
                        rennotia.Sea_Port.Sea_Port_Flourish_Money item = ReadSea_Port_Flourish_Money(null, source);
                        ProtoReader.EndSubItem(token, source);
                        obj4.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj9 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj9, source);
                        instance = obj9;
                    }
                    rennotia.Sea_Port obj10 = instance;
                    // The build-change record follows the fill-and-assign pattern as well; two
                    // occurrences of field 5 both go through the same existing object.
                    rennotia.Sea_Port.Sea_Port_Change_Build _seaPortChangeBuild = instance.seaPortChangeBuild;
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Change_Build a6 = ReadSea_Port_Change_Build(_seaPortChangeBuild, source);
                    ProtoReader.EndSubItem(token4, source);
                    if (a6 != null)
                    {
                        obj10.seaPortChangeBuild = a6;
                    }
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj11 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj11, source);
                        instance = obj11;
                    }
                    // Winners are gathered like the funds entries: the list already on the
                    // instance receives them, and each sub-item yields one new object in stream
                    // order.
                    List<rennotia.Sea_Port.Sea_Port_Winner> list2 = instance.seaPortWinnerList;
                    if (list2 == null)
                    {
                        list2 = new List<rennotia.Sea_Port.Sea_Port_Winner>();
                    }
                    // The field number is captured before the loop because TryReadFieldHeader
                    // compares against it on every pass.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        List<rennotia.Sea_Port.Sea_Port_Winner> obj7 = list2;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        rennotia.Sea_Port.Sea_Port_Winner item2 = ReadSea_Port_Winner(null, source);
                        ProtoReader.EndSubItem(token2, source);
                        obj7.Add(item2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port obj12 = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(obj12, source);
                        instance = obj12;
                    }
                    rennotia.Sea_Port obj13 = instance;
                    // The field-7 record, like the other single children, is passed its existing
                    // object and replaced only by a non-null result.
                    rennotia.Sea_Port.Role_Flourish_Money _roleFlourishMoney = instance.roleFlourishMoney;
                    SubItemToken token5 = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Role_Flourish_Money a7 = ReadRole_Flourish_Money(_roleFlourishMoney, source);
                    ProtoReader.EndSubItem(token5, source);
                    if (a7 != null)
                    {
                        obj13.roleFlourishMoney = a7;
                    }
                    continue;
                }
            }
            // Reached only for field numbers without a case, that is above 7. The object is still
            // created so that the caller gets a non-null result. SkipField then discards the field
            // using its wire type, so a stream carrying extra fields decodes without failing, but
            // the skipped data is not kept.
            if (instance == null)
            {
                rennotia.Sea_Port obj14 = new rennotia.Sea_Port();
                ProtoReader.NoteObject(obj14, source);
                instance = obj14;
            }
            source.SkipField();
        }
        // A message with no fields at all still yields a new, registered object rather than null,
        // so callers never need a null check on the result.
        if (instance == null)
        {
            rennotia.Sea_Port obj15 = new rennotia.Sea_Port();
            ProtoReader.NoteObject(obj15, source);
            instance = obj15;
        }
        return instance;
    }

    /// <summary>
    /// Writes the role identity record: three int32 varints, which are always written, and four
    /// strings, written only when non-null. The last string is also skipped when it is empty.
    /// </summary>
    private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), instance.GetType());
        // campId and countryId are written unconditionally, so a zero id still costs two bytes,
        // the tag and a 0x00 value.
        int num = instance.campId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.countryId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        // A null name writes nothing. An empty string writes tag 0x1A, which is (3 << 3) | 2,
        // followed by length zero, so for this field the reader can tell empty from missing.
        string admiralName = instance.admiralName;
        if (admiralName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(admiralName, dest);
        }
        string admiralAvatar = instance.admiralAvatar;
        if (admiralAvatar != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(admiralAvatar, dest);
        }
        // admiralGender goes out as a plain int32 varint. A negative value would take ten bytes,
        // because int32 values are sign-extended to 64 bits before varint encoding.
        int num3 = instance.admiralGender;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        // roleName follows the same null-only rule as the admiral strings, written as tag 0x32
        // plus a length and the UTF-8 bytes.
        string roleName = instance.roleName;
        if (roleName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(roleName, dest);
        }
        // cyUserId is the only field that also drops empty values. Null or empty ends the method
        // without writing field 7, so on reading, the field keeps whatever the target object
        // already held. Any field added after this one must be written before this early return,
        // or it would be lost whenever the id is empty.
        string cyUserId = instance.cyUserId;
        if (cyUserId == null || !(cyUserId != ""))
        {
            return;
        }
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        ProtoWriter.WriteString(cyUserId, dest);
    }

    /// <summary>
    /// Mirrors WritePlayer_Role_Base field for field, merging into the supplied instance or into
    /// one created when the first field arrives.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj3 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // The int cases overwrite directly, so a later occurrence of field 1 or 2 wins
                    // over an earlier one.
                    instance.campId = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.countryId = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj5 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    rennotia.Player_Role.Player_Role_Base obj6 = instance;
                    // The value is assigned only for a non-null result, so a name already on the
                    // instance is never replaced by null.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj6.admiralName = text;
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj2 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    rennotia.Player_Role.Player_Role_Base obj7 = instance;
                    string text2 = source.ReadString();
                    if (text2 != null)
                    {
                        obj7.admiralAvatar = text2;
                    }
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj4 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    // admiralGender is decoded as int32, the same type the writer used. A ten-byte
                    // negative varint therefore comes back as the original negative number.
                    instance.admiralGender = source.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj8 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    rennotia.Player_Role.Player_Role_Base obj9 = instance;
                    string text3 = source.ReadString();
                    if (text3 != null)
                    {
                        obj9.roleName = text3;
                    }
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj10 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj10, source);
                        instance = obj10;
                    }
                    rennotia.Player_Role.Player_Role_Base obj11 = instance;
                    // Because the writer omits an empty cyUserId, a role written with an empty id
                    // comes back holding whatever the new or supplied object already had in this
                    // field, not necessarily an empty string.
                    string text4 = source.ReadString();
                    if (text4 != null)
                    {
                        obj11.cyUserId = text4;
                    }
                    continue;
                }
            }
            // Field numbers above 7 are skipped after making sure an object exists, so the method
            // still returns non-null when only unknown fields arrive.
            if (instance == null)
            {
                rennotia.Player_Role.Player_Role_Base obj13 = new rennotia.Player_Role.Player_Role_Base();
                ProtoReader.NoteObject(obj13, source);
                instance = obj13;
            }
            source.SkipField();
        }
        // No fields at all still yields a new registered object with every member at its default.
        if (instance == null)
        {
            rennotia.Player_Role.Player_Role_Base obj12 = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(obj12, source);
            instance = obj12;
        }
        return instance;
    }

    /// <summary>
    /// Writes all 25 counters as int32 varints with no null or default checks, so every field is
    /// always present and the size grows with the values stored. Fields 1 to 15 use a one-byte tag.
    /// From field 16 on, the tag value (16 &lt;&lt; 3 = 128) no longer fits in seven bits and takes
    /// two bytes, for example 0x80 0x01 for field 16.
    /// </summary>
    private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth instance, ProtoWriter dest)
    {
        // Uses the same exact-type guard as the other writers; a subclass is rejected before any
        // counter is written.
        if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), instance.GetType());
        // roleIngot 0 still costs two bytes, tag 0x08 and value 0x00, because zeros are not
        // skipped.
        int num = instance.roleIngot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        int num2 = instance.roleMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.roleEnergy;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.roleMostEnergy;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        int num5 = instance.roleTechnology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
        // Values are written as they are; a negative changeValue is sign-extended, so it costs ten
        // bytes where a small positive value costs one.
        int num6 = instance.changeValue;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
        int num7 = instance.honour;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
        int num8 = instance.lovePoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num8, dest);
        int num9 = instance.incEnergy;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num9, dest);
        int num10 = instance.incLovepoint;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num10, dest);
        int num11 = instance.roleMostLovePoint;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num11, dest);
        int num12 = instance.rankScore;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num12, dest);
        int num13 = instance.HP;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num13, dest);
        int num14 = instance.MP;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num14, dest);
        int num15 = instance.roomCount;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num15, dest);
        // This is the first field needing a two-byte tag; values from here on cost one extra byte
        // each, even at zero.
        int num16 = instance.HPMax;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num16, dest);
        int num17 = instance.HPRecover;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num17, dest);
        int num18 = instance.MPMax;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num18, dest);
        int num19 = instance.MPRecover;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num19, dest);
        int num20 = instance.roleCoupon;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num20, dest);
        int num21 = instance.roleBoutiqueCoupon;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num21, dest);
        int num22 = instance.SP;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num22, dest);
        int num23 = instance.towerScore;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num23, dest);
        int num24 = instance.roleEssence;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num24, dest);
        // The last field, 25, has tag 200, which is (25 << 3) | 0, encoded as 0xC8 0x01 before the
        // value.
        int num25 = instance.peachHeart;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num25, dest);
    }

    /// <summary>
    /// Reads any subset of the 25 counters in any order. Counters not present in the stream keep
    /// the value already on the instance, so a partial record updates only the fields it carries.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj22 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj22, source);
                        instance = obj22;
                    }
                    // Each case takes the same two steps: create and register the object if none
                    // exists yet, then overwrite the matching counter with the decoded int32.
                    instance.roleIngot = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj15 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj15, source);
                        instance = obj15;
                    }
                    instance.roleMoney = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj4 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    instance.roleEnergy = source.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj2 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    instance.roleMostEnergy = source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj21 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj21, source);
                        instance = obj21;
                    }
                    instance.roleTechnology = source.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj13 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj13, source);
                        instance = obj13;
                    }
                    instance.changeValue = source.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj8 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    instance.honour = source.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj7 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    instance.lovePoint = source.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj11 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj11, source);
                        instance = obj11;
                    }
                    instance.incEnergy = source.ReadInt32();
                    continue;
                }
                case 10:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj10 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj10, source);
                        instance = obj10;
                    }
                    instance.incLovepoint = source.ReadInt32();
                    continue;
                }
                case 11:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj24 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj24, source);
                        instance = obj24;
                    }
                    instance.roleMostLovePoint = source.ReadInt32();
                    continue;
                }
                case 12:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj23 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj23, source);
                        instance = obj23;
                    }
                    instance.rankScore = source.ReadInt32();
                    continue;
                }
                case 13:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj20 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj20, source);
                        instance = obj20;
                    }
                    // Field 13 reads into the same-named member the writer used for field 13; the
                    // pairing of number and member must match the writer exactly.
                    instance.HP = source.ReadInt32();
                    continue;
                }
                case 14:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj19 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj19, source);
                        instance = obj19;
                    }
                    instance.MP = source.ReadInt32();
                    continue;
                }
                case 15:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj18 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj18, source);
                        instance = obj18;
                    }
                    instance.roomCount = source.ReadInt32();
                    continue;
                }
                case 16:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj17 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj17, source);
                        instance = obj17;
                    }
                    instance.HPMax = source.ReadInt32();
                    continue;
                }
                case 17:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj16 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj16, source);
                        instance = obj16;
                    }
                    instance.HPRecover = source.ReadInt32();
                    continue;
                }
                case 18:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj14 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj14, source);
                        instance = obj14;
                    }
                    instance.MPMax = source.ReadInt32();
                    continue;
                }
                case 19:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj12 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj12, source);
                        instance = obj12;
                    }
                    instance.MPRecover = source.ReadInt32();
                    continue;
                }
                case 20:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj9 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj9, source);
                        instance = obj9;
                    }
                    instance.roleCoupon = source.ReadInt32();
                    continue;
                }
                case 21:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj6 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj6, source);
                        instance = obj6;
                    }
                    instance.roleBoutiqueCoupon = source.ReadInt32();
                    continue;
                }
                case 22:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj5 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    instance.SP = source.ReadInt32();
                    continue;
                }
                case 23:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj3 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    instance.towerScore = source.ReadInt32();
                    continue;
                }
                case 24:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.roleEssence = source.ReadInt32();
                    continue;
                }
                case 25:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj25 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj25, source);
                        instance = obj25;
                    }
                    instance.peachHeart = source.ReadInt32();
                    continue;
                }
            }
            // Field numbers above 25 land here and are discarded by SkipField after the object is
            // ensured, so extra counters in a stream do not stop decoding.
            if (instance == null)
            {
                rennotia.Player_Role.Player_Role_Wealth obj26 = new rennotia.Player_Role.Player_Role_Wealth();
                ProtoReader.NoteObject(obj26, source);
                instance = obj26;
            }
            source.SkipField();
        }
        // An empty sub-message still returns a new object with every counter at its default.
        if (instance == null)
        {
            rennotia.Player_Role.Player_Role_Wealth obj27 = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(obj27, source);
            instance = obj27;
        }
        return instance;
    }

    /// <summary>
    /// Writes the level record as three always-present int32 varints, fields 1, 2 and 3 in
    /// ascending order, guarded by the same exact-type check as the other writers.
    /// </summary>
    private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), instance.GetType());
        // With generalDegree 10, the bytes are 0x08 0x0A; any value from 0 to 127 fits in one byte
        // after its tag.
        int num = instance.generalDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // generalExp uses tag 0x10, which is (2 << 3) | 0. A value of 300 would follow as 0xAC
        // 0x02, as in the seaId example.
        int num2 = instance.generalExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        // nextLevelExp is written even when zero, so a reader always receives all three fields
        // from this writer.
        int num3 = instance.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
    }
}
