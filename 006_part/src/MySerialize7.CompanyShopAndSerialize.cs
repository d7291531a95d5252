public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a Company_Info from the protobuf stream, field by field, until ReadFieldHeader returns
    /// 0 at the end of the current message or sub-item. Fields may arrive in any order. A repeated
    /// scalar field overwrites the earlier value, so the last one wins. If instance is non-null,
    /// fields are merged into it; otherwise an object is created lazily on the first field.
    /// </summary>
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info instance, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns the number from the next field header. Any result of 0 or below
        // ends the loop, so only positive numbers reach the tests below. A result of 0 marks the
        // end of the data or of the current sub-item.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Each nested test removes one number, so a field's handler sits in the else paired
            // with its test. The order is therefore reversed: field 12 is handled first in the
            // text and field 1 last. For example, fieldNumber 3 passes the != 1 and != 2 tests,
            // fails != 3, and lands in the companyRank branch. The full map is 1 companyId, 2
            // companyName, 3 companyRank, 4 companyExp, 5 staffNum, 6 capitalNum, 7 chairmanId, 8
            // chairmanName, 9 notice, 10 departmentInfo, 11 isAllowJoin and 12 ranking.
            if (fieldNumber != 1) {
                if (fieldNumber != 2) {
                    if (fieldNumber != 3) {
                        if (fieldNumber != 4) {
                            if (fieldNumber != 5) {
                                if (fieldNumber != 6) {
                                    if (fieldNumber != 7) {
                                        if (fieldNumber != 8) {
                                            if (fieldNumber != 9) {
                                                if (fieldNumber != 10) {
                                                    if (fieldNumber != 11) {
                                                        // Reached only when fieldNumber has passed all
                                                        // eleven earlier tests. The value 12 goes to ranking
                                                        // in the else, and any other value, such as 13 or
                                                        // 500, goes to the skip branch.
                                                        if (fieldNumber != 12)
                                                        {
                                                            // Unknown field numbers are skipped, not rejected,
                                                            // so newer senders can add fields without breaking
                                                            // this reader. The object is still created first so
                                                            // that an unknown-only message yields a non-null
                                                            // result.
                                                            if ((object)instance == null)
                                                            {
                                                                rennotia.Company_Info created = new rennotia.Company_Info();
                                                                // NoteObject registers the new object with the
                                                                // reader as soon as it exists, before any field is
                                                                // assigned. Keep this order if new fields are added.
                                                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                                instance = created;
                                                            }
                                                            // SkipField drops the payload according to the wire
                                                            // type in the header just read. A length-delimited
                                                            // unknown field is passed over whole, so the next
                                                            // ReadFieldHeader starts at the following tag.
                                                            reader.SkipField();
                                                        }
                                                        else
                                                        {
                                                            // Casting to object makes this a reference
                                                            // comparison, so no == operator defined on the type
                                                            // is used. Every branch repeats this create-and-note
                                                            // step, so whichever field arrives first creates the
                                                            // object and later fields reuse it.
                                                            if ((object)instance == null)
                                                            {
                                                                rennotia.Company_Info created = new rennotia.Company_Info();
                                                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                                instance = created;
                                                            }
                                                            // Field 12. Numbers must match the writer, and
                                                            // renumbering breaks compatibility with existing
                                                            // peers.
                                                            instance.ranking = reader.ReadInt32();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Field 11. ReadBoolean turns the varint into a bool
                                                        // for isAllowJoin, and a later field 11 overwrites
                                                        // the earlier value.
                                                        if ((object)instance == null)
                                                        {
                                                            rennotia.Company_Info created = new rennotia.Company_Info();
                                                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                            instance = created;
                                                        }
                                                        instance.isAllowJoin = reader.ReadBoolean();
                                                    }
                                                }
                                                else
                                                {
                                                    // Field 10. Unlike the scalar branches, this branch
                                                    // adds entries to a list instead of overwriting a
                                                    // value, so repeated occurrences of field 10
                                                    // accumulate rather than replace.
                                                    if ((object)instance == null)
                                                    {
                                                        rennotia.Company_Info created = new rennotia.Company_Info();
                                                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                        instance = created;
                                                    }
                                                    // If departmentInfo was null, the new list is filled
                                                    // but never assigned back to instance, so the
                                                    // decoded departments are dropped. When an existing
                                                    // list is supplied, decoded entries are appended to
                                                    // what it already holds.
                                                    System.Collections.Generic.List<rennotia.Department_Info> departmentInfo = instance.departmentInfo;
                                                    if (departmentInfo == null)
                                                    {
                                                        departmentInfo = new System.Collections.Generic.List<rennotia.Department_Info>();
                                                    }
                                                    // Departments are a repeated message field (10). The
                                                    // loop keeps reading while the next header carries
                                                    // the same field number, so consecutive entries are
                                                    // consumed in one pass. Entries split by other
                                                    // fields return here through the outer loop.
                                                    int repeatedFieldNumber = reader.FieldNumber;
                                                    // A do/while is needed because ReadFieldHeader has
                                                    // already consumed the first entry's header, so one
                                                    // entry must be read before any check for more. Take
                                                    // the wire order 10, 10, 3, 10. The first pass reads
                                                    // two departments. TryReadFieldHeader then sees 3
                                                    // and leaves it, the outer loop sets companyRank,
                                                    // and the last 10 re-enters this branch and fetches
                                                    // instance.departmentInfo again.
                                                    do
                                                    {
                                                        // targetList is the same reference as
                                                        // departmentInfo, so every entry read in this pass
                                                        // goes into that one list.
                                                        System.Collections.Generic.List<rennotia.Department_Info> targetList = departmentInfo;
                                                        // Each department is a length-prefixed sub-message.
                                                        // StartSubItem limits the reader to that length, and
                                                        // EndSubItem checks that it was fully consumed and
                                                        // restores the outer limit. The two calls must stay
                                                        // paired around the nested read.
                                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                        // A fresh Department_Info is always built per entry
                                                        // (instance passed as null), so list entries never
                                                        // share an object.
                                                        rennotia.Department_Info departmentInfoItem = ReadDepartment_Info(null, reader);
                                                        // EndSubItem returns the reader to the enclosing
                                                        // limit. Without it, TryReadFieldHeader below could
                                                        // not see the next Company_Info header, because the
                                                        // reader would still be limited to the department's
                                                        // bytes.
                                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                        // The Add comes after EndSubItem, so an entry joins
                                                        // the list only once its sub-message has been read
                                                        // to its end. If the nested read or EndSubItem
                                                        // throws, that entry is not added.
                                                        targetList.Add(departmentInfoItem);
                                                    }
                                                    while (reader.TryReadFieldHeader(repeatedFieldNumber));
                                                }
                                            }
                                            else
                                            {
                                                // Field 9. notice is read as a length-delimited
                                                // string, and a later non-null field 9 replaces an
                                                // earlier one.
                                                if ((object)instance == null)
                                                {
                                                    rennotia.Company_Info created = new rennotia.Company_Info();
                                                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                    instance = created;
                                                }
                                                rennotia.Company_Info target = instance;
                                                // A null from ReadString leaves the current notice
                                                // untouched rather than clearing it. This matters
                                                // when merging into an existing instance.
                                                string notice = reader.ReadString();
                                                if (notice != null)
                                                {
                                                    target.notice = notice;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Field 8, read as a length-delimited string into
                                            // chairmanName.
                                            if ((object)instance == null)
                                            {
                                                rennotia.Company_Info created = new rennotia.Company_Info();
                                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                instance = created;
                                            }
                                            rennotia.Company_Info target = instance;
                                            // As with notice, a null string keeps any chairmanName
                                            // already on the instance.
                                            string chairmanName = reader.ReadString();
                                            if (chairmanName != null)
                                            {
                                                target.chairmanName = chairmanName;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Field 7. chairmanId is read with ReadInt64, so values
                                        // beyond the 32-bit range, such as 5000000000, come back
                                        // unchanged. The ReadInt32 fields target 32-bit ints.
                                        if ((object)instance == null)
                                        {
                                            rennotia.Company_Info created = new rennotia.Company_Info();
                                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                            instance = created;
                                        }
                                        // Field 6 is a 64-bit varint, like companyId (field 1),
                                        // unlike the 32-bit counters around it.
                                        instance.chairmanId = reader.ReadInt64();
                                    }
                                }
                                else
                                {
                                    // Field 6, read with ReadInt32 into capitalNum. A repeat of
                                    // field 6 overwrites it.
                                    if ((object)instance == null)
                                    {
                                        rennotia.Company_Info created = new rennotia.Company_Info();
                                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                        instance = created;
                                    }
                                    instance.capitalNum = reader.ReadInt32();
                                }
                            }
                            else
                            {
                                // Field 5, read with ReadInt32 into staffNum.
                                if ((object)instance == null)
                                {
                                    rennotia.Company_Info created = new rennotia.Company_Info();
                                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                    instance = created;
                                }
                                instance.staffNum = reader.ReadInt32();
                            }
                        }
                        else
                        {
                            // Field 4, read with ReadInt32 into companyExp.
                            if ((object)instance == null)
                            {
                                rennotia.Company_Info created = new rennotia.Company_Info();
                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                instance = created;
                            }
                            instance.companyExp = reader.ReadInt32();
                        }
                    }
                    else
                    {
                        // Field 3, read with ReadInt32 into companyRank.
                        if ((object)instance == null)
                        {
                            rennotia.Company_Info created = new rennotia.Company_Info();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }
                        instance.companyRank = reader.ReadInt32();
                    }
                }
                else
                {
                    // Field 2, a length-delimited string read into companyName.
                    if ((object)instance == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    rennotia.Company_Info target = instance;
                    // A null read keeps the previous companyName.
                    string companyName = reader.ReadString();
                    if (companyName != null)
                    {
                        target.companyName = companyName;
                    }
                }
            }
            else
            {
                // Field 1. Because the chain tests != 1 first, this is the outermost else, which
                // is why it sits at the end of the loop body. companyId is read as a 64-bit value,
                // like chairmanId.
                if ((object)instance == null)
                {
                    rennotia.Company_Info created = new rennotia.Company_Info();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }
                instance.companyId = reader.ReadInt64();
            }
        }
        // An empty message, which has no fields and loops zero times, still returns a new,
        // registered Company_Info, never null.
        if ((object)instance == null)
        {
            rennotia.Company_Info created = new rennotia.Company_Info();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }
        // When the caller passed a non-null instance, this is that same object with the fields
        // merged in. When the caller passed null, it is the object created at the first field, or
        // the one created just above for an empty message.
        return instance;
    }

    /// <summary>
    /// Writes Flower_Shop_Info. The exact-type check throws for any subclass, because this writer
    /// only knows the base fields and would silently drop a subclass's extra data.
    /// </summary>
    private static void WriteFlower_Shop_Info(rennotia.Flower_Shop_Info instance, ProtoBuf.ProtoWriter writer) {
        // Comparing Type references catches any derived class: a subclass instance fails this test
        // even though it is a Flower_Shop_Info. A null instance makes GetType throw
        // NullReferenceException before any byte is written.
        if ((object)instance.GetType() != (object)typeof(rennotia.Flower_Shop_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Flower_Shop_Info), instance.GetType());
        }
        // refreshSpend is omitted when 0. A reader then leaves the field at its default, which is
        // 0 for a new object but keeps the old value when merging into an existing one.
        int refreshSpend = instance.refreshSpend;
        // Only exact zero is skipped. A negative value such as -1 is written, and as an int32
        // varint it is sign-extended to 64 bits and takes ten bytes. The value 300 takes two value
        // bytes after the tag byte 0x08.
        if (refreshSpend != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(refreshSpend, writer);
        }
        // Orders go out in list order with one field 2 entry per element. Three orders therefore
        // produce three separate entries, each starting with tag byte 0x12 (field 2, wire type 2).
        System.Collections.Generic.List<rennotia.Shop_Order_Info> orderInfo = instance.orderInfo;
        // A null list and an empty list both write nothing for field 2, so the two cannot be told
        // apart after a round trip.
        if (orderInfo != null)
        {
            // List<T>.Enumerator is a struct, so it is kept in a local and disposed explicitly. If
            // orderInfo is changed while the loop runs, MoveNext throws InvalidOperationException.
            System.Collections.Generic.List<rennotia.Shop_Order_Info>.Enumerator enumerator = orderInfo.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Shop_Order_Info shopOrderInfo = enumerator.Current;
                    // Each order is written as its own length-delimited field 2 entry. This is the
                    // repeated layout that the reader's TryReadFieldHeader loop expects.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves the length prefix, and EndSubItem fills it in after
                    // WriteShop_Order_Info returns. Both must wrap each item.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)shopOrderInfo, writer);
                    // WriteShop_Order_Info always writes orderStatus. So even an order whose id
                    // and slot are 0 gets a body of at least two bytes inside the reserved length.
                    WriteShop_Order_Info(shopOrderInfo, writer);
                    // EndSubItem must receive the token from the matching StartSubItem. Calling it
                    // per element closes each order before the next field 2 header is written.
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // Disposing the enumerator in finally releases it even if a nested write throws.
                enumerator.Dispose();
            }
        }
    }

    /// <summary>
    /// Reads a Flower_Shop_Info with the same merge, skip-unknown and never-null rules as
    /// ReadCompany_Info.
    /// </summary>
    private static rennotia.Flower_Shop_Info ReadFlower_Shop_Info(rennotia.Flower_Shop_Info instance, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // This is the same header loop as in ReadCompany_Info. Numbers of 0 or below end it, and
        // the nesting is reversed in the same way, so field 1, refreshSpend, is handled in the
        // last else.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber != 1) {
                if (fieldNumber != 2) {
                    // Any number other than 1 and 2, such as 3, lands here. The object is still
                    // created so the result is non-null, and then the field is skipped.
                    if ((object)instance == null) {
                        rennotia.Flower_Shop_Info created = new rennotia.Flower_Shop_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    reader.SkipField();
                } else
                {
                    if ((object)instance == null)
                    {
                        rennotia.Flower_Shop_Info created = new rennotia.Flower_Shop_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    // Same pattern as the company's department list. A null orderInfo gets a local
                    // list that is never stored on instance, so its orders are discarded. A
                    // non-null list has new orders appended to its existing contents.
                    System.Collections.Generic.List<rennotia.Shop_Order_Info> orderInfo = instance.orderInfo;
                    if (orderInfo == null)
                    {
                        orderInfo = new System.Collections.Generic.List<rennotia.Shop_Order_Info>();
                    }
                    // Orders are repeated field 2. The do/while reads back-to-back entries with
                    // the same field number, and each is bracketed by StartSubItem/EndSubItem.
                    int repeatedFieldNumber = reader.FieldNumber;
                    // ReadFieldHeader has already consumed the first order's header, so the body
                    // runs once before TryReadFieldHeader looks for another field 2. A run of four
                    // field 2 entries is read in this one pass.
                    do
                    {
                        System.Collections.Generic.List<rennotia.Shop_Order_Info> targetList = orderInfo;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null builds a new Shop_Order_Info for each entry, so no two
                        // orders in the list share an object.
                        rennotia.Shop_Order_Info shopOrderInfo = ReadShop_Order_Info(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The order is added only after EndSubItem succeeds, so a failure while
                        // reading its body leaves it out of the list.
                        targetList.Add(shopOrderInfo);
                    }
                    while (reader.TryReadFieldHeader(repeatedFieldNumber));
                }
            } else
            {
                if ((object)instance == null)
                {
                    rennotia.Flower_Shop_Info created = new rennotia.Flower_Shop_Info();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }
                // Field 1. refreshSpend is a plain overwrite: with two field 1 entries, 5 then 8,
                // the result is 8.
                instance.refreshSpend = reader.ReadInt32();
            }
        }
        // With no fields present, a fresh registered instance is still returned.
        if ((object)instance == null)
        {
            rennotia.Flower_Shop_Info created = new rennotia.Flower_Shop_Info();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Department fields are written unconditionally, even when 0. Both id and grade therefore
    /// always appear on the wire, unlike the zero-skipped fields elsewhere.
    /// </summary>
    private static void WriteDepartment_Info(rennotia.Department_Info instance, ProtoBuf.ProtoWriter writer) {
        // This is the same exact-type rule as in WriteFlower_Shop_Info, so a derived instance
        // throws here before either field is written.
        if ((object)instance.GetType() != (object)typeof(rennotia.Department_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), instance.GetType());
        }
        int departmentId = instance.departmentId;
        // Field 1 always goes out. With departmentId 0 and departmentGrade 0 the body is four
        // bytes, 08 00 10 00. Each tag byte is the field number shifted left three bits, with wire
        // type 0 in the low bits.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(departmentId, writer);
        int departmentGrade = instance.departmentGrade;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(departmentGrade, writer);
    }

    /// <summary>
    /// Reads a Department_Info. Field 1 is departmentId and field 2 is departmentGrade, and other
    /// numbers are skipped. The result is never null.
    /// </summary>
    private static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info instance, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // This is the same header loop as in the other readers. When called from ReadCompany_Info,
        // ReadFieldHeader returns 0 at the end of the department's length-delimited body.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber != 1) {
                if (fieldNumber != 2) {
                    // Numbers other than 1 and 2 are skipped once the object exists.
                    if ((object)instance == null) {
                        rennotia.Department_Info created = new rennotia.Department_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    reader.SkipField();
                } else
                {
                    if ((object)instance == null)
                    {
                        rennotia.Department_Info created = new rennotia.Department_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    // Field 2. WriteDepartment_Info always sends it, so a department written by
                    // that method always sets departmentGrade, even when the value is 0.
                    instance.departmentGrade = reader.ReadInt32();
                }
            } else
            {
                if ((object)instance == null)
                {
                    rennotia.Department_Info created = new rennotia.Department_Info();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }
                // Field 1, departmentId. As with the grade, a repeat of field 1 overwrites the
                // earlier value.
                instance.departmentId = reader.ReadInt32();
            }
        }
        // When ReadCompany_Info calls this with null for a sub-message of length 0, the loop never
        // runs. The department is created here, so the list still receives a non-null entry.
        if ((object)instance == null)
        {
            rennotia.Department_Info created = new rennotia.Department_Info();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// orderStatus (field 1) is always written, including 0. orderId and orderSlot are left out
    /// when 0, so on read they stay at whatever default the target object has.
    /// </summary>
    private static void WriteShop_Order_Info(rennotia.Shop_Order_Info instance, ProtoBuf.ProtoWriter writer) {
        // A derived Shop_Order_Info throws here. When the call comes from WriteFlower_Shop_Info,
        // this happens after StartSubItem, so the exception leaves before that sub-item's
        // EndSubItem runs.
        if ((object)instance.GetType() != (object)typeof(rennotia.Shop_Order_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Order_Info), instance.GetType());
        }
        int orderStatus = instance.orderStatus;
        // orderStatus is written with no zero test, so a status of 0 still costs two bytes, 08 00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(orderStatus, writer);
        int orderId = instance.orderId;
        // orderId is sent only when it is non-zero. For example, status 0, id 5 and slot 0 encode
        // as 08 00 10 05, four bytes, with field 3 absent.
        if (orderId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(orderId, writer);
        }
        int orderSlot = instance.orderSlot;
        // The same rule applies to orderSlot under field 3, tag byte 0x18. When field 3 is absent,
        // a reader that creates a new Shop_Order_Info leaves orderSlot at that object's initial
        // value.
        if (orderSlot != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(orderSlot, writer);
        }
    }

    /// <summary>
    /// Reads a Shop_Order_Info. Fields 1–3 map to status, id and slot, and others are skipped. With
    /// no fields, a new instance is returned.
    /// </summary>
    private static rennotia.Shop_Order_Info ReadShop_Order_Info(rennotia.Shop_Order_Info instance, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // This is the same header loop again. When called from ReadFlower_Shop_Info,
        // ReadFieldHeader returns 0 at the end of the order's length-delimited body.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // The nesting is reversed as in the other readers: 1 is orderStatus in the last else,
            // 2 is orderId and 3 is orderSlot. Anything else, such as 4, is skipped.
            if (fieldNumber != 1) {
                if (fieldNumber != 2) {
                    if (fieldNumber != 3) {
                        if ((object)instance == null) {
                            rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }
                        reader.SkipField();
                    } else
                    {
                        if ((object)instance == null)
                        {
                            rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }
                        // Field 3, read into orderSlot. A repeat overwrites the earlier value.
                        instance.orderSlot = reader.ReadInt32();
                    }
                } else
                {
                    if ((object)instance == null)
                    {
                        rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }
                    // Field 2, read into orderId. A repeat overwrites the earlier value.
                    instance.orderId = reader.ReadInt32();
                }
            } else
            {
                if ((object)instance == null)
                {
                    rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }
                // Field 1, read into orderStatus. A repeat overwrites the earlier value.
                instance.orderStatus = reader.ReadInt32();
            }
        }
        // An order sub-message of length 0 still yields a new object here.
        if ((object)instance == null)
        {
            rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// The key is the type's position in knownTypes, or -1 if absent. Serialize switches on the
    /// same index, so knownTypes must stay in the order of the cases below. For example,
    /// Company_Info must be at index 99 and Shop_Order_Info at index 102.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Array.IndexOf tests each element for equality with type, so only that exact Type is
        // found, and a derived type gives -1 unless it is listed itself. If a type appears twice,
        // the first index is returned.
        return System.Array.IndexOf<System.Type>(knownTypes, type);
    }

    /// <summary>
    /// Dispatches to the writer for the type at index key. The casts assume value matches that
    /// type; a mismatch throws InvalidCastException. Keys with no case, including -1, write nothing
    /// and return silently.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
        // Every case casts the value, calls one writer and returns, with no fall-through. The keys
        // run from 0 to 102 without gaps, so inserting a type at an earlier position would shift
        // every later case by one.
        switch (key) {
            case 0:
                // A null value passes the cast unchanged and reaches the writer. The writers shown
                // in this file call GetType on their instance at once, which throws for null.
                WriteGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res)value, dest);
                return;
            case 1:
                // Nested types sit just before their containing type, as with BillBoard at 1 and
                // its container at 2. Where a container has two nested types, both come first: 58
                // and 59 before 60, and 81 and 82 before 83.
                WriteBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)value, dest);
                return;
            case 2:
                WriteGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)value, dest);
                return;
            case 3:
                WriteGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res)value, dest);
                return;
            case 4:
                WriteGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res)value, dest);
                return;
            case 5:
                WriteGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res)value, dest);
                return;
            case 6:
                WriteGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res)value, dest);
                return;
            case 7:
                WritePassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)value, dest);
                return;
            case 8:
                WriteGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res)value, dest);
                return;
            case 9:
                WriteGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res)value, dest);
                return;
            case 10:
                WriteGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res)value, dest);
                return;
            case 11:
                WriteGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res)value, dest);
                return;
            case 12:
                WriteGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res)value, dest);
                return;
            case 13:
                WriteGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res)value, dest);
                return;
            case 14:
                WriteRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo)value, dest);
                return;
            case 15:
                WriteGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res)value, dest);
                return;
            case 16:
                WriteGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res)value, dest);
                return;
            case 17:
                Writerank((rennotia.GS2C_Beauty_Second_Rank_Res.rank)value, dest);
                return;
            case 18:
                WriteGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res)value, dest);
                return;
            case 19:
                WriteGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res)value, dest);
                return;
            case 20:
                WriteGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res)value, dest);
                return;
            case 21:
                WriteGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res)value, dest);
                return;
            case 22:
                WriteContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)value, dest);
                return;
            case 23:
                WriteGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res)value, dest);
                return;
            case 24:
                WriteGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res)value, dest);
                return;
            case 25:
                WriteGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res)value, dest);
                return;
            case 26:
                WriteBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes)value, dest);
                return;
            case 27:
                WriteGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res)value, dest);
                return;
            case 28:
                WriteBuilding_Position((rennotia.GS2C_Building_Position_Res.Building_Position)value, dest);
                return;
            case 29:
                WriteGS2C_Building_Position_Res((rennotia.GS2C_Building_Position_Res)value, dest);
                return;
            case 30:
                WriteGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res)value, dest);
                return;
            case 31:
                WriteGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res)value, dest);
                return;
            case 32:
                WriteGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res)value, dest);
                return;
            case 33:
                WriteGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res)value, dest);
                return;
            case 34:
                WriteGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res)value, dest);
                return;
            case 35:
                WriteCg((rennotia.GS2C_Cg_Get_Res.Cg)value, dest);
                return;
            case 36:
                WriteGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res)value, dest);
                return;
            case 37:
                WriteGS2C_Check_Company_Info_Res((rennotia.GS2C_Check_Company_Info_Res)value, dest);
                return;
            case 38:
                WriteChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo)value, dest);
                return;
            case 39:
                WriteGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res)value, dest);
                return;
            case 40:
                WriteChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward)value, dest);
                return;
            case 41:
                WriteGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res)value, dest);
                return;
            case 42:
                WriteGS2C_Combines_Item_Res((rennotia.GS2C_Combines_Item_Res)value, dest);
                return;
            case 43:
                WriteGS2C_Combines_Magic_Res((rennotia.GS2C_Combines_Magic_Res)value, dest);
                return;
            case 44:
                WriteCompany_Important_Notice_Info((rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info)value, dest);
                return;
            case 45:
                WriteGS2C_Company_Notice_Info_Res((rennotia.GS2C_Company_Notice_Info_Res)value, dest);
                return;
            case 46:
                WriteGS2C_Company_Notice_Res((rennotia.GS2C_Company_Notice_Res)value, dest);
                return;
            case 47:
                WriterankInfo((rennotia.GS2C_Company_Rank_Res.rankInfo)value, dest);
                return;
            case 48:
                WriteGS2C_Company_Rank_Res((rennotia.GS2C_Company_Rank_Res)value, dest);
                return;
            case 49:
                WriteGS2C_Company_Set_AllowJoin_Res((rennotia.GS2C_Company_Set_AllowJoin_Res)value, dest);
                return;
            case 50:
                WriteGS2C_Company_Sign_Res((rennotia.GS2C_Company_Sign_Res)value, dest);
                return;
            case 51:
                WriteGS2C_Completed_Rest_Event_Res((rennotia.GS2C_Completed_Rest_Event_Res)value, dest);
                return;
            case 52:
                // Top-level types such as Copy_Fall (52) and Copy_Res (54) are interleaved with
                // the GS2C types, so the keys are not grouped by nesting.
                WriteCopy_Fall((rennotia.Copy_Fall)value, dest);
                return;
            case 53:
                WriteGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res)value, dest);
                return;
            case 54:
                WriteCopy_Res((rennotia.Copy_Res)value, dest);
                return;
            case 55:
                WriteGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res)value, dest);
                return;
            case 56:
                WriteGS2C_Create_Company_Res((rennotia.GS2C_Create_Company_Res)value, dest);
                return;
            case 57:
                WriteGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res)value, dest);
                return;
            case 58:
                WriteSeedBaseAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute)value, dest);
                return;
            case 59:
                WriteSeedTotleAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute)value, dest);
                return;
            case 60:
                WriteGS2C_DarkSeedAttribute_Res((rennotia.GS2C_DarkSeedAttribute_Res)value, dest);
                return;
            case 61:
                WriteRewardInfo((rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo)value, dest);
                return;
            case 62:
                WriteGS2C_Dark_Seed_AddExp_Res((rennotia.GS2C_Dark_Seed_AddExp_Res)value, dest);
                return;
            case 63:
                WriteDarkSeedInfo((rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo)value, dest);
                return;
            case 64:
                WriteGS2C_Dark_Seed_Info_Res((rennotia.GS2C_Dark_Seed_Info_Res)value, dest);
                return;
            case 65:
                WriteGS2C_Dark_Seed_Rare_Res((rennotia.GS2C_Dark_Seed_Rare_Res)value, dest);
                return;
            case 66:
                WriteGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res)value, dest);
                return;
            case 67:
                WriteGS2C_Decompose_Magic_Res((rennotia.GS2C_Decompose_Magic_Res)value, dest);
                return;
            case 68:
                WriteGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res)value, dest);
                return;
            case 69:
                WriteGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res)value, dest);
                return;
            case 70:
                WriteGS2C_Department_UpGrade_Res((rennotia.GS2C_Department_UpGrade_Res)value, dest);
                return;
            case 71:
                WriteGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res)value, dest);
                return;
            case 72:
                WriteGS2C_Email_Res((rennotia.GS2C_Email_Res)value, dest);
                return;
            case 73:
                // Emails and Attachments, at 73 and 74, come after GS2C_Email_Res instead of
                // before it, unlike the nested types elsewhere in this switch.
                WriteEmails((rennotia.Emails)value, dest);
                return;
            case 74:
                WriteAttachments((rennotia.Attachments)value, dest);
                return;
            case 75:
                WriteRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)value, dest);
                return;
            case 76:
                WriteGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res)value, dest);
                return;
            case 77:
                WriteGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res)value, dest);
                return;
            case 78:
                WriteGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res)value, dest);
                return;
            case 79:
                WriteGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res)value, dest);
                return;
            case 80:
                WriteGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res)value, dest);
                return;
            case 81:
                WriteExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)value, dest);
                return;
            case 82:
                WriteReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)value, dest);
                return;
            case 83:
                WriteGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res)value, dest);
                return;
            case 84:
                WritePlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)value, dest);
                return;
            case 85:
                WriteGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res)value, dest);
                return;
            case 86:
                WriteGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res)value, dest);
                return;
            case 87:
                WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)value, dest);
                return;
            case 88:
                WriteFlowerpot((rennotia.GS2C_Flowerpot_List_Res.Flowerpot)value, dest);
                return;
            case 89:
                WriteGS2C_Flowerpot_List_Res((rennotia.GS2C_Flowerpot_List_Res)value, dest);
                return;
            case 90:
                WriteGS2C_Flowerpot_Pick_Res((rennotia.GS2C_Flowerpot_Pick_Res)value, dest);
                return;
            case 91:
                WriteGS2C_Flowerpot_Plant_Res((rennotia.GS2C_Flowerpot_Plant_Res)value, dest);
                return;
            case 92:
                WriteGS2C_Flowerpot_Speed_Up_Res((rennotia.GS2C_Flowerpot_Speed_Up_Res)value, dest);
                return;
            case 93:
                WriteGS2C_Flower_Invitation_Girl_Res((rennotia.GS2C_Flower_Invitation_Girl_Res)value, dest);
                return;
            case 94:
                WriteGS2C_Flower_Refresh_Order_Res((rennotia.GS2C_Flower_Refresh_Order_Res)value, dest);
                return;
            case 95:
                WriteGS2C_Flower_Shop_CompleteOrder_Res((rennotia.GS2C_Flower_Shop_CompleteOrder_Res)value, dest);
                return;
            case 96:
                // Keys 96 to 102 are all top-level rennotia types, placed after every GS2C key.
                WriteBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo)value, dest);
                return;
            case 97:
                WriteBeauty_Contestant((rennotia.Beauty_Contestant)value, dest);
                return;
            case 98:
                WriteBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo)value, dest);
                return;
            // Keys 99–102 are the company, flower-shop, department and order records handled in
            // this file.
            case 99:
                WriteCompany_Info((rennotia.Company_Info)value, dest);
                return;
            case 100:
                // Key 100 reaches WriteFlower_Shop_Info above, which has its own exact-type check.
                // A derived instance passes this cast but then throws through
                // ThrowUnexpectedSubtype.
                WriteFlower_Shop_Info((rennotia.Flower_Shop_Info)value, dest);
                return;
            case 101:
                // These writers emit only field headers and values. When they are used as nested
                // items, the callers add the length prefix with StartSubItem, as
                // WriteFlower_Shop_Info does for each order.
                WriteDepartment_Info((rennotia.Department_Info)value, dest);
                return;
            case 102:
                WriteShop_Order_Info((rennotia.Shop_Order_Info)value, dest);
                return;
            // Reaching default writes no bytes for value. For the four types read in this file, an
            // empty body decodes to a new object with no fields set.
            default:
                return;
        }
    }
}
