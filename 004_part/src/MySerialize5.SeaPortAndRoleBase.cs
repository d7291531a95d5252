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
        int seaId = instance.seaId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(seaId, dest);
        rennotia.Sea_Port.Sea_Port_Base seaPortBase = instance.seaPortBase;
        if (seaPortBase != null)
        {
            // Wire type String means length-delimited, giving the tag 0x12, which is (2 << 3) | 2.
            // StartSubItem opens a length prefix that EndSubItem completes once WriteSea_Port_Base
            // has written the child, so each token must be ended on the same writer before the
            // next field starts.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken seaPortBaseToken = ProtoWriter.StartSubItem(seaPortBase, dest);
            WriteSea_Port_Base(seaPortBase, dest);
            ProtoWriter.EndSubItem(seaPortBaseToken, dest);
        }
        rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = instance.seaPortFlourish;
        if (seaPortFlourish != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken seaPortFlourishToken = ProtoWriter.StartSubItem(seaPortFlourish, dest);
            WriteSea_Port_Flourish(seaPortFlourish, dest);
            ProtoWriter.EndSubItem(seaPortFlourishToken, dest);
        }
        // The list is read once into a local and walked in order; the reader appends entries in
        // the same order, so list order survives a round trip.
        List<rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList = instance.seaPortFlourishMoneyList;
        if (seaPortFlourishMoneyList != null)
        {
            List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = seaPortFlourishMoneyList;
            // Each element gets its own header and sub-item. A list of three entries therefore
            // writes tag 0x22, which is (4 << 3) | 2, three times, each followed by that entry's
            // length and bytes.
            foreach (rennotia.Sea_Port.Sea_Port_Flourish_Money seaPortFlourishMoney in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken seaPortFlourishMoneyToken = ProtoWriter.StartSubItem(seaPortFlourishMoney, dest);
                WriteSea_Port_Flourish_Money(seaPortFlourishMoney, dest);
                ProtoWriter.EndSubItem(seaPortFlourishMoneyToken, dest);
            }
        }
        rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = instance.seaPortChangeBuild;
        if (seaPortChangeBuild != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken seaPortChangeBuildToken = ProtoWriter.StartSubItem(seaPortChangeBuild, dest);
            WriteSea_Port_Change_Build(seaPortChangeBuild, dest);
            ProtoWriter.EndSubItem(seaPortChangeBuildToken, dest);
        }
        // Winners use the same repeated layout under tag 0x32, which is (6 << 3) | 2, one
        // sub-message per element.
        List<rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList = instance.seaPortWinnerList;
        if (seaPortWinnerList != null)
        {
            List<rennotia.Sea_Port.Sea_Port_Winner> list2 = seaPortWinnerList;
            foreach (rennotia.Sea_Port.Sea_Port_Winner seaPortWinner in list2)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken seaPortWinnerToken = ProtoWriter.StartSubItem(seaPortWinner, dest);
                WriteSea_Port_Winner(seaPortWinner, dest);
                ProtoWriter.EndSubItem(seaPortWinnerToken, dest);
            }
        }
        // Field 7 comes last here, but the reader dispatches by number, so the order of these
        // blocks does not affect decoding as long as the numbers stay fixed.
        rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = instance.roleFlourishMoney;
        if (roleFlourishMoney != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken roleFlourishMoneyToken = ProtoWriter.StartSubItem(roleFlourishMoney, dest);
            WriteRole_Flourish_Money(roleFlourishMoney, dest);
            ProtoWriter.EndSubItem(roleFlourishMoneyToken, dest);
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
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Every case repeats this check because any field may be the first one in the
                    // stream. NoteObject must see the new object before its members are populated.
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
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
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Sea_Port target = instance;
                    // The current child, possibly null, is passed to the nested read so that it
                    // can fill the existing object rather than always start fresh. StartSubItem
                    // limits that read to the child's length prefix, and EndSubItem restores the
                    // outer limit.
                    rennotia.Sea_Port.Sea_Port_Base existingSeaPortBase = instance.seaPortBase;
                    SubItemToken seaPortBaseToken = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Base seaPortBase = ReadSea_Port_Base(existingSeaPortBase, source);
                    ProtoReader.EndSubItem(seaPortBaseToken, source);
                    // The child is assigned only when the nested read returns non-null, so an
                    // existing reference is never cleared by this step.
                    if (seaPortBase != null)
                    {
                        target.seaPortBase = seaPortBase;
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Sea_Port target = instance;
                    // This uses the same fill-and-assign pattern as field 2: the existing record,
                    // if any, goes into ReadSea_Port_Flourish, and only a non-null result replaces
                    // it.
                    rennotia.Sea_Port.Sea_Port_Flourish existingSeaPortFlourish = instance.seaPortFlourish;
                    SubItemToken seaPortFlourishToken = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = ReadSea_Port_Flourish(existingSeaPortFlourish, source);
                    ProtoReader.EndSubItem(seaPortFlourishToken, source);
                    if (seaPortFlourish != null)
                    {
                        target.seaPortFlourish = seaPortFlourish;
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Entries are appended to the list already on the instance, so reading into an
                    // object that holds items extends the list rather than replacing it.
                    List<rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList = instance.seaPortFlourishMoneyList;
                    if (seaPortFlourishMoneyList == null)
                    {
                        seaPortFlourishMoneyList = new List<rennotia.Sea_Port.Sea_Port_Flourish_Money>();
                    }
                    // TryReadFieldHeader consumes the next header only while it carries this same
                    // field number, so a run of consecutive field-4 entries is read in one pass.
                    // If another field interleaves, the loop exits, and a later field-4 header
                    // re-enters this case and keeps appending.
                    int repeatedFieldNumber = source.FieldNumber;
                    do
                    {
                        List<rennotia.Sea_Port.Sea_Port_Flourish_Money> targetList = seaPortFlourishMoneyList;
                        SubItemToken seaPortFlourishMoneyToken = ProtoReader.StartSubItem(source);
                        // Each element is read with null, so a new object is created for it
                        // instead of reusing the one before.
                        rennotia.Sea_Port.Sea_Port_Flourish_Money seaPortFlourishMoney = ReadSea_Port_Flourish_Money(null, source);
                        ProtoReader.EndSubItem(seaPortFlourishMoneyToken, source);
                        targetList.Add(seaPortFlourishMoney);
                    }
                    while (source.TryReadFieldHeader(repeatedFieldNumber));
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Sea_Port target = instance;
                    // The build-change record follows the fill-and-assign pattern as well; two
                    // occurrences of field 5 both go through the same existing object.
                    rennotia.Sea_Port.Sea_Port_Change_Build existingSeaPortChangeBuild = instance.seaPortChangeBuild;
                    SubItemToken seaPortChangeBuildToken = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = ReadSea_Port_Change_Build(existingSeaPortChangeBuild, source);
                    ProtoReader.EndSubItem(seaPortChangeBuildToken, source);
                    if (seaPortChangeBuild != null)
                    {
                        target.seaPortChangeBuild = seaPortChangeBuild;
                    }
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Winners are gathered like the funds entries: the list already on the
                    // instance receives them, and each sub-item yields one new object in stream
                    // order.
                    List<rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList = instance.seaPortWinnerList;
                    if (seaPortWinnerList == null)
                    {
                        seaPortWinnerList = new List<rennotia.Sea_Port.Sea_Port_Winner>();
                    }
                    // The field number is captured before the loop because TryReadFieldHeader
                    // compares against it on every pass.
                    int repeatedFieldNumber = source.FieldNumber;
                    do
                    {
                        List<rennotia.Sea_Port.Sea_Port_Winner> targetList = seaPortWinnerList;
                        SubItemToken seaPortWinnerToken = ProtoReader.StartSubItem(source);
                        rennotia.Sea_Port.Sea_Port_Winner seaPortWinner = ReadSea_Port_Winner(null, source);
                        ProtoReader.EndSubItem(seaPortWinnerToken, source);
                        targetList.Add(seaPortWinner);
                    }
                    while (source.TryReadFieldHeader(repeatedFieldNumber));
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Sea_Port created = new rennotia.Sea_Port();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Sea_Port target = instance;
                    // The field-7 record, like the other single children, is passed its existing
                    // object and replaced only by a non-null result.
                    rennotia.Sea_Port.Role_Flourish_Money existingRoleFlourishMoney = instance.roleFlourishMoney;
                    SubItemToken roleFlourishMoneyToken = ProtoReader.StartSubItem(source);
                    rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = ReadRole_Flourish_Money(existingRoleFlourishMoney, source);
                    ProtoReader.EndSubItem(roleFlourishMoneyToken, source);
                    if (roleFlourishMoney != null)
                    {
                        target.roleFlourishMoney = roleFlourishMoney;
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
                rennotia.Sea_Port created = new rennotia.Sea_Port();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.SkipField();
        }
        // A message with no fields at all still yields a new, registered object rather than null,
        // so callers never need a null check on the result.
        if (instance == null)
        {
            rennotia.Sea_Port created = new rennotia.Sea_Port();
            ProtoReader.NoteObject(created, source);
            instance = created;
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
        int campId = instance.campId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(campId, dest);
        int countryId = instance.countryId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(countryId, dest);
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
        int admiralGender = instance.admiralGender;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(admiralGender, dest);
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
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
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
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.countryId = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Player_Role.Player_Role_Base target = instance;
                    // The value is assigned only for a non-null result, so a name already on the
                    // instance is never replaced by null.
                    string admiralName = source.ReadString();
                    if (admiralName != null)
                    {
                        target.admiralName = admiralName;
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Player_Role.Player_Role_Base target = instance;
                    string admiralAvatar = source.ReadString();
                    if (admiralAvatar != null)
                    {
                        target.admiralAvatar = admiralAvatar;
                    }
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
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
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Player_Role.Player_Role_Base target = instance;
                    string roleName = source.ReadString();
                    if (roleName != null)
                    {
                        target.roleName = roleName;
                    }
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    rennotia.Player_Role.Player_Role_Base target = instance;
                    // Because the writer omits an empty cyUserId, a role written with an empty id
                    // comes back holding whatever the new or supplied object already had in this
                    // field, not necessarily an empty string.
                    string cyUserId = source.ReadString();
                    if (cyUserId != null)
                    {
                        target.cyUserId = cyUserId;
                    }
                    continue;
                }
            }
            // Field numbers above 7 are skipped after making sure an object exists, so the method
            // still returns non-null when only unknown fields arrive.
            if (instance == null)
            {
                rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.SkipField();
        }
        // No fields at all still yields a new registered object with every member at its default.
        if (instance == null)
        {
            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(created, source);
            instance = created;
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
        int roleIngot = instance.roleIngot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleIngot, dest);
        int roleMoney = instance.roleMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleMoney, dest);
        int roleEnergy = instance.roleEnergy;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleEnergy, dest);
        int roleMostEnergy = instance.roleMostEnergy;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleMostEnergy, dest);
        int roleTechnology = instance.roleTechnology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleTechnology, dest);
        // Values are written as they are; a negative changeValue is sign-extended, so it costs ten
        // bytes where a small positive value costs one.
        int changeValue = instance.changeValue;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(changeValue, dest);
        int honour = instance.honour;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(honour, dest);
        int lovePoint = instance.lovePoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lovePoint, dest);
        int incEnergy = instance.incEnergy;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(incEnergy, dest);
        int incLovepoint = instance.incLovepoint;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(incLovepoint, dest);
        int roleMostLovePoint = instance.roleMostLovePoint;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleMostLovePoint, dest);
        int rankScore = instance.rankScore;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rankScore, dest);
        int hp = instance.HP;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hp, dest);
        int mp = instance.MP;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
        ProtoWriter.WriteInt32(mp, dest);
        int roomCount = instance.roomCount;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roomCount, dest);
        // This is the first field needing a two-byte tag; values from here on cost one extra byte
        // each, even at zero.
        int hpMax = instance.HPMax;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hpMax, dest);
        int hpRecover = instance.HPRecover;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
        ProtoWriter.WriteInt32(hpRecover, dest);
        int mpMax = instance.MPMax;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
        ProtoWriter.WriteInt32(mpMax, dest);
        int mpRecover = instance.MPRecover;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
        ProtoWriter.WriteInt32(mpRecover, dest);
        int roleCoupon = instance.roleCoupon;
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleCoupon, dest);
        int roleBoutiqueCoupon = instance.roleBoutiqueCoupon;
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleBoutiqueCoupon, dest);
        int sp = instance.SP;
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
        ProtoWriter.WriteInt32(sp, dest);
        int towerScore = instance.towerScore;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
        ProtoWriter.WriteInt32(towerScore, dest);
        int roleEssence = instance.roleEssence;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleEssence, dest);
        // The last field, 25, has tag 200, which is (25 << 3) | 0, encoded as 0xC8 0x01 before the
        // value.
        int peachHeart = instance.peachHeart;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
        ProtoWriter.WriteInt32(peachHeart, dest);
    }

    /// <summary>
    /// Reads any subset of the 25 counters in any order. Counters not present in the stream keep
    /// the value already on the instance, so a partial record updates only the fields it carries.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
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
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleMoney = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleEnergy = source.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleMostEnergy = source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleTechnology = source.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.changeValue = source.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.honour = source.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.lovePoint = source.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.incEnergy = source.ReadInt32();
                    continue;
                }
                case 10:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.incLovepoint = source.ReadInt32();
                    continue;
                }
                case 11:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleMostLovePoint = source.ReadInt32();
                    continue;
                }
                case 12:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.rankScore = source.ReadInt32();
                    continue;
                }
                case 13:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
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
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.MP = source.ReadInt32();
                    continue;
                }
                case 15:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roomCount = source.ReadInt32();
                    continue;
                }
                case 16:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.HPMax = source.ReadInt32();
                    continue;
                }
                case 17:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.HPRecover = source.ReadInt32();
                    continue;
                }
                case 18:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.MPMax = source.ReadInt32();
                    continue;
                }
                case 19:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.MPRecover = source.ReadInt32();
                    continue;
                }
                case 20:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleCoupon = source.ReadInt32();
                    continue;
                }
                case 21:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleBoutiqueCoupon = source.ReadInt32();
                    continue;
                }
                case 22:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.SP = source.ReadInt32();
                    continue;
                }
                case 23:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.towerScore = source.ReadInt32();
                    continue;
                }
                case 24:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleEssence = source.ReadInt32();
                    continue;
                }
                case 25:
                {
                    if (instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.peachHeart = source.ReadInt32();
                    continue;
                }
            }
            // Field numbers above 25 land here and are discarded by SkipField after the object is
            // ensured, so extra counters in a stream do not stop decoding.
            if (instance == null)
            {
                rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.SkipField();
        }
        // An empty sub-message still returns a new object with every counter at its default.
        if (instance == null)
        {
            rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(created, source);
            instance = created;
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
        int generalDegree = instance.generalDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(generalDegree, dest);
        // generalExp uses tag 0x10, which is (2 << 3) | 0. A value of 300 would follow as 0xAC
        // 0x02, as in the seaId example.
        int generalExp = instance.generalExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(generalExp, dest);
        // nextLevelExp is written even when zero, so a reader always receives all three fields
        // from this writer.
        int nextLevelExp = instance.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(nextLevelExp, dest);
    }
}
