/*
 * Converts a set of company, rest-event and copy response messages, plus the nested records they
 * carry, to and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader.
 * Each Write method first rejects subclasses, then emits fields in ascending number order:
 * errorCode and a few other fields always, and most optional values only when they are non-zero,
 * true, non-null or non-empty. Each Read method loops over field headers until the reader reports
 * the end of the current message, creates the target object on the first field it sees and skips
 * unknown numbers. Nested records (rankInfo, Copy_Fall, Copy_Res) are written as length-delimited
 * sub-items framed by a StartSubItem/EndSubItem token pair, and read back through the matching
 * Read method inside the same pair.
 */
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using System.Collections.Generic;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
    /// <summary>
    /// Emits errorCode as field 1, then each rankList element as its own length-delimited field 2,
    /// then myRank as field 3 only when it is set.
    /// </summary>
    private static void WriteGS2C_Company_Rank_Res(GS2C_Company_Rank_Res obj, ProtoWriter writer)
    {
        // The field writes below cover exactly this type's members, so a subclass instance would
        // lose data; it is rejected through ThrowUnexpectedSubtype instead of being written
        // partially.
        if (obj.GetType() != typeof(GS2C_Company_Rank_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Company_Rank_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        // There is no zero check here, so field 1 is present on the wire even when errorCode is 0,
        // and the reader always receives an explicit value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<GS2C_Company_Rank_Res.rankInfo> rankList;
        rankList = obj.rankList;
        List<GS2C_Company_Rank_Res.rankInfo> list;
        list = rankList;
        // A null list and an empty list both produce no field-2 bytes at all, so the two cases
        // cannot be told apart after a round trip.
        if (rankList != null)
        {
            using (List<GS2C_Company_Rank_Res.rankInfo>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    GS2C_Company_Rank_Res.rankInfo rankInfo = enumerator.Current;
                    // Every element gets its own field-2 header; the list goes out as repeated
                    // separate entries rather than one packed block, and WireType.String marks
                    // each entry as length-prefixed.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem opens the nested message and returns a token that must be
                    // passed to EndSubItem once WriterankInfo has finished, so that the writer can
                    // record the byte length of this one element before the next header is
                    // written.
                    SubItemToken token = ProtoWriter.StartSubItem(rankInfo, writer);
                    MySerialize7.WriterankInfo(rankInfo, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        GS2C_Company_Rank_Res.rankInfo myRank = obj.myRank;
        GS2C_Company_Rank_Res.rankInfo rank = myRank;
        // When myRank is null, field 3 is omitted and the reader receives no value for it.
        if (myRank != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // Same framing as the list entries: open the sub-item, write the record, then close it
            // with the same token.
            SubItemToken token = ProtoWriter.StartSubItem(rank, writer);
            MySerialize7.WriterankInfo(rank, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Fills instance, or builds one when it is null, from the fields of one message; the result is
    /// never null.
    /// </summary>
    private static GS2C_Company_Rank_Res ReadGS2C_Company_Rank_Res(GS2C_Company_Rank_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 or less at the end of the current message or sub-item, which
        // ends the loop; any positive value is the field number of the next entry.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // The object is created only when the first field arrives and is then
                    // registered with the reader through NoteObject; each case repeats the check
                    // because any field may come first.
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Rank_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    // continue jumps back to the header loop and bypasses the unknown-field
                    // handling that follows the switch.
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Rank_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<GS2C_Company_Rank_Res.rankInfo> rankList;
                    // When instance.rankList is already set, new entries are appended after its
                    // existing items, so several field-2 runs accumulate into that list.
                    rankList = instance.rankList;
                    List<GS2C_Company_Rank_Res.rankInfo> list;
                    list = rankList;
                    if (rankList == null)
                    {
                        list = new List<GS2C_Company_Rank_Res.rankInfo>();
                    }
                    // The current field number is kept because TryReadFieldHeader consumes the
                    // next header only when it carries that same number. For headers 2, 2, 3 the
                    // do-loop reads two entries and stops, and field 3 is handled on the next pass
                    // of the outer loop; a later, non-adjacent field 2 enters this case again.
                    int repeatedFieldNumber = reader.FieldNumber;
                    do
                    {
                        List<GS2C_Company_Rank_Res.rankInfo> target = list;
                        // StartSubItem limits the reader to this entry's length-delimited bytes,
                        // and EndSubItem with the same token returns the reader to the enclosing
                        // message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read with null as its starting instance, so no earlier
                        // element is used as the target for the next one.
                        GS2C_Company_Rank_Res.rankInfo value = MySerialize7.ReadrankInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Elements are added in wire order, which keeps the order in which the
                        // writer enumerated the list.
                        target.Add(value);
                    }
                    while (reader.TryReadFieldHeader(repeatedFieldNumber));
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Rank_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    GS2C_Company_Rank_Res target = instance;
                    // The current myRank is passed in as the starting instance, so a repeated
                    // field 3 is read into the object already present instead of starting over
                    // from nothing.
                    GS2C_Company_Rank_Res.rankInfo myRank = instance.myRank;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    GS2C_Company_Rank_Res.rankInfo rankInfo = MySerialize7.ReadrankInfo(myRank, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A null result is not assigned, so an existing myRank is never cleared by
                    // this step.
                    if (rankInfo != null)
                    {
                        target.myRank = rankInfo;
                        continue;
                    }
                    continue;
                }
            }
            // Reached only for field numbers without a case. The object is still created, so a
            // message holding nothing but unknown fields still comes back as an instance;
            // SkipField then discards the payload according to the wire type named in the header.
            if (instance == null)
            {
                instance = new GS2C_Company_Rank_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a new
        // default object, so callers never receive null from this method.
        if (instance == null)
        {
            instance = new GS2C_Company_Rank_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always and isAllowJoin as field 2 only when it is true; a false
    /// value puts no bytes on the wire.
    /// </summary>
    private static void WriteGS2C_Company_Set_AllowJoin_Res(GS2C_Company_Set_AllowJoin_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Company_Set_AllowJoin_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Company_Set_AllowJoin_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isAllowJoin = obj.isAllowJoin;
        if (isAllowJoin)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isAllowJoin, writer);
        }
    }
    /// <summary>
    /// Uses a nested if/else instead of a switch but follows the same rules: 1 sets errorCode, 2
    /// sets isAllowJoin, and any other number is skipped after the object is created.
    /// </summary>
    private static GS2C_Company_Set_AllowJoin_Res ReadGS2C_Company_Set_AllowJoin_Res(GS2C_Company_Set_AllowJoin_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Each branch creates and registers the object on its own, because the first header
            // seen can be any field number, including an unknown one.
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Set_AllowJoin_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Set_AllowJoin_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // When field 2 is absent, as it is for a false value, this assignment never
                    // runs and isAllowJoin keeps whatever value the object already holds.
                    instance.isAllowJoin = reader.ReadBoolean();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new GS2C_Company_Set_AllowJoin_Res();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.errorCode = reader.ReadInt32();
            }
        }
        // An empty payload still produces a fresh object rather than null.
        if (instance == null)
        {
            instance = new GS2C_Company_Set_AllowJoin_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always and signType as field 2 only when it is non-zero; a
    /// signType of 0 therefore leaves no trace on the wire.
    /// </summary>
    private static void WriteGS2C_Company_Sign_Res(GS2C_Company_Sign_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Company_Sign_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Company_Sign_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int signType = obj.signType;
        if (signType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(signType, writer);
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and signType from field 2 into instance, or into a new object
    /// created on the first header, and skips every other field number.
    /// </summary>
    private static GS2C_Company_Sign_Res ReadGS2C_Company_Sign_Res(GS2C_Company_Sign_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Sign_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown fields are consumed rather than rejected, so a message carrying
                    // extra fields still decodes its known ones.
                    reader.SkipField();
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Company_Sign_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.signType = reader.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new GS2C_Company_Sign_Res();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.errorCode = reader.ReadInt32();
            }
        }
        // Guarantees a non-null result even when no header was read.
        if (instance == null)
        {
            instance = new GS2C_Company_Sign_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always, then restPoint as field 2 and lableId as field 3, each
    /// only when it is non-zero.
    /// </summary>
    private static void WriteGS2C_Completed_Rest_Event_Res(GS2C_Completed_Rest_Event_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Completed_Rest_Event_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Completed_Rest_Event_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int restPoint = obj.restPoint;
        if (restPoint != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(restPoint, writer);
        }
        int lableId = obj.lableId;
        if (lableId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lableId, writer);
        }
    }
    /// <summary>
    /// Maps fields 1 to 3 onto errorCode, restPoint and lableId; a field that is absent leaves the
    /// matching member untouched.
    /// </summary>
    private static GS2C_Completed_Rest_Event_Res ReadGS2C_Completed_Rest_Event_Res(GS2C_Completed_Rest_Event_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Completed_Rest_Event_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Completed_Rest_Event_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.restPoint = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Completed_Rest_Event_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.lableId = reader.ReadInt32();
                    continue;
                }
            }
            // Only unknown field numbers get here, because every handled case ends with continue.
            if (instance == null)
            {
                instance = new GS2C_Completed_Rest_Event_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        // With no fields read, a new default object is returned so that callers never see null.
        if (instance == null)
        {
            instance = new GS2C_Completed_Rest_Event_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Nested record with no always-written field: money, contribution, technology and addFleetExp
    /// are emitted as fields 1 to 4, each only when it is non-zero, so an all-zero record encodes
    /// to zero bytes and its parent writes only a header and a zero length.
    /// </summary>
    private static void WriteCopy_Fall(Copy_Fall obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Copy_Fall))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Copy_Fall), obj.GetType());
        }
        int money = obj.money;
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }
        int contribution = obj.contribution;
        if (contribution != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(contribution, writer);
        }
        int technology = obj.technology;
        if (technology != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(technology, writer);
        }
        int addFleetExp = obj.addFleetExp;
        if (addFleetExp != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addFleetExp, writer);
        }
    }
    /// <summary>
    /// When handed an existing object, only the fields present on the wire overwrite its members
    /// and absent ones keep their values; this is what lets the copyFall step in
    /// ReadGS2C_Copy_Fall_Res merge into a record that is already there.
    /// </summary>
    private static Copy_Fall ReadCopy_Fall(Copy_Fall instance, ProtoReader reader)
    {
        int fieldNumber;
        // Inside a sub-item the reader stops at the sub-item's length, so this loop ends at the
        // close of the nested record, not at the end of the outer message.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Fall();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.money = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Fall();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.contribution = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Fall();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.technology = reader.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Fall();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.addFleetExp = reader.ReadInt32();
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new Copy_Fall();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        // A zero-length sub-item reaches this point with a null instance, and a new all-zero
        // Copy_Fall is returned.
        if (instance == null)
        {
            instance = new Copy_Fall();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always, copyScore as field 2 when it is non-zero, and the
    /// copyFall record as length-delimited field 3 when it is non-null.
    /// </summary>
    private static void WriteGS2C_Copy_Fall_Res(GS2C_Copy_Fall_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Copy_Fall_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Copy_Fall_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int copyScore = obj.copyScore;
        if (copyScore != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyScore, writer);
        }
        Copy_Fall copyFall = obj.copyFall;
        Copy_Fall fall = copyFall;
        if (copyFall != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The sub-item token brackets WriteCopy_Fall so the length prefix matches exactly the
            // bytes that record produces, even when that is zero bytes.
            SubItemToken token = ProtoWriter.StartSubItem(fall, writer);
            MySerialize7.WriteCopy_Fall(fall, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Decodes the three fields of this message into instance or a new object; field 3 is read as a
    /// nested Copy_Fall.
    /// </summary>
    private static GS2C_Copy_Fall_Res ReadGS2C_Copy_Fall_Res(GS2C_Copy_Fall_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_Fall_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_Fall_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyScore = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_Fall_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    GS2C_Copy_Fall_Res target = instance;
                    // The existing copyFall is handed to ReadCopy_Fall, which writes into it. For
                    // example, an existing {money 5, technology 2} followed by a sub-item holding
                    // only money 9 becomes {money 9, technology 2}.
                    Copy_Fall existing = instance.copyFall;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Copy_Fall copyFall = MySerialize7.ReadCopy_Fall(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A non-null result replaces the member; a null result leaves the current
                    // copyFall in place.
                    if (copyFall != null)
                    {
                        target.copyFall = copyFall;
                        continue;
                    }
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new GS2C_Copy_Fall_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null)
        {
            instance = new GS2C_Copy_Fall_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits copyID, isEnter and isRaids unconditionally as fields 1, 3 and 4, so 0 and false are
    /// sent explicitly. copyName goes out as field 2 only when it is neither null nor empty, and
    /// copyScore and the three consume values as fields 5 to 8 only when they are non-zero.
    /// </summary>
    private static void WriteCopy_Res(Copy_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Copy_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Copy_Res), obj.GetType());
        }
        int copyID;
        copyID = obj.copyID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyID, writer);
        string copyName = obj.copyName;
        // Both null and "" are left off, so the reader gets no field 2 and does not assign
        // copyName at all.
        if ((copyName != null) && (copyName != ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(copyName, writer);
        }
        bool isEnter;
        isEnter = obj.isEnter;
        // Unlike isAllowJoin in the set-allow-join response, these two booleans are written even
        // when false.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isEnter, writer);
        bool isRaids;
        isRaids = obj.isRaids;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isRaids, writer);
        int copyScore = obj.copyScore;
        if (copyScore != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyScore, writer);
        }
        int copyOilConsume = obj.copyOilConsume;
        if (copyOilConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyOilConsume, writer);
        }
        int copyMoneyConsume = obj.copyMoneyConsume;
        if (copyMoneyConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyMoneyConsume, writer);
        }
        int copyIngotConsume = obj.copyIngotConsume;
        if (copyIngotConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(copyIngotConsume, writer);
        }
    }
    /// <summary>
    /// Fills a Copy_Res from fields 1 to 8; when instance is null a new object is created on the
    /// first header or, for an empty sub-item, after the loop, so a non-null object is always
    /// returned.
    /// </summary>
    private static Copy_Res ReadCopy_Res(Copy_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyID = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    Copy_Res target = instance;
                    // The string is assigned only when ReadString returns non-null; otherwise the
                    // current copyName is kept.
                    string copyName = reader.ReadString();
                    if (copyName != null)
                    {
                        target.copyName = copyName;
                        continue;
                    }
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.isEnter = reader.ReadBoolean();
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.isRaids = reader.ReadBoolean();
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyScore = reader.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyOilConsume = reader.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyMoneyConsume = reader.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        instance = new Copy_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.copyIngotConsume = reader.ReadInt32();
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new Copy_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        // This fallback is what makes an empty field-3 entry in a copy list decode to a default
        // Copy_Res instead of null.
        if (instance == null)
        {
            instance = new Copy_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode and seaID unconditionally as fields 1 and 2, then each copyRes entry as its
    /// own length-delimited field 3; a null or empty list adds nothing.
    /// </summary>
    private static void WriteGS2C_Copy_List_Res(GS2C_Copy_List_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Copy_List_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Copy_List_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int seaID;
        seaID = obj.seaID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(seaID, writer);
        List<Copy_Res> copyRes = obj.copyRes;
        List<Copy_Res> list = copyRes;
        if (copyRes != null)
        {
            using (List<Copy_Res>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Copy_Res copyResItem = enumerator.Current;
                    // One header per entry, so n list items produce n separate field-3 sub-items
                    // in enumeration order.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(copyResItem, writer);
                    MySerialize7.WriteCopy_Res(copyResItem, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads errorCode and seaID directly and collects every field-3 sub-item as a Copy_Res;
    /// unknown numbers are skipped.
    /// </summary>
    private static GS2C_Copy_List_Res ReadGS2C_Copy_List_Res(GS2C_Copy_List_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.seaID = reader.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Copy_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // When instance.copyRes is already set, decoded entries are appended to it, so
                    // separated runs of field 3 keep adding to the same list.
                    List<Copy_Res> copyRes = instance.copyRes;
                    List<Copy_Res> list;
                    list = copyRes;
                    if (copyRes == null)
                    {
                        list = new List<Copy_Res>();
                    }
                    // TryReadFieldHeader takes the next header only when it repeats this field
                    // number, so consecutive entries are read without going back through the outer
                    // switch.
                    int repeatedFieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Copy_Res> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Because ReadCopy_Res returns a new object whenever it is given null,
                        // each sub-item, even an empty one, adds a distinct non-null Copy_Res.
                        Copy_Res value = MySerialize7.ReadCopy_Res(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(value);
                    }
                    while (reader.TryReadFieldHeader(repeatedFieldNumber));
                    continue;
                }
            }
            if (instance == null)
            {
                instance = new GS2C_Copy_List_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.SkipField();
        }
        if (instance == null)
        {
            instance = new GS2C_Copy_List_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always and companyName as field 2 whenever it is non-null; unlike
    /// copyName, an empty string is still written, as a field with length 0.
    /// </summary>
    private static void WriteGS2C_Create_Company_Res(GS2C_Create_Company_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Create_Company_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Create_Company_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        string companyName = obj.companyName;
        string name = companyName;
        if (companyName != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and companyName from field 2, skipping other numbers, and
    /// returns a non-null object even for an empty payload.
    /// </summary>
    private static GS2C_Create_Company_Res ReadGS2C_Create_Company_Res(GS2C_Create_Company_Res instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Create_Company_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new GS2C_Create_Company_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    GS2C_Create_Company_Res target = instance;
                    // Only a non-null string is stored, so the member is never overwritten with
                    // null; an empty string sent by the writer is stored as "".
                    string companyName = reader.ReadString();
                    if (companyName != null)
                    {
                        target.companyName = companyName;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new GS2C_Create_Company_Res();
                    ProtoReader.NoteObject(instance, reader);
                }
                instance.errorCode = reader.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new GS2C_Create_Company_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Emits errorCode as field 1 always and addmoney as field 2 only when it is non-zero, after
    /// rejecting any subclass instance in the same way as the other writers.
    /// </summary>
    private static void WriteGS2C_Daily_First_Share_AddMoney_Res(GS2C_Daily_First_Share_AddMoney_Res obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(GS2C_Daily_First_Share_AddMoney_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Daily_First_Share_AddMoney_Res), obj.GetType());
        }
        int errorCode;
        errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int addmoney = obj.addmoney;
        if (addmoney != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addmoney, writer);
        }
    }
}
