/*
 * Converts chest-opening results, item and magic combination results, company notice messages and
 * company rank entries to and from the protobuf wire format, using protobuf-net's ProtoReader and
 * ProtoWriter. Each message type has a Write method that emits its fields by number and a Read
 * method that loops over incoming field headers and fills an instance. Parent messages nest child
 * records as length-delimited sub-items: the writer brackets the child's Write call with
 * StartSubItem and EndSubItem, and the reader brackets the child's Read call the same way. The
 * token returned by StartSubItem must reach the matching EndSubItem before the next sibling is
 * handled. Read methods create their target lazily, never return null, and skip field numbers they
 * do not handle instead of rejecting the message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one reward from the current message or sub-item and returns it. The caller may pass
    /// null to get a new object, or an existing reward to overwrite only the fields that appear on
    /// the wire. The loop ends when ReadFieldHeader returns 0, which happens at the end of the
    /// enclosing sub-item or input, so the caller's sub-item bounds decide how many bytes belong to
    /// this reward.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Open_Res.ChestReward ReadChestReward(global::rennotia.GS2C_Chest_Open_Res.ChestReward instance, ProtoBuf.ProtoReader source)
    {
            int field;
            // Field numbers 1, 2 and 3 map onto rewardType, rewardItem and rewardCount. If the
            // same number occurs twice, the later value overwrites the earlier one, so the last
            // occurrence wins.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        // The object is built only when the first field header arrives, whichever
                        // case that is. This is why every case, including default, repeats the
                        // same creation block.
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward created = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            // NoteObject registers the newly created object with the reader right
                            // after construction and before any field is stored, as protobuf-net
                            // expects for objects it creates during a read.
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The integer is decoded according to the wire type of the header just
                        // consumed. The Write methods in this document emit every integer field as
                        // a varint.
                        instance.rewardType = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward created = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rewardItem = source.ReadInt32();
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward created = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.rewardCount = source.ReadInt32();
                        break;
                    }
                    // Any field number other than 1 to 3 lands here. SkipField consumes that
                    // field's value whatever its wire type, so an extra field does not stop the
                    // fields after it from decoding.
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward created = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Skipping still leaves a non-null reward in place, so a reward made up
                        // only of unknown fields comes back with default values.
                        source.SkipField();
                        break;
                    }
                }
            }
            // Reached when not a single header was read, for example an empty sub-item of length
            // zero. The caller still receives a fresh default reward, never null.
            if (instance == null)
            {
                global::rennotia.GS2C_Chest_Open_Res.ChestReward created = new global::rennotia.GS2C_Chest_Open_Res.ChestReward();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes errorCode first, then one nested entry per reward, then fromType, in ascending
    /// field-number order. instance must be non-null because GetType is called on it at once.
    /// </summary>
    private static void WriteGS2C_Chest_Open_Res(global::rennotia.GS2C_Chest_Open_Res instance, ProtoBuf.ProtoWriter dest)
    {
            // Only the exact declared type is accepted. This method emits just the fields of that
            // type, so ThrowUnexpectedSubtype raises an exception for a derived instance instead
            // of writing it.
            if (instance.GetType() != typeof(global::rennotia.GS2C_Chest_Open_Res))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Chest_Open_Res), instance.GetType());
            }
            // errorCode is written even when it is 0. In that case the bytes are 0x08 0x00: tag
            // 0x08 is field 1 shifted left by 3 with wire type 0, followed by the varint 0.
            int errorCode = instance.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            // A null list writes nothing for field 2, exactly as an empty list does, so a reader
            // cannot tell these two cases apart.
            System.Collections.Generic.List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> chestReward = instance.chestReward;
            if (chestReward != null)
            {
                // Each reward becomes its own field-2 entry with wire type String, meaning
                // length-delimited. The tag byte is 0x12, that is (2 << 3) | 2.
                foreach (global::rennotia.GS2C_Chest_Open_Res.ChestReward chestRewardItem in chestReward)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-delimited block, WriteChestReward fills it,
                    // and EndSubItem closes it using the token and records its length. The three
                    // calls must stay in this order, and each token belongs to exactly one reward.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chestRewardItem, dest);
                    MySerialize7.WriteChestReward(chestRewardItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // fromType is left out when it is 0. Decoding into a fresh object then yields the
            // type's default. Decoding into an existing instance keeps whatever fromType that
            // instance already held.
            int fromType = instance.fromType;
            if (fromType != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(fromType, dest);
            }
    }

    /// <summary>
    /// Decodes a chest-opening response, either into the supplied instance or into one created on
    /// the first field. Nested rewards are decoded by ReadChestReward inside sub-item bounds.
    /// </summary>
    private static global::rennotia.GS2C_Chest_Open_Res ReadGS2C_Chest_Open_Res(global::rennotia.GS2C_Chest_Open_Res instance, ProtoBuf.ProtoReader source)
    {
            int field;
            // Each pass of the outer loop consumes one header, except for field 2, whose inner
            // loop may also consume the run of field-2 headers that follow it.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        // Creation and registration happen before errorCode is assigned, matching
                        // every other case so that the object exists whichever field arrives
                        // first.
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res created = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res created = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // When chestReward already holds a list, the decoded rewards are appended
                        // after its current entries rather than replacing them. Reading into a
                        // reused instance therefore accumulates rewards.
                        List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> value = instance.chestReward;
                        if (value == null)
                        {
                            List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> list = new List<global::rennotia.GS2C_Chest_Open_Res.ChestReward>();
                            value = list;
                        }
                        // The field number is saved so the do-while can keep consuming consecutive
                        // field-2 entries. TryReadFieldHeader consumes the next header only when
                        // it carries this number, and otherwise leaves it for the outer loop. For
                        // headers 2, 2, 3 the body runs twice, and the 3 is handled on the next
                        // outer iteration.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.GS2C_Chest_Open_Res.ChestReward> items = value;
                            // StartSubItem reads the length prefix and limits the reader to this
                            // reward's bytes. ReadChestReward's loop therefore stops at the end of
                            // the reward instead of running into the parent's following fields.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so that every element is a new object and no two list
                            // entries share an instance.
                            global::rennotia.GS2C_Chest_Open_Res.ChestReward item = MySerialize7.ReadChestReward(null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // The reward is added only after EndSubItem has restored the parent's
                            // bounds, so the list never holds a reward whose bytes were only
                            // partly read.
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res created = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.fromType = source.ReadInt32();
                        break;
                    }
                    // Unknown fields of the response are skipped the same way as in
                    // ReadChestReward, so field numbers other than 1 to 3 are ignored.
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Chest_Open_Res created = new global::rennotia.GS2C_Chest_Open_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An input with no fields at all still yields a registered, default-valued response.
            if (instance == null)
            {
                global::rennotia.GS2C_Chest_Open_Res created = new global::rennotia.GS2C_Chest_Open_Res();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes errorCode and then every entry of itemId. The ids use the unpacked form, with one
    /// field-2 varint header per value and no surrounding length block.
    /// </summary>
    private static void WriteGS2C_Combines_Item_Res(global::rennotia.GS2C_Combines_Item_Res instance, ProtoBuf.ProtoWriter dest)
    {
            // Same exact-type rule as the other writers: a subclass instance makes
            // ThrowUnexpectedSubtype raise an exception.
            if (instance.GetType() != typeof(global::rennotia.GS2C_Combines_Item_Res))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Combines_Item_Res), instance.GetType());
            }
            // errorCode is written unconditionally, even when it is 0.
            int errorCode = instance.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            // A null or empty itemId writes nothing for field 2.
            System.Collections.Generic.List<int> itemId = instance.itemId;
            if (itemId != null)
            {
                // For example, ids [5, 300] produce 0x10 0x05 0x10 0xAC 0x02. Tag 0x10 is field 2
                // with wire type 0, and 300 is the two-byte varint 0xAC 0x02.
                foreach (int item in itemId)
                {
                    // Duplicate ids are written as they stand, so the reader gets them back in the
                    // same order and count.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
    }

    /// <summary>
    /// Decodes a combine-item response. The itemId values may arrive either unpacked or packed.
    /// </summary>
    private static global::rennotia.GS2C_Combines_Item_Res ReadGS2C_Combines_Item_Res(global::rennotia.GS2C_Combines_Item_Res instance, ProtoBuf.ProtoReader source)
    {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Item_Res created = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Item_Res created = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // When itemId already holds a list, the decoded ids are appended to it, so
                        // reading into a reused instance accumulates ids.
                        List<int> value = instance.itemId;
                        if (value == null)
                        {
                            List<int> list = new List<int>();
                            value = list;
                        }
                        // Accepts both encodings of a repeated int. Separate varint fields, which
                        // is what the writer above emits, take this branch. A single
                        // length-delimited block, the packed form, arrives with wire type String
                        // and takes the else branch.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked form: the run of consecutive field-2 headers is consumed in
                            // one pass. A later, non-adjacent field-2 entry is still picked up by
                            // the outer loop and appended as well.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                value.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed form: the length prefix bounds the sub-item. For example,
                            // 0x12 0x03 0x05 0xAC 0x02 is field 2 with length 3, holding the
                            // varints 5 and 300, so two ids are added.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block,
                            // treating each value as a varint. A block of length 0 adds no ids.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                value.Add(source.ReadInt32());
                            }
                            // EndSubItem returns the reader to the parent message's bounds so the
                            // outer loop can continue with the next header.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Item_Res created = new global::rennotia.GS2C_Combines_Item_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // If the input held no fields, the returned response has default errorCode and itemId
            // values.
            if (instance == null)
            {
                global::rennotia.GS2C_Combines_Item_Res created = new global::rennotia.GS2C_Combines_Item_Res();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes a combine-magic response. errorCode is always written, while magicId, magicLv,
    /// magicRank and reqType are written only when they are non-zero. A response whose only set
    /// value is errorCode 3 therefore encodes as just 0x08 0x03.
    /// </summary>
    private static void WriteGS2C_Combines_Magic_Res(global::rennotia.GS2C_Combines_Magic_Res instance, ProtoBuf.ProtoWriter dest)
    {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Combines_Magic_Res))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Combines_Magic_Res), instance.GetType());
            }
            // errorCode has no zero check, unlike the four fields after it.
            int errorCode = instance.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            // Fields 2 to 5 each follow the same rule: a value of 0 emits nothing, and a decoder
            // into a fresh object restores it as the type's default.
            int magicId = instance.magicId;
            if (magicId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(magicId, dest);
            }
            int magicLv = instance.magicLv;
            if (magicLv != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(magicLv, dest);
            }
            int magicRank = instance.magicRank;
            if (magicRank != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(magicRank, dest);
            }
            // reqType is field 5, and its tag byte is 0x28, that is (5 << 3) | 0.
            int reqType = instance.reqType;
            if (reqType != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(reqType, dest);
            }
    }

    /// <summary>
    /// Decodes a combine-magic response. Field numbers 1 to 5 map onto errorCode, magicId, magicLv,
    /// magicRank and reqType, the same numbering the writer uses.
    /// </summary>
    private static global::rennotia.GS2C_Combines_Magic_Res ReadGS2C_Combines_Magic_Res(global::rennotia.GS2C_Combines_Magic_Res instance, ProtoBuf.ProtoReader source)
    {
            int field;
            // Fields may arrive in any order. Each case assigns only its own member, so the order
            // on the wire does not affect the result.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // A zero errorCode is stored like any other value, since the writer sends
                        // field 1 even when it is 0.
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.magicId = source.ReadInt32();
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.magicLv = source.ReadInt32();
                        break;
                    }
                    case (4):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.magicRank = source.ReadInt32();
                        break;
                    }
                    case (5):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.reqType = source.ReadInt32();
                        break;
                    }
                    // Field numbers 6 and above, or any other number without a case, are skipped.
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An empty input produces a default response rather than null.
            if (instance == null)
            {
                global::rennotia.GS2C_Combines_Magic_Res created = new global::rennotia.GS2C_Combines_Magic_Res();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes one notice record. Unlike the response writers here, no field is written
    /// unconditionally: the three integers are skipped at 0 and the three strings are skipped when
    /// null or empty. An all-default notice therefore writes no bytes at all.
    /// </summary>
    private static void WriteCompany_Important_Notice_Info(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info instance, ProtoBuf.ProtoWriter dest)
    {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info), instance.GetType());
            }
            // createTime is a long written as a varint through WriteInt64, so values outside the
            // int range keep all 64 bits.
            long createTime = instance.createTime;
            if (createTime != 0L)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(createTime, dest);
            }
            int noticeType = instance.noticeType;
            if (noticeType != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(noticeType, dest);
            }
            // operatorIdentifyID is field 3 and is written only when non-zero.
            int operatorIdentifyID = instance.operatorIdentifyID;
            if (operatorIdentifyID != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(operatorIdentifyID, dest);
            }
            // The null check comes first so that comparing with the empty string is never reached
            // for a missing name.
            string operatorRoleName = instance.operatorRoleName;
            if (operatorRoleName != null)
            {
                // An empty string is treated like null and not written. The decoded object keeps
                // its default for that field, so a round trip does not distinguish "" from null.
                if (operatorRoleName != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(operatorRoleName, dest);
                }
            }
            string companyName = instance.companyName;
            if (companyName != null)
            {
                if (companyName != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(companyName, dest);
                }
            }
            // beOperatorRoleName is field 6, and its tag byte is 0x32, that is (6 << 3) | 2.
            string beOperatorRoleName = instance.beOperatorRoleName;
            if (beOperatorRoleName != null)
            {
                if (beOperatorRoleName != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(beOperatorRoleName, dest);
                }
            }
    }

    /// <summary>
    /// Decodes one notice record, into the given instance or into one created on the first field.
    /// Called with null by ReadGS2C_Company_Notice_Info_Res for every list entry.
    /// </summary>
    private static global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info ReadCompany_Important_Notice_Info(global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info instance, ProtoBuf.ProtoReader source)
    {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // ReadInt64 restores the full 64-bit createTime written by WriteInt64.
                        instance.createTime = source.ReadInt64();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.noticeType = source.ReadInt32();
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.operatorIdentifyID = source.ReadInt32();
                        break;
                    }
                    case (4):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // ReadString decodes the length-delimited bytes as UTF-8. Only a non-null
                        // result replaces the current value, so the field keeps its previous
                        // contents otherwise.
                        string operatorRoleName = source.ReadString();
                        if (operatorRoleName != null)
                        {
                            instance.operatorRoleName = operatorRoleName;
                        }
                        break;
                    }
                    case (5):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string companyName = source.ReadString();
                        if (companyName != null)
                        {
                            instance.companyName = companyName;
                        }
                        break;
                    }
                    case (6):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Field 6 follows the same pattern as fields 4 and 5: read the string,
                        // then assign it only when non-null.
                        string beOperatorRoleName = source.ReadString();
                        if (beOperatorRoleName != null)
                        {
                            instance.beOperatorRoleName = beOperatorRoleName;
                        }
                        break;
                    }
                    // Unhandled field numbers are skipped, leaving the six known members
                    // untouched.
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // Reached for an empty sub-item, which is what an all-default notice is written as.
            // This gives the caller a default notice instead of null.
            if (instance == null)
            {
                global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info created = new global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes a notice-list response: errorCode always, then one length-delimited field-2 entry per
    /// notice.
    /// </summary>
    private static void WriteGS2C_Company_Notice_Info_Res(global::rennotia.GS2C_Company_Notice_Info_Res instance, ProtoBuf.ProtoWriter dest)
    {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Company_Notice_Info_Res))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Notice_Info_Res), instance.GetType());
            }
            // errorCode is emitted even at 0, encoded as 0x08 0x00.
            int errorCode = instance.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            // A null or empty infoLst writes no field 2 at all.
            System.Collections.Generic.List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> infoLst = instance.infoLst;
            if (infoLst != null)
            {
                foreach (global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info noticeInfo in infoLst)
                {
                    // Because WriteCompany_Important_Notice_Info may write nothing, an all-default
                    // notice still appears here as the two bytes 0x12 0x00. It is read back as one
                    // default object, so the list length survives the round trip.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(noticeInfo, dest);
                    MySerialize7.WriteCompany_Important_Notice_Info(noticeInfo, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
    }

    /// <summary>
    /// Decodes a notice-list response. Each field-2 entry is a sub-item decoded by
    /// ReadCompany_Important_Notice_Info.
    /// </summary>
    private static global::rennotia.GS2C_Company_Notice_Info_Res ReadGS2C_Company_Notice_Info_Res(global::rennotia.GS2C_Company_Notice_Info_Res instance, ProtoBuf.ProtoReader source)
    {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res created = new global::rennotia.GS2C_Company_Notice_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res created = new global::rennotia.GS2C_Company_Notice_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // When infoLst already holds a list, the decoded notices are appended
                        // after its current entries.
                        List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> value = instance.infoLst;
                        if (value == null)
                        {
                            List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> list = new List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>();
                            value = list;
                        }
                        // TryReadFieldHeader keeps consuming consecutive field-2 headers and stops
                        // at the first header with a different number, which is left for the outer
                        // loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> items = value;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is decoded into a new object, because null is passed, and
                            // the sub-item bounds stop that read at the end of the entry's bytes.
                            global::rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info item = MySerialize7.ReadCompany_Important_Notice_Info(null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Entries are added in wire order, which is the order the writer
                            // iterated infoLst.
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Info_Res created = new global::rennotia.GS2C_Company_Notice_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An input with no fields still yields a registered default response.
            if (instance == null)
            {
                global::rennotia.GS2C_Company_Notice_Info_Res created = new global::rennotia.GS2C_Company_Notice_Info_Res();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes a single company notice. noticeType is always written, identifyId only when non-zero,
    /// and roleName and companyName only when they are non-empty.
    /// </summary>
    private static void WriteGS2C_Company_Notice_Res(global::rennotia.GS2C_Company_Notice_Res instance, ProtoBuf.ProtoWriter dest)
    {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Company_Notice_Res))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Notice_Res), instance.GetType());
            }
            // noticeType is the unconditional field here, taking the place errorCode has in the
            // other responses, so even 0 is sent as 0x08 0x00.
            int noticeType = instance.noticeType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(noticeType, dest);
            int identifyId = instance.identifyId;
            if (identifyId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(identifyId, dest);
            }
            // Field 3 is skipped both for null and for the empty string.
            string roleName = instance.roleName;
            if (roleName != null)
            {
                if (roleName != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(roleName, dest);
                }
            }
            string companyName = instance.companyName;
            if (companyName != null)
            {
                if (companyName != "")
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(companyName, dest);
                }
            }
    }

    /// <summary>
    /// Decodes a single company notice. Field numbers 1 to 4 map onto noticeType, identifyId,
    /// roleName and companyName.
    /// </summary>
    private static global::rennotia.GS2C_Company_Notice_Res ReadGS2C_Company_Notice_Res(global::rennotia.GS2C_Company_Notice_Res instance, ProtoBuf.ProtoReader source)
    {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // noticeType is always present in output from the writer above, but the
                        // reader does not require it: if it is absent, the field keeps its default
                        // or its previous value.
                        instance.noticeType = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.identifyId = source.ReadInt32();
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The string replaces the current roleName only when ReadString returns
                        // non-null.
                        string roleName = source.ReadString();
                        if (roleName != null)
                        {
                            instance.roleName = roleName;
                        }
                        break;
                    }
                    case (4):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string companyName = source.ReadString();
                        if (companyName != null)
                        {
                            instance.companyName = companyName;
                        }
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An empty input yields a default notice rather than null.
            if (instance == null)
            {
                global::rennotia.GS2C_Company_Notice_Res created = new global::rennotia.GS2C_Company_Notice_Res();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
    }

    /// <summary>
    /// Writes one rank entry. rank, companyId and companyExp are written unconditionally, even at
    /// 0. companyName is written whenever it is non-null, including the empty string, which becomes
    /// the two bytes 0x1A 0x00. This differs from the notice writers, which drop empty strings.
    /// </summary>
    private static void WriterankInfo(global::rennotia.GS2C_Company_Rank_Res.rankInfo instance, ProtoBuf.ProtoWriter dest)
    {
            if (instance.GetType() != typeof(global::rennotia.GS2C_Company_Rank_Res.rankInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Company_Rank_Res.rankInfo), instance.GetType());
            }
            // rank 0 is still sent, as 0x08 0x00.
            int rank = instance.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
            // companyId is a long emitted as a varint through WriteInt64. A negative id encodes as
            // ten bytes.
            long companyId = instance.companyId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(companyId, dest);
            // Only null is filtered out here, so an empty companyName does survive a round trip as
            // "".
            string companyName = instance.companyName;
            if (companyName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(companyName, dest);
            }
            // companyExp is field 4, with tag byte 0x20, that is (4 << 3) | 0.
            int companyExp = instance.companyExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(companyExp, dest);
    }

    /// <summary>
    /// Decodes one rank entry. Field numbers 1 to 4 map onto rank, companyId, companyName and
    /// companyExp. All four are optional on read, even though the writer always sends three of
    /// them.
    /// </summary>
    private static global::rennotia.GS2C_Company_Rank_Res.rankInfo ReadrankInfo(global::rennotia.GS2C_Company_Rank_Res.rankInfo instance, ProtoBuf.ProtoReader source)
    {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case (1):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The decoded rank is stored as sent, with no range check.
                        instance.rank = source.ReadInt32();
                        break;
                    }
                    case (2):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // ReadInt64 restores the full 64-bit companyId.
                        instance.companyId = source.ReadInt64();
                        break;
                    }
                    case (3):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // An empty string on the wire is assigned as "", because only a null
                        // result is ignored.
                        string companyName = source.ReadString();
                        if (companyName != null)
                        {
                            instance.companyName = companyName;
                        }
                        break;
                    }
                    case (4):
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        instance.companyExp = source.ReadInt32();
                        break;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            // An entry with no fields, such as an empty sub-item, yields a default rankInfo.
            if (instance == null)
            {
                global::rennotia.GS2C_Company_Rank_Res.rankInfo created = new global::rennotia.GS2C_Company_Rank_Res.rankInfo();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // The result is always non-null, whether it is the passed instance or a newly
            // registered one.
            return instance;
    }
}
