/*
 * Converts five game message types to and from the protobuf binary format by calling protobuf-net
 * reader and writer primitives directly, with no reflection. Each Read method loops over field
 * headers until the reader reports the end of the current message. It creates the target object on
 * the first header, registers it with the reader, copies each known field into it and skips any
 * unknown field. Each Write method first rejects subclasses, then emits fields in ascending tag
 * order. Some fields are always written, and others only when they differ from zero, false or
 * empty. All members are static and share no state. The only cross-call is ReadCompany_Info, which
 * hands each nested department entry to ReadDepartment_Info.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize10 : TypeModel
{
    /// <summary>
    /// Builds or merges a Company_Info from the reader. When a non-null instance is passed, each
    /// field read overwrites the matching member and members absent from the stream keep their
    /// current values. If a tag appears twice, the later value wins.
    /// </summary>
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info instance, ProtoReader source)
    {
        int tag;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, which ends the loop. Any positive value is the field number, and the reader
        // keeps its wire type for the read that follows.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    // The object is created lazily on the first field of any kind, so a caller
                    // that passes null still gets a fresh instance without an extra allocation
                    // branch before the loop. NoteObject registers it with the reader as soon as
                    // it exists.
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    // Field 1 is read as a 64-bit varint, so ids above the Int32 range survive the
                    // round trip.
                    instance.companyId = source.ReadInt64();
                    continue;

                case 2:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    // Start from the current name so that a null result from ReadString leaves the
                    // existing value in place instead of clearing it.
                    string companyName = instance.companyName;
                    var readCompanyName = source.ReadString();
                    if (readCompanyName != null)
                    {
                        companyName = readCompanyName;
                    }
                    instance.companyName = companyName;
                    continue;

                case 3:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.companyRank = source.ReadInt32();
                    continue;

                case 4:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.companyExp = source.ReadInt32();
                    continue;

                case 5:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.staffNum = source.ReadInt32();
                    continue;

                case 6:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.capitalNum = source.ReadInt32();
                    continue;

                case 7:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.chairmanId = source.ReadInt64();
                    continue;

                case 8:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    string chairmanName = instance.chairmanName;
                    var readChairmanName = source.ReadString();
                    if (readChairmanName != null)
                    {
                        chairmanName = readChairmanName;
                    }
                    instance.chairmanName = chairmanName;
                    continue;

                case 9:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    string notice = instance.notice;
                    var readNotice = source.ReadString();
                    if (readNotice != null)
                    {
                        notice = readNotice;
                    }
                    instance.notice = notice;
                    continue;

                case 10:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    // An existing departmentInfo list on a passed-in instance is reused, so its
                    // entries are kept and newly read departments come after them.
                    var departmentInfo = instance.departmentInfo;
                    if (departmentInfo == null)
                    {
                        departmentInfo = new List<rennotia.Department_Info>();
                    }
                    // The field number is captured so that TryReadFieldHeader keeps consuming
                    // back-to-back tag-10 entries in one pass. When the next header carries a
                    // different tag, it stays unread and the outer while loop picks it up.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token;
                        List<rennotia.Department_Info> list = departmentInfo;
                        // Each department is a length-prefixed sub-message. StartSubItem limits
                        // the reader to those bytes, so ReadDepartment_Info sees an end-of-message
                        // header when they run out. EndSubItem then checks that they were fully
                        // consumed and restores the outer limit. Passing null makes every entry a
                        // new object.
                        token = ProtoReader.StartSubItem(source);
                        rennotia.Department_Info department = ReadDepartment_Info(null, source);
                        ProtoReader.EndSubItem(token, source);
                        // The department is added only after EndSubItem succeeds, so a malformed
                        // entry throws before anything partial reaches the list.
                        list.Add(department);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;

                case 11:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.isAllowJoin = source.ReadBoolean();
                    continue;

                case 12:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
                    instance.ranking = source.ReadInt32();
                    continue;

            }
            // Tags not handled in the switch fall through to here. The instance is still created,
            // and SkipField discards the value according to its wire type, so a message carrying
            // extra fields still parses.
            if ((object)instance == null)
            { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
            source.SkipField();
        }
        // A message with no fields at all, which is zero bytes inside its sub-item, still yields a
        // default-constructed object rather than null.
        if ((object)instance == null)
        { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
        return instance;
    }

    /// <summary>
    /// Writes Shop_Goods with a fixed layout: fields 1 to 11 and 21 are always written, even when
    /// zero or false, and fields 12 to 14 only when non-default. Tags 15 to 20 are never written,
    /// and the reader does not recognise them either.
    /// </summary>
    private static void WriteShop_Goods(rennotia.Shop_Goods obj, ProtoWriter dest)
    {
        // The exact-type check makes a derived object fail loudly instead of silently losing its
        // extra members, because only Shop_Goods fields are emitted below.
        if (((object)obj).GetType() != typeof(rennotia.Shop_Goods))
        { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Goods), ((object)obj).GetType()); }
        int goodsId = obj.goodsId;
        // The header is (field << 3) | wire type, sent as a varint. For field 1 with Varint that
        // is 0x08, so a goodsId of 300 is written as 0x08 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(goodsId, dest);
        int currencyType = obj.currencyType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(currencyType, dest);
        int price = obj.price;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(price, dest);
        int priceDiscount = obj.priceDiscount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(priceDiscount, dest);
        int discount = obj.discount;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        // Negative int32 values are sign-extended to 64 bits before varint encoding, so a discount
        // of -1 costs ten bytes on the wire.
        ProtoWriter.WriteInt32(discount, dest);
        bool isNew = obj.isNew;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        // Booleans go out as a varint 0 or 1. Because fields 6, 7 and 11 are unconditional, false
        // still takes two bytes each.
        ProtoWriter.WriteBoolean(isNew, dest);
        bool isGirlHave = obj.isGirlHave;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isGirlHave, dest);
        int limitCount = obj.limitCount;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(limitCount, dest);
        int haveBuyCount = obj.haveBuyCount;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(haveBuyCount, dest);
        float skillPercent = obj.skillPercent;
        // skillPercent uses Fixed32, which is always four bytes of an IEEE single. This matches
        // ReadSingle for tag 10 in ReadShop_Goods, and a reader expecting Varint here would
        // misparse the rest of the message.
        ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(skillPercent, dest);
        bool isDream = obj.isDream;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isDream, dest);
        var goodRegId = obj.goodRegId;
        // goodRegId is left out entirely when null or empty, so a reader keeps whatever value the
        // constructor gave, and null and empty cannot be told apart after a round trip.
        if (goodRegId != null)
        {
            if (!(goodRegId == "")) {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(goodRegId, dest);
            }
        }

        int currencyTypeTwo = obj.currencyTypeTwo;
        // The second currency and price are emitted only when non-zero. For example, priceTwo 0
        // adds no bytes, while priceTwo 150 adds header 0x70 followed by 0x96 0x01.
        if (currencyTypeTwo != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(currencyTypeTwo, dest);
        }

        int priceTwo = obj.priceTwo;
        if (priceTwo != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(priceTwo, dest);
        }

        int itemId = obj.itemId;
        // Field 21 has header value (21 << 3) | 0 = 168, which is above 127 and therefore takes
        // two bytes, 0xA8 0x01.
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemId, dest);
    }

    /// <summary>
    /// Mirrors WriteShop_Goods tag for tag, including the gap between 14 and 21. A field missing
    /// from the stream keeps the value already on the passed instance or the constructor default.
    /// </summary>
    private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods instance, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.goodsId = source.ReadInt32();
                    continue;

                case 2:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.currencyType = source.ReadInt32();
                    continue;

                case 3:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.price = source.ReadInt32();
                    continue;

                case 4:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.priceDiscount = source.ReadInt32();
                    continue;

                case 5:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.discount = source.ReadInt32();
                    continue;

                case 6:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.isNew = source.ReadBoolean();
                    continue;

                case 7:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.isGirlHave = source.ReadBoolean();
                    continue;

                case 8:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.limitCount = source.ReadInt32();
                    continue;

                case 9:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.haveBuyCount = source.ReadInt32();
                    continue;

                case 10:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    // ReadSingle consumes the four Fixed32 bytes written for tag 10 and returns
                    // them as a float unchanged.
                    instance.skillPercent = source.ReadSingle();
                    continue;

                case 11:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.isDream = source.ReadBoolean();
                    continue;

                case 12:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    // As with the other strings, a null read keeps the current goodRegId rather
                    // than overwriting it with null.
                    string goodRegId = instance.goodRegId;
                    var readGoodRegId = source.ReadString();
                    if (readGoodRegId != null)
                    {
                        goodRegId = readGoodRegId;
                    }
                    instance.goodRegId = goodRegId;
                    continue;

                case 13:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.currencyTypeTwo = source.ReadInt32();
                    continue;

                case 14:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    instance.priceTwo = source.ReadInt32();
                    continue;

                case 21:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
                    // Tag 21 is the only field above 14 recognised here, and any other higher tag
                    // drops through to SkipField.
                    instance.itemId = source.ReadInt32();
                    continue;

            }
            if ((object)instance == null)
            { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
            // An unrecognised field is discarded by wire type, so messages carrying fields this
            // reader does not know about still load.
            source.SkipField();
        }
        if ((object)instance == null)
        { ProtoReader.NoteObject(instance = new rennotia.Shop_Goods(), source); }
        return instance;
    }

    /// <summary>
    /// Every scalar field of Subject_RewardExtra is written only when non-zero or non-empty, so an
    /// all-default object produces no bytes at all.
    /// </summary>
    private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.Subject_RewardExtra))
        { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), ((object)obj).GetType()); }
        int extraRewardId = obj.extraRewardId;
        if (extraRewardId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(extraRewardId, dest);
        }

        int extraRewardType = obj.extraRewardType;
        if (extraRewardType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(extraRewardType, dest);
        }

        long girlId = obj.girlId;
        if (girlId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // girlId is a 64-bit varint, and a negative value takes ten bytes just as a negative
            // int32 does.
            ProtoWriter.WriteInt64(girlId, dest);
        }

        int rewardType = obj.rewardType;
        if (rewardType != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardType, dest);
        }

        var rewardParam = obj.rewardParam;
        if (rewardParam != null)
        {
            // rewardParam follows the same rule as goodRegId: null and empty both mean nothing is
            // written.
            if (!(rewardParam == "")) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(rewardParam, dest);
            }
        }

        // drawSkill is written unpacked, with one tag-6 header before each element. For example,
        // [3, 7] becomes 0x30 0x03 0x30 0x07. A null or empty list writes nothing.
        var drawSkill = obj.drawSkill;
        if (drawSkill != null)
        {
            foreach (int skill in drawSkill)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(skill, dest);
            }
        }
    }

    /// <summary>
    /// Reads Subject_RewardExtra and accepts drawSkill in both the unpacked form produced by
    /// WriteSubject_RewardExtra and the packed form, in any mix, adding every element in stream
    /// order.
    /// </summary>
    private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra instance, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    instance.extraRewardId = source.ReadInt32();
                    continue;

                case 2:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    instance.extraRewardType = source.ReadInt32();
                    continue;

                case 3:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    instance.girlId = source.ReadInt64();
                    continue;

                case 4:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    instance.rewardType = source.ReadInt32();
                    continue;

                case 5:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    string rewardParam = instance.rewardParam;
                    var readRewardParam = source.ReadString();
                    if (readRewardParam != null)
                    {
                        rewardParam = readRewardParam;
                    }
                    instance.rewardParam = rewardParam;
                    continue;

                case 6:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
                    // An existing drawSkill list on a passed-in instance is reused, so its
                    // elements stay ahead of the ones read here.
                    var drawSkill = instance.drawSkill;
                    if (drawSkill == null)
                    {
                        drawSkill = new List<int>();
                    }
                    // The wire type of the current header tells the two encodings apart. Varint
                    // means one integer per header, and String means a length-prefixed block
                    // holding many varints back to back.
                    if (source.WireType != WireType.String)
                    {
                        // Unpacked path: consecutive tag-6 headers are consumed in one go. The
                        // first non-matching header is left for the outer loop, and continue skips
                        // the packed code below.
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            drawSkill.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(repeatedField));

                        continue;
                    }
                    SubItemToken token;
                    // Packed path: HasSubValue stays true while bytes remain inside the block. For
                    // example, block 0x02 0x03 0x07 yields 3 and then 7, and an empty block adds
                    // nothing.
                    token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        drawSkill.Add(source.ReadInt32());
                    }

                    // EndSubItem checks that the block was consumed exactly before returning to
                    // the message level.
                    ProtoReader.EndSubItem(token, source);
                    continue;

            }
            if ((object)instance == null)
            { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
            // Any tag other than 1 to 6 is skipped by wire type.
            source.SkipField();
        }
        if ((object)instance == null)
        { ProtoReader.NoteObject(instance = new rennotia.Subject_RewardExtra(), source); }
        return instance;
    }

    /// <summary>
    /// Writes TaskDaily_Mes with every field omitted at its default. An object with all zeros and
    /// false therefore serialises to nothing, and reading that back yields a new
    /// default-constructed object.
    /// </summary>
    private static void WriteTaskDaily_Mes(rennotia.TaskDaily_Mes obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.TaskDaily_Mes))
        { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.TaskDaily_Mes), ((object)obj).GetType()); }
        int taskId = obj.taskId;
        if (taskId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(taskId, dest);
        }

        int acceptNum = obj.acceptNum;
        if (acceptNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(acceptNum, dest);
        }

        // doCount is a long, written as a 64-bit varint, so counts beyond Int32.MaxValue are kept
        // intact.
        long doCount = obj.doCount;
        if (doCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(doCount, dest);
        }

        bool canReward = obj.canReward;
        // canReward is written only when true. A false value is represented by its absence, which
        // the reader takes as the default.
        if (canReward != false)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canReward, dest);
        }
    }

    /// <summary>
    /// Fills a TaskDaily_Mes from the reader, or merges into the given one, with the same lazy
    /// creation and last-value-wins handling as the other readers. Unknown tags are skipped.
    /// </summary>
    private static rennotia.TaskDaily_Mes ReadTaskDaily_Mes(rennotia.TaskDaily_Mes instance, ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
                    instance.taskId = source.ReadInt32();
                    continue;

                case 2:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
                    instance.acceptNum = source.ReadInt32();
                    continue;

                case 3:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
                    // ReadInt64 matches the WriteInt64 used for tag 3, so large counts come back
                    // exactly.
                    instance.doCount = source.ReadInt64();
                    continue;

                case 4:
                    if ((object)instance == null)
                    { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
                    instance.canReward = source.ReadBoolean();
                    continue;

            }
            // Falling out of the switch means the tag was not 1 to 4, and SkipField discards its
            // value before the next header.
            if ((object)instance == null)
            { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
            source.SkipField();
        }
        // Reaching the end with no fields read still returns a new default object, never null.
        if ((object)instance == null)
        { ProtoReader.NoteObject(instance = new rennotia.TaskDaily_Mes(), source); }
        return instance;
    }

    /// <summary>
    /// Writes BI_Vip_Mes as nine integer fields on tags 1 to 9 followed by ten boolean flags on
    /// tags 10 to 19. Each is skipped when it is 0 or false. For example, an object whose only
    /// non-default member is level 5 becomes exactly 0x08 0x05.
    /// </summary>
    private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(rennotia.BI_Vip_Mes))
        { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), ((object)obj).GetType()); }
        int level = obj.level;
        // Level 0 is indistinguishable from an absent level on the wire, because both produce no
        // bytes for tag 1.
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }

        int technologyChannelNumber = obj.technologyChannelNumber;
        if (technologyChannelNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(technologyChannelNumber, dest);
        }

        int addGeneralPackNumber = obj.addGeneralPackNumber;
        if (addGeneralPackNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addGeneralPackNumber, dest);
        }

        int addOilNumber = obj.addOilNumber;
        if (addOilNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addOilNumber, dest);
        }

        // Tags 5 to 9 follow the same rule as 1 to 4, and each non-zero count below 128 costs two
        // bytes: one header byte and one value byte.
        int dailyBuyOilNumber = obj.dailyBuyOilNumber;
        if (dailyBuyOilNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyBuyOilNumber, dest);
        }

        int dailyBuyMoneyNumber = obj.dailyBuyMoneyNumber;
        if (dailyBuyMoneyNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyBuyMoneyNumber, dest);
        }

        int dailyExcavationNumber = obj.dailyExcavationNumber;
        if (dailyExcavationNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyExcavationNumber, dest);
        }

        int dailyResetCopyNumber = obj.dailyResetCopyNumber;
        if (dailyResetCopyNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyResetCopyNumber, dest);
        }

        int dailyRebirthNumber = obj.dailyRebirthNumber;
        if (dailyRebirthNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyRebirthNumber, dest);
        }

        bool isCulturePlatinum = obj.isCulturePlatinum;
        // Boolean flags are written only when true, as header plus a varint 1. Tag 10 is header
        // byte 0x50, so isCulturePlatinum true adds 0x50 0x01.
        if (isCulturePlatinum != false)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isCulturePlatinum, dest);
        }

        bool isCultureUnsurpassed = obj.isCultureUnsurpassed;
        if (isCultureUnsurpassed != false)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isCultureUnsurpassed, dest);
        }

        // Every flag is independent of the others, and the order of these blocks only fixes the
        // byte order on the wire, which stays ascending by tag.
        bool isRefreshItemMarket = obj.isRefreshItemMarket;
        if (isRefreshItemMarket != false)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isRefreshItemMarket, dest);
        }

        bool isBuyMoneyBatch = obj.isBuyMoneyBatch;
        if (isBuyMoneyBatch != false)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isBuyMoneyBatch, dest);
        }

        bool isBossUseIngot = obj.isBossUseIngot;
        if (isBossUseIngot != false)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isBossUseIngot, dest);
        }

        bool isStuffOfScrollUseIngot = obj.isStuffOfScrollUseIngot;
        if (isStuffOfScrollUseIngot != false)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isStuffOfScrollUseIngot, dest);
        }

        bool isPharmacyUseIngot = obj.isPharmacyUseIngot;
        if (isPharmacyUseIngot != false)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isPharmacyUseIngot, dest);
        }

        bool isAutoActivities = obj.isAutoActivities;
        if (isAutoActivities != false)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isAutoActivities, dest);
        }

        bool isSuccinctBatch = obj.isSuccinctBatch;
        if (isSuccinctBatch != false)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isSuccinctBatch, dest);
        }

        // Tag 19 has header value (19 << 3) | 0 = 152, which needs two varint bytes, 0x98 0x01,
        // before the value byte.
        bool isStartUsingGoldGenerals = obj.isStartUsingGoldGenerals;
        if (isStartUsingGoldGenerals != false)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isStartUsingGoldGenerals, dest);
        }
    }

}
