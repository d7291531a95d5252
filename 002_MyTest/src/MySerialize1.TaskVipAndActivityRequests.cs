/*
 * Encodes and decodes a group of protobuf message types in protobuf-net's wire format, with one
 * writer and one reader per type. Each writer first rejects any subtype of its exact type, then
 * emits fields in ascending number order. Some types omit zero, false or empty values; the request
 * types write every field regardless of value. Each reader loops over field headers until the end
 * of the current message scope and merges values into the caller's instance or a lazily created
 * one registered with NoteObject. Unknown field numbers are skipped, and every reader returns a
 * non-null instance. A writer and its reader must agree on each field's number, wire type and
 * width.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Reads one Shop_Order_Info from the current message scope, filling the passed instance or
    /// creating one on first need. Fields end when ReadFieldHeader returns 0. Unknown field numbers
    /// are skipped, so a newer sender's extra fields are ignored rather than rejected.
    /// </summary>
    private static rennotia.Shop_Order_Info ReadShop_Order_Info(rennotia.Shop_Order_Info message, ProtoBuf.ProtoReader reader)
    {
        // Holds only the field number of the current header. The wire type stays on the reader,
        // which ReadInt32, ReadInt64, ReadBoolean, ReadString and SkipField use to decode or step
        // over the value.
        int field;
        // Each branch is independent, so input order does not matter. For example, headers
        // arriving as 3 then 1 set orderSlot first and orderStatus second, and the result equals
        // the in-order case.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The instance is created lazily inside each branch so that a non-null message
                // passed in by the caller is merged into, not replaced. A repeated field number
                // simply overwrites the earlier value, last one wins.
                if (message == null)
                {
                    // The same create-and-note block recurs in every branch so that creation
                    // happens only at the first field actually seen, whichever number it has.
                    rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                    // NoteObject registers the new instance with the reader before any field is
                    // assigned, so reference tracking sees it as soon as it exists.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The decoded value replaces whatever orderStatus held, including a value already
                // present on an instance the caller passed in.
                message.orderStatus = reader.ReadInt32();
                // continue sends control back to the header read. Falling through would reach
                // SkipField below, which would then act on a field whose value has already been
                // consumed.
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field 2 is read as a 32-bit varint. A sender that wrote a larger 64-bit value
                // here would not match this width.
                message.orderId = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // orderSlot is the last recognised field; any number other than 1, 2 or 3 goes on
                // to the skip path below.
                message.orderSlot = reader.ReadInt32();
                continue;
            }
            // An unknown field still forces creation, so even a message made only of unrecognised
            // fields yields a non-null result.
            if (message == null)
            {
                rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // SkipField consumes the value according to its wire type, for example a varint or a
            // length-prefixed block, leaving the reader positioned on the next header.
            reader.SkipField();
        }
        // Empty input, meaning zero fields, still returns a fresh default instance and never null.
        if (message == null)
        {
            rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        // The returned object is the caller's own instance when one was passed in, so callers can
        // ignore the return value only in that case.
        return message;
    }

    /// <summary>
    /// Writes Subject_RewardExtra as fields 1 to 6. Scalar fields equal to 0, and a null or empty
    /// rewardParam, are left out entirely, so on reading they come back as the type's defaults. For
    /// example, extraRewardId = 0 and rewardType = 3 write only field 4.
    /// </summary>
    private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here rather than being
        // written with its extra state silently dropped.
        if (message.GetType() != typeof(rennotia.Subject_RewardExtra))
        {
            // ThrowUnexpectedSubtype throws, so control never reaches the field writes for a
            // derived type.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), message.GetType());
        }
        // Each member is read into a local once and both tested and written from that local. The
        // zero test makes an explicit 0 and an absent field indistinguishable to a reader.
        int extraRewardId = message.extraRewardId;
        if (extraRewardId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A negative value still counts as non-zero and is written. As an int32 varint it is
            // sign-extended, so -1 takes ten bytes on the wire, while 3 takes one.
            ProtoBuf.ProtoWriter.WriteInt32(extraRewardId, writer);
        }
        int extraRewardType = message.extraRewardType;
        if (extraRewardType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(extraRewardType, writer);
        }
        // girlId is 64-bit on both sides: WriteInt64 here pairs with ReadInt64 in the field-3
        // branch of ReadSubject_RewardExtra.
        long girlId = message.girlId;
        if (girlId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(girlId, writer);
        }
        // Field numbers are written in ascending order, 1 through 6, which keeps the output
        // canonical even though the reader accepts any order.
        int rewardType = message.rewardType;
        if (rewardType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rewardType, writer);
        }
        string rewardParam = message.rewardParam;
        // A null string and an empty string are treated the same and both omitted, so a reader
        // cannot tell them apart.
        if (rewardParam != null && (rewardParam != ""))
        {
            // WireType.String is the length-delimited wire type. WriteString emits a length prefix
            // and then the string's bytes, so the reader knows where field 5 ends.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(rewardParam, writer);
        }
        // drawSkill is written unpacked, one header plus varint per element, in list order. A null
        // or empty list writes nothing, and duplicates are written as they are.
        List<int> drawSkill = message.drawSkill;
        // A null list is skipped by this check, and an empty list enters the loop zero times, so
        // both produce no field 6 at all.
        if (drawSkill != null)
        {
            // The using block disposes the enumerator when the loop ends. Changing drawSkill from
            // elsewhere during this loop would make the List enumerator throw.
            using (List<int>.Enumerator enumerator = drawSkill.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int item = enumerator.Current;
                    // The header is repeated for each element. For example, drawSkill [5, 5, 9]
                    // produces three field-6 entries, which the unpacked branch of
                    // ReadSubject_RewardExtra turns back into three list adds.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
        }
    }


    /// <summary>
    /// Reads Subject_RewardExtra, merging into the passed instance when given. The same lazy-create
    /// and skip-unknown rules apply as for Shop_Order_Info.
    /// </summary>
    private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra message, ProtoBuf.ProtoReader reader)
    {
        // The loop structure is the same as in ReadShop_Order_Info, extended to six fields, with
        // field 6 handled as a repeated value.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Fields 1, 2 and 4 are 32-bit varints. A later duplicate of any of them
                // overwrites the earlier value.
                message.extraRewardId = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.extraRewardType = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt64 matches the WriteInt64 used for girlId. Reading it with ReadInt32
                // would not preserve values outside the 32-bit range.
                message.girlId = reader.ReadInt64();
                continue;
            }
            if (field == 4)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.rewardType = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // target and message refer to the same object here; the assignment below is made
                // through target.
                rennotia.Subject_RewardExtra target = message;
                // ReadString consumes the whole length-delimited value of field 5, so the reader
                // is positioned on the next header whether or not the value is assigned.
                string value = reader.ReadString();
                // A null from ReadString leaves any existing rewardParam untouched instead of
                // clearing it.
                if (value != null)
                {
                    // A later field 5 replaces an earlier one, so the last non-null string wins,
                    // the same rule as for the scalar fields.
                    target.rewardParam = value;
                }
                continue;
            }
            if (field == 6)
            {
                if (message == null)
                {
                    rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Elements are appended to the existing drawSkill list, so merging into a
                // populated instance concatenates rather than replaces.
                List<int> list = message.drawSkill;
                if (list == null)
                {
                    // A newly created list is filled below but never assigned back to
                    // message.drawSkill, so with a null drawSkill the values read here do not
                    // reach the message.
                    list = new List<int>();
                }
                // Both encodings are accepted. A varint wire type means unpacked elements, and a
                // length-delimited wire type means a packed block.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // Unpacked case: after the first element, TryReadFieldHeader keeps consuming
                    // consecutive headers with the same field number. For example, headers 6,6,6
                    // then 2 read three ints and leave field 2 for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    // The do-while reads the element belonging to the header already consumed
                    // before it looks for another. Each entry into this branch therefore adds at
                    // least one int.
                    do
                    {
                        // Each element is decoded as a 32-bit varint, matching WriteInt32 in
                        // WriteSubject_RewardExtra.
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed case: StartSubItem bounds reading to the declared length, and
                    // EndSubItem must run afterwards to restore the outer scope, otherwise later
                    // fields would be misread.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside the packed block. For
                    // example, a block of length 4 holding 1, 2 and 300 (300 needs two varint
                    // bytes) yields three adds.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        // Packed and unpacked entries both append to the same list, so input that
                        // mixes the two encodings for field 6 concatenates them in arrival order.
                        list.Add(reader.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                // After EndSubItem, or after TryReadFieldHeader stops, the reader is ready for the
                // outer loop's next ReadFieldHeader call.
                continue;
            }
            if (message == null)
            {
                rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Fields above 6, or numbers this reader does not know, are consumed here without
            // changing any member.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.Subject_RewardExtra created = new rennotia.Subject_RewardExtra();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes TaskDaily_Mes. Zero numbers and a false canReward are omitted, which matches the
    /// defaults a reader produces when those fields are absent.
    /// </summary>
    private static void WriteTaskDaily_Mes(rennotia.TaskDaily_Mes message, ProtoBuf.ProtoWriter writer)
    {
        // The same exact-type rule as in WriteSubject_RewardExtra: a derived TaskDaily_Mes throws
        // before any byte is written.
        if (message.GetType() != typeof(rennotia.TaskDaily_Mes))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.TaskDaily_Mes), message.GetType());
        }
        // taskId 0 is omitted, so a reader receiving this message keeps whatever taskId its target
        // instance already had, which is 0 for a freshly created one.
        int taskId = message.taskId;
        if (taskId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(taskId, writer);
        }
        // acceptNum follows the same rule: field 2 is present only when the count is non-zero.
        int acceptNum = message.acceptNum;
        if (acceptNum != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(acceptNum, writer);
        }
        // doCount is 64-bit. It is written with WriteInt64 and must be read back with ReadInt64,
        // or large values would be truncated.
        long doCount = message.doCount;
        if (doCount != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(doCount, writer);
        }
        bool canReward = message.canReward;
        // Only true is written, so any field 4 this writer produces carries the varint 1, which is
        // one byte.
        if (canReward == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            // WriteBoolean encodes the bool as a varint under the Variant wire type, pairing with
            // ReadBoolean in ReadTaskDaily_Mes.
            ProtoBuf.ProtoWriter.WriteBoolean(canReward, writer);
        }
    }


    /// <summary>
    /// Reads TaskDaily_Mes. Unknown fields are skipped, and empty input gives a default instance.
    /// </summary>
    private static rennotia.TaskDaily_Mes ReadTaskDaily_Mes(rennotia.TaskDaily_Mes message, ProtoBuf.ProtoReader reader)
    {
        // The field numbers and widths here mirror WriteTaskDaily_Mes: 1 and 2 are int32, 3 is
        // int64 and 4 is a bool.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A duplicate field 1 overwrites the earlier taskId, so the last occurrence wins.
                message.taskId = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.acceptNum = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt64 matches the WriteInt64 used for doCount, so values beyond the 32-bit
                // range come back intact.
                message.doCount = reader.ReadInt64();
                continue;
            }
            if (field == 4)
            {
                if (message == null)
                {
                    rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A false value sent explicitly by another writer sets canReward to false,
                // clearing a true value on a merged instance. An absent field leaves it unchanged.
                message.canReward = reader.ReadBoolean();
                continue;
            }
            if (message == null)
            {
                rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Field numbers above 4 are skipped here without touching the instance.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.TaskDaily_Mes created = new rennotia.TaskDaily_Mes();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes BI_Vip_Mes. Fields 1 to 9 are ints and fields 10 to 19 are flags. Each is written
    /// only when it is non-zero or true, so an all-default message encodes to zero bytes. Field
    /// numbers here must stay in step with ReadBI_Vip_Mes.
    /// </summary>
    private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes message, ProtoBuf.ProtoWriter writer)
    {
        // The same exact-type check as in the other writers, so only BI_Vip_Mes itself is encoded.
        if (message.GetType() != typeof(rennotia.BI_Vip_Mes))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), message.GetType());
        }
        // Fields 1 to 9 share one pattern: read into a local, skip when 0, otherwise write a
        // Variant header and an int32 varint.
        int level = message.level;
        if (level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        int technologyChannelNumber = message.technologyChannelNumber;
        if (technologyChannelNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(technologyChannelNumber, writer);
        }
        int addGeneralPackNumber = message.addGeneralPackNumber;
        if (addGeneralPackNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(addGeneralPackNumber, writer);
        }
        int addOilNumber = message.addOilNumber;
        if (addOilNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(addOilNumber, writer);
        }
        int dailyBuyOilNumber = message.dailyBuyOilNumber;
        if (dailyBuyOilNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dailyBuyOilNumber, writer);
        }
        int dailyBuyMoneyNumber = message.dailyBuyMoneyNumber;
        if (dailyBuyMoneyNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dailyBuyMoneyNumber, writer);
        }
        int dailyExcavationNumber = message.dailyExcavationNumber;
        if (dailyExcavationNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dailyExcavationNumber, writer);
        }
        int dailyResetCopyNumber = message.dailyResetCopyNumber;
        if (dailyResetCopyNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dailyResetCopyNumber, writer);
        }
        int dailyRebirthNumber = message.dailyRebirthNumber;
        if (dailyRebirthNumber != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dailyRebirthNumber, writer);
        }
        // From field 10 on, the values are bools, each written only when true. With all nine ints
        // at 0 and only isAutoActivities true, the output is just field 17.
        bool isCulturePlatinum = message.isCulturePlatinum;
        if (isCulturePlatinum == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            // A field number above 15 takes a two-byte header, so fields 16 to 19 cost one byte
            // more each than fields 10 to 15 when written.
            ProtoBuf.ProtoWriter.WriteBoolean(isCulturePlatinum, writer);
        }
        bool isCultureUnsurpassed = message.isCultureUnsurpassed;
        if (isCultureUnsurpassed == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isCultureUnsurpassed, writer);
        }
        bool isRefreshItemMarket = message.isRefreshItemMarket;
        if (isRefreshItemMarket == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isRefreshItemMarket, writer);
        }
        bool isBuyMoneyBatch = message.isBuyMoneyBatch;
        if (isBuyMoneyBatch == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isBuyMoneyBatch, writer);
        }
        bool isBossUseIngot = message.isBossUseIngot;
        if (isBossUseIngot == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isBossUseIngot, writer);
        }
        bool isStuffOfScrollUseIngot = message.isStuffOfScrollUseIngot;
        if (isStuffOfScrollUseIngot == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isStuffOfScrollUseIngot, writer);
        }
        bool isPharmacyUseIngot = message.isPharmacyUseIngot;
        if (isPharmacyUseIngot == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isPharmacyUseIngot, writer);
        }
        bool isAutoActivities = message.isAutoActivities;
        if (isAutoActivities == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isAutoActivities, writer);
        }
        bool isSuccinctBatch = message.isSuccinctBatch;
        if (isSuccinctBatch == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isSuccinctBatch, writer);
        }
        bool isStartUsingGoldGenerals = message.isStartUsingGoldGenerals;
        if (isStartUsingGoldGenerals == true)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            // Field 19 is the highest number this writer emits, and ReadBI_Vip_Mes recognises no
            // number beyond it.
            ProtoBuf.ProtoWriter.WriteBoolean(isStartUsingGoldGenerals, writer);
        }
    }


    /// <summary>
    /// Reads BI_Vip_Mes. Each field number maps to exactly one member, and numbers above 19 are
    /// skipped.
    /// </summary>
    private static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes message, ProtoBuf.ProtoReader reader)
    {
        // Branches are tested one by one from 1 upwards, so a header near 19 is compared against
        // every lower number before it matches.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // level and the other int fields through 9 are read as 32-bit varints, matching
                // WriteInt32 in WriteBI_Vip_Mes.
                message.level = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.technologyChannelNumber = reader.ReadInt32();
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.addGeneralPackNumber = reader.ReadInt32();
                continue;
            }
            if (field == 4)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.addOilNumber = reader.ReadInt32();
                continue;
            }
            if (field == 5)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.dailyBuyOilNumber = reader.ReadInt32();
                continue;
            }
            if (field == 6)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.dailyBuyMoneyNumber = reader.ReadInt32();
                continue;
            }
            if (field == 7)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.dailyExcavationNumber = reader.ReadInt32();
                continue;
            }
            if (field == 8)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.dailyResetCopyNumber = reader.ReadInt32();
                continue;
            }
            if (field == 9)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.dailyRebirthNumber = reader.ReadInt32();
                continue;
            }
            if (field == 10)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Fields 10 to 19 use ReadBoolean. A false value on the wire is stored as false,
                // while an absent field keeps the instance's prior value.
                message.isCulturePlatinum = reader.ReadBoolean();
                continue;
            }
            if (field == 11)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isCultureUnsurpassed = reader.ReadBoolean();
                continue;
            }
            if (field == 12)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isRefreshItemMarket = reader.ReadBoolean();
                continue;
            }
            if (field == 13)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isBuyMoneyBatch = reader.ReadBoolean();
                continue;
            }
            if (field == 14)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isBossUseIngot = reader.ReadBoolean();
                continue;
            }
            if (field == 15)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isStuffOfScrollUseIngot = reader.ReadBoolean();
                continue;
            }
            if (field == 16)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // As with every branch, the instance is created before the value is read, so
                // NoteObject has registered it before the first member is assigned.
                message.isPharmacyUseIngot = reader.ReadBoolean();
                continue;
            }
            if (field == 17)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isAutoActivities = reader.ReadBoolean();
                continue;
            }
            if (field == 18)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isSuccinctBatch = reader.ReadBoolean();
                continue;
            }
            if (field == 19)
            {
                if (message == null)
                {
                    rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                message.isStartUsingGoldGenerals = reader.ReadBoolean();
                continue;
            }
            if (message == null)
            {
                rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Any header not matched above, including a number above 19, is consumed here, and the
            // loop continues with the next field.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.BI_Vip_Mes created = new rennotia.BI_Vip_Mes();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        // For empty input this returns a fresh BI_Vip_Mes whose members are all their defaults,
        // the same state an all-default message encodes from.
        return message;
    }

    /// <summary>
    /// Unlike the types above, both fields are always written, even when false or 0. The encoded
    /// form therefore always carries fields 1 and 2, and is never empty.
    /// </summary>
    private static void WriteC2GS_Accept_Apply_Req(rennotia.C2GS_Accept_Apply_Req message, ProtoBuf.ProtoWriter writer)
    {
        // Subtype rejection happens before the unconditional writes below, so a derived instance
        // produces no output.
        if (message.GetType() != typeof(rennotia.C2GS_Accept_Apply_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Accept_Apply_Req), message.GetType());
        }
        bool isAccept = message.isAccept;
        // No default check: a false isAccept is still sent as field 1 with the varint 0, so the
        // receiver sees an explicit value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isAccept, writer);
        long roleId = message.roleId;
        // roleId is 64-bit and written even when 0. For example, isAccept false and roleId 0 give
        // four bytes: two headers and two single-byte varints.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(roleId, writer);
    }


    /// <summary>
    /// Reads C2GS_Accept_Apply_Req. A missing field keeps the instance's existing or default value,
    /// so always writing them on the other side is what guarantees both values arrive.
    /// </summary>
    private static rennotia.C2GS_Accept_Apply_Req ReadC2GS_Accept_Apply_Req(rennotia.C2GS_Accept_Apply_Req message, ProtoBuf.ProtoReader reader)
    {
        // The reader is the same merge-and-skip loop as the others; it does not need both fields
        // to be present and accepts either one alone.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.C2GS_Accept_Apply_Req created = new rennotia.C2GS_Accept_Apply_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadBoolean pairs with the unconditional WriteBoolean for field 1.
                message.isAccept = reader.ReadBoolean();
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.C2GS_Accept_Apply_Req created = new rennotia.C2GS_Accept_Apply_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // ReadInt64 matches WriteInt64 for roleId, so the full 64-bit value arrives.
                message.roleId = reader.ReadInt64();
                continue;
            }
            if (message == null)
            {
                rennotia.C2GS_Accept_Apply_Req created = new rennotia.C2GS_Accept_Apply_Req();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Any field number other than 1 or 2 is stepped over here, leaving isAccept and roleId
            // untouched.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.C2GS_Accept_Apply_Req created = new rennotia.C2GS_Accept_Apply_Req();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// activityId is always written, including 0, so a zero id is sent explicitly rather than left
    /// out.
    /// </summary>
    private static void WriteC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(rennotia.C2GS_Activity_Info_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Info_Req), message.GetType());
        }
        // activityId 0 still produces field 1, so the encoding is two bytes even for the default
        // value.
        int activityId = message.activityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // A negative activityId is written too, as a ten-byte sign-extended varint.
        ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
    }


    /// <summary>
    /// Reads C2GS_Activity_Info_Req. Any field other than 1 is skipped.
    /// </summary>
    private static rennotia.C2GS_Activity_Info_Req ReadC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req message, ProtoBuf.ProtoReader reader)
    {
        // Only field 1 is recognised here; the loop keeps reading headers until the message scope
        // ends.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.C2GS_Activity_Info_Req created = new rennotia.C2GS_Activity_Info_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A repeated field 1 overwrites the earlier value, so the last activityId in the
                // input is kept.
                message.activityId = reader.ReadInt32();
                continue;
            }
            if (message == null)
            {
                rennotia.C2GS_Activity_Info_Req created = new rennotia.C2GS_Activity_Info_Req();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Other field numbers are consumed without effect.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.C2GS_Activity_Info_Req created = new rennotia.C2GS_Activity_Info_Req();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// The message has no fields, so after the subtype check nothing is written and the encoding is
    /// empty.
    /// </summary>
    private static void WriteC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req message, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check is the method's only effect: a derived instance throws, and the
        // exact type writes zero bytes.
        if (message.GetType() != typeof(rennotia.C2GS_Activity_List_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_List_Req), message.GetType());
        }
    }


    /// <summary>
    /// Every incoming field is unknown to this type and is skipped. The result is always a default
    /// instance, or the caller's instance left unchanged.
    /// </summary>
    private static rennotia.C2GS_Activity_List_Req ReadC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req message, ProtoBuf.ProtoReader reader)
    {
        // The header value is not kept because no field number is recognised. The loop only needs
        // it to detect the end of the scope.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                rennotia.C2GS_Activity_List_Req created = new rennotia.C2GS_Activity_List_Req();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Every field present in the input goes through SkipField, so extra fields from
            // another sender are consumed and dropped.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.C2GS_Activity_List_Req created = new rennotia.C2GS_Activity_List_Req();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        // With or without input fields, the result carries no data beyond the object's own
        // defaults or the caller's existing state.
        return message;
    }

    /// <summary>
    /// All four fields are always written regardless of value. roleGirlId is 64-bit and the others
    /// are 32-bit.
    /// </summary>
    private static void WriteC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req message, ProtoBuf.ProtoWriter writer)
    {
        // As in every writer here, the subtype check runs before any field is written.
        if (message.GetType() != typeof(rennotia.C2GS_Activity_SPA_Req))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_SPA_Req), message.GetType());
        }
        // Fields are emitted in ascending order, 1 to 4, each with a Variant header followed by
        // its varint.
        int activityId = message.activityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
        // roleGirlId uses WriteInt64; its reader branch must use ReadInt64 for the same field
        // number.
        long roleGirlId = message.roleGirlId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, writer);
        // addIntimacy is written even when 0 or negative; a negative amount takes ten bytes as a
        // sign-extended varint.
        int addIntimacy = message.addIntimacy;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(addIntimacy, writer);
        // addCharm follows the same rule, so the message always ends with field 4.
        int addCharm = message.addCharm;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(addCharm, writer);
    }


    /// <summary>
    /// Reads C2GS_Activity_SPA_Req. Widths must match the writer: field 2 is ReadInt64, and fields
    /// 1, 3 and 4 are ReadInt32.
    /// </summary>
    private static rennotia.C2GS_Activity_SPA_Req ReadC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req message, ProtoBuf.ProtoReader reader)
    {
        // Field numbers 1 to 4 match WriteC2GS_Activity_SPA_Req; any other number is skipped
        // below.
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // activityId is read as int32, matching WriteInt32 for field 1.
                message.activityId = reader.ReadInt32();
                continue;
            }
            if (field == 2)
            {
                if (message == null)
                {
                    rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A 64-bit read keeps roleGirlId values beyond the 32-bit range intact.
                message.roleGirlId = reader.ReadInt64();
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // A later field 3 replaces an earlier one; the amounts are not summed.
                message.addIntimacy = reader.ReadInt32();
                continue;
            }
            if (field == 4)
            {
                if (message == null)
                {
                    rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // addCharm likewise keeps only the last field-4 value seen.
                message.addCharm = reader.ReadInt32();
                continue;
            }
            if (message == null)
            {
                rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            // Unknown fields are consumed so the reader stays aligned on the next header.
            reader.SkipField();
        }
        if (message == null)
        {
            rennotia.C2GS_Activity_SPA_Req created = new rennotia.C2GS_Activity_SPA_Req();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
        }
        // The returned instance is never null, whether the input held four fields, some of them or
        // none.
        return message;
    }
}
