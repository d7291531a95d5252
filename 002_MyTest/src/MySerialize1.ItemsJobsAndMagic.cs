/*
 * Converts several message types to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter. Each writer first rejects subclasses of its type. It then writes
 * fields in ascending number order: some fields are left out when zero, false or null, and others
 * are always written. Each reader loops over field headers until ReadFieldHeader returns zero,
 * dispatches on the field number, creates and registers the target instance on the first header,
 * and skips numbers it does not know. Nested messages are framed by StartSubItem/EndSubItem pairs
 * around calls to the nested type's own Read or Write method.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one Explore_Fall message into obj, or into a new instance when obj is null. The instance
    /// is created only when the first field header arrives, and the block after the loop covers an
    /// empty message, so the result is never null. Fields may come in any order. When a number
    /// repeats, the later value wins for the scalar fields.
    /// </summary>
    private static global::rennotia.Explore_Fall ReadExplore_Fall(global::rennotia.Explore_Fall obj,global::ProtoBuf.ProtoReader reader){
        int fieldNumber;
        // ReadFieldHeader returns 0 once the data, or the current sub-item's limit, is used up,
        // and that is the only way this loop ends. Field numbers here are 1 to 15, and every
        // number outside that set reaches the skip path at the bottom.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // Each branch repeats this null check so the object exists before its member is
                // assigned. NoteObject registers the new instance with the reader right after
                // construction, before any field value is read into it.
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadInt32 decodes a varint. A value written as 5 arrives as the single byte 0x05
                // after the header 0x08 (field 1, wire type 0).
                obj.money = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 2) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ingot = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 3) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.oil = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 4) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.technology = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 5) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.exp = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 6) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.honour = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 7) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // When obj.itemList already holds a list, the decoded entries are added after its
                // existing ones rather than replacing them.
                List<global::rennotia.Explore_Fall.ItemList> list = obj.itemList;
                if (list == null) {
                    list = new List<global::rennotia.Explore_Fall.ItemList>();
                }
                // The current field number is captured so the inner loop keeps reading entries of
                // field 7 and nothing else.
                int field = reader.FieldNumber;
                do {
                    List<global::rennotia.Explore_Fall.ItemList> itemList = list;
                    // StartSubItem limits the reader to this entry's length-delimited bytes.
                    // EndSubItem, given the same token, checks that the entry was fully consumed
                    // and restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null makes ReadItemList build a fresh entry for each repetition
                    // instead of merging all repetitions into one object.
                    global::rennotia.Explore_Fall.ItemList item = ReadItemList(null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    itemList.Add(item);
                }
                while (reader.TryReadFieldHeader(field));
                // This continue is needed: falling through would reach SkipField for a field whose
                // value has already been read.
                continue;
            }
            if (fieldNumber == 8) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The total fields (8 to 14) and dropItemNum (15) are plain varints handled like
                // money. A repeated number overwrites the earlier value.
                obj.totalMoney = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 9) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalIngot = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 10) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalOil = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 11) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalTechnology = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 12) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalExp = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 13) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalHonour = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 14) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.totalDropItemNum = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 15) {
                if (obj == null) {
                    global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.dropItemNum = reader.ReadInt32();
                continue;
            }
            // Unknown numbers also create the instance, so a message holding only unrecognised
            // fields still yields an object. SkipField then discards the value according to its
            // wire type.
            if (obj == null) {
                global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.SkipField();
        }
        if (obj == null) {
            global::rennotia.Explore_Fall created = new global::rennotia.Explore_Fall();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes only the message's own fields, with no outer header or length prefix: refreshSpend as
    /// field 1 and each entry of orderInfo as a repeated field 2.
    /// </summary>
    private static void WriteFlower_Shop_Info(global::rennotia.Flower_Shop_Info obj,global::ProtoBuf.ProtoWriter writer){
        // Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
        // throw instead of being written with only the base fields listed here.
        if (obj.GetType() != typeof(global::rennotia.Flower_Shop_Info)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Flower_Shop_Info), obj.GetType());
        }
        int refreshSpend = obj.refreshSpend;
        // Zero is not written, so a reader sees no field 1 and leaves refreshSpend as it was. For
        // example, 0 adds no bytes, while 5 adds 0x08 0x05.
        if (refreshSpend != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(refreshSpend, writer);
        }
        List<global::rennotia.Shop_Order_Info> orderInfo = obj.orderInfo;
        // A null list writes nothing. An empty list also writes nothing, because the loop has no
        // entries, so a reader cannot tell the two apart.
        if (orderInfo != null) {
            List<global::rennotia.Shop_Order_Info> orderInfo2 = orderInfo;
            foreach (global::rennotia.Shop_Order_Info order in orderInfo2) {
                // Every order gets its own field-2 header with the length-delimited wire type, so
                // three orders produce three separate field-2 entries rather than one packed
                // block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited frame for the order, and EndSubItem closes
                // it with the same token after WriteShop_Order_Info has written the body. The
                // length then covers exactly that body.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(order, writer);
                WriteShop_Order_Info(order, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Mirrors WriteFlower_Shop_Info: field 1 fills refreshSpend, each field-2 entry becomes one
    /// Shop_Order_Info, and every other number is skipped after the instance exists.
    /// </summary>
    private static global::rennotia.Flower_Shop_Info ReadFlower_Shop_Info(global::rennotia.Flower_Shop_Info obj,global::ProtoBuf.ProtoReader reader){
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (obj == null) {
                    global::rennotia.Flower_Shop_Info created = new global::rennotia.Flower_Shop_Info();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.refreshSpend = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 2) {
                if (obj == null) {
                    global::rennotia.Flower_Shop_Info created = new global::rennotia.Flower_Shop_Info();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Entries go into the list read from obj.orderInfo, so reading into an object that
                // already has orders adds after them.
                List<global::rennotia.Shop_Order_Info> list = obj.orderInfo;
                if (list == null) {
                    list = new List<global::rennotia.Shop_Order_Info>();
                }
                // The same run-reading pattern as the item list: entries are read while the next
                // header is still field 2, and each is framed by its own StartSubItem/EndSubItem
                // pair.
                int field = reader.FieldNumber;
                do {
                    List<global::rennotia.Shop_Order_Info> orderInfo = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Null is passed so that each repetition becomes a separate order object.
                    global::rennotia.Shop_Order_Info item = ReadShop_Order_Info(null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    orderInfo.Add(item);
                }
                while (reader.TryReadFieldHeader(field));
                // Continue returns to the outer loop, which reads the header that ended the run.
                // Falling through would skip a field already read.
                continue;
            }
            if (obj == null) {
                global::rennotia.Flower_Shop_Info created = new global::rennotia.Flower_Shop_Info();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Skipping keeps the reader aligned on the next header when a field number has no
            // member here.
            reader.SkipField();
        }
        if (obj == null) {
            global::rennotia.Flower_Shop_Info created = new global::rennotia.Flower_Shop_Info();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// packType (field 1) and serialNumber (field 2) are written even when zero. playerItem (field
    /// 3) is written only when set, as a nested length-delimited message.
    /// </summary>
    private static void WriteItem_Pack(global::rennotia.Item_Pack obj,global::ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(global::rennotia.Item_Pack)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), obj.GetType());
        }
        int packType = obj.packType;
        // This header is unconditional, so a pack with packType 0 still costs two bytes, 0x08
        // 0x00, and the reader always overwrites packType.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = obj.serialNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(serialNumber, writer);
        global::rennotia.Player_Item playerItem = obj.playerItem;
        // A null playerItem writes no field 3, so the reader keeps whatever playerItem the target
        // object already had.
        if (playerItem != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            // The token ties this StartSubItem to the EndSubItem below, so the length prefix
            // covers only WritePlayer_Item's output.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerItem, writer);
            WritePlayer_Item(playerItem, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Dispatch is nested rather than flat. Field 1 sets packType, field 3 reads the nested item,
    /// and any other number except 2 is skipped. Field 2 falls through to the serialNumber
    /// assignment at the end of the else branch.
    /// </summary>
    private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack obj,global::ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) {
                    global::rennotia.Item_Pack created = new global::rennotia.Item_Pack();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.packType = reader.ReadInt32();
            } else {
                // Every path inside this block ends in continue, so only field 2 reaches the
                // serialNumber assignment after it.
                if (field != 2) {
                    if (field == 3) {
                        if (obj == null) {
                            global::rennotia.Item_Pack created = new global::rennotia.Item_Pack();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        global::rennotia.Item_Pack pack = obj;
                        // The current playerItem is passed to ReadPlayer_Item as its target,
                        // matching how the readers here update a non-null obj in place instead of
                        // creating a new one.
                        global::rennotia.Player_Item existingItem = obj.playerItem;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::rennotia.Player_Item subItem = ReadPlayer_Item(existingItem, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The result is stored only when non-null, and it may be the same instance
                        // that was passed in. A repeated field 3 goes through this path again with
                        // the item stored the first time.
                        if (subItem != null) {
                            pack.playerItem = subItem;
                        }
                        continue;
                    }
                    // An unknown number creates the pack if needed, then skips the value so the
                    // next header can be read.
                    if (obj == null) {
                        global::rennotia.Item_Pack created = new global::rennotia.Item_Pack();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                    continue;
                }
                if (obj == null) {
                    global::rennotia.Item_Pack created = new global::rennotia.Item_Pack();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Reached only for field 2; a later field-2 entry overwrites an earlier one.
                obj.serialNumber = reader.ReadInt32();
            }
        }
        if (obj == null) {
            global::rennotia.Item_Pack created = new global::rennotia.Item_Pack();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Fields 1 to 4 (industry, limitRoleLv, jobId, jobType) are always written. endTime, expReward
    /// and moneyReward (fields 5 to 7) are written only when non-zero.
    /// </summary>
    private static void WriteJob_Industrys(global::rennotia.Job_Industrys obj,global::ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(global::rennotia.Job_Industrys)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Job_Industrys), obj.GetType());
        }
        int industry = obj.industry;
        // These four headers appear even for zero values. A default-constructed object with all
        // members at zero still writes at least eight bytes, two per field.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(industry, writer);
        int limitRoleLv = obj.limitRoleLv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(limitRoleLv, writer);
        int jobId = obj.jobId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(jobId, writer);
        int jobType = obj.jobType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(jobType, writer);
        int endTime = obj.endTime;
        // With endTime 0 no field 5 is written. A reader then keeps its own endTime, which on a
        // freshly created object is whatever the constructor left there.
        if (endTime != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(endTime, writer);
        }
        int expReward = obj.expReward;
        if (expReward != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(expReward, writer);
        }
        int moneyReward = obj.moneyReward;
        if (moneyReward != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(moneyReward, writer);
        }
    }
    /// <summary>
    /// Fields 1 to 4 are set in nested else branches without continue and reach the loop's end.
    /// Fields 5 to 7 and unknown numbers use explicit continue. Both paths return to
    /// ReadFieldHeader, so incoming fields may arrive in any order.
    /// </summary>
    private static global::rennotia.Job_Industrys ReadJob_Industrys(global::rennotia.Job_Industrys obj,global::ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) {
                    global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.industry = reader.ReadInt32();
            } else {
                if (field == 2) {
                    if (obj == null) {
                        global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.limitRoleLv = reader.ReadInt32();
                } else {
                    if (field == 3) {
                        if (obj == null) {
                            global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.jobId = reader.ReadInt32();
                    } else {
                        if (field == 4) {
                            if (obj == null) {
                                global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            obj.jobType = reader.ReadInt32();
                        } else {
                            // From here each case ends with continue. Everything below the field-7
                            // test handles numbers outside 1 to 7.
                            if (field == 5) {
                                if (obj == null) {
                                    global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.endTime = reader.ReadInt32();
                                continue;
                            }
                            if (field == 6) {
                                if (obj == null) {
                                    global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.expReward = reader.ReadInt32();
                                continue;
                            }
                            if (field == 7) {
                                if (obj == null) {
                                    global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.moneyReward = reader.ReadInt32();
                                continue;
                            }
                            if (obj == null) {
                                global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // SkipField consumes the value of an unknown number so the following
                            // header is read from the right position.
                            reader.SkipField();
                            continue;
                        }
                    }
                }
            }
        }
        if (obj == null) {
            global::rennotia.Job_Industrys created = new global::rennotia.Job_Industrys();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes field numbers 1, 3 and 4 always, and 5 to 8 only when they are not false or zero.
    /// Number 2 is neither written here nor handled by ReadJob_Items, where it would be skipped
    /// like any unknown number.
    /// </summary>
    private static void WriteJob_Items(global::rennotia.Job_Items obj,global::ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(global::rennotia.Job_Items)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Job_Items), obj.GetType());
        }
        // Each local here is named after the member it holds. The field numbers and
        // member names are what define the wire format.
        int jobId = obj.job_id;
        // job_id goes out as field 1 and job_type as field 3, regardless of value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(jobId, writer);
        int jobType = obj.job_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(jobType, writer);
        int endTime = obj.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(endTime, writer);
        bool isOpen = obj.isOpen;
        // isOpen is written only when true, as 0x28 0x01 (field 5 header, varint 1). False leaves
        // the field out, and the reader keeps its existing value.
        if (isOpen) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isOpen, writer);
        }
        int index = obj.index;
        // index, needMoney and haveDoCount are zero-skipped in the same way. For example, index 0
        // writes nothing, while index 3 writes 0x30 0x03.
        if (index != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(index, writer);
        }
        int needMoney = obj.needMoney;
        if (needMoney != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(needMoney, writer);
        }
        int haveDoCount = obj.haveDoCount;
        if (haveDoCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(haveDoCount, writer);
        }
    }
    /// <summary>
    /// Dispatch is a chain of != tests. A number that matches none of them sinks to the innermost
    /// branch, which creates the object if needed and skips the value; this covers every unknown
    /// number, including 2. Each known number is handled in the else of its own test: field 6
    /// passes the tests for 1, 3, 4 and 5 and, failing the test for 6, sets index.
    /// </summary>
    private static global::rennotia.Job_Items ReadJob_Items(global::rennotia.Job_Items obj,global::ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 3) {
                    if (field != 4) {
                        if (field != 5) {
                            if (field != 6) {
                                if (field != 7) {
                                    if (field != 8) {
                                        if (obj == null) {
                                            global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        // Skipping unknown numbers, including 2, lets newer or
                                        // extra fields pass through without breaking the read.
                                        reader.SkipField();
                                    } else {
                                        if (obj == null) {
                                            global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        obj.haveDoCount = reader.ReadInt32();
                                    }
                                } else {
                                    if (obj == null) {
                                        global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    obj.needMoney = reader.ReadInt32();
                                }
                            } else {
                                if (obj == null) {
                                    global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.index = reader.ReadInt32();
                            }
                        } else {
                            if (obj == null) {
                                global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadBoolean reads the varint as a bool. Field 5 is the only member
                            // here not read with ReadInt32.
                            obj.isOpen = reader.ReadBoolean();
                        }
                    } else {
                        if (obj == null) {
                            global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.endTime = reader.ReadInt32();
                    }
                } else {
                    if (obj == null) {
                        global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.job_type = reader.ReadInt32();
                }
            } else {
                if (obj == null) {
                    global::rennotia.Job_Items created = new global::rennotia.Job_Items();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Reached for field 1. Because the tests are !=, the handler for the first number
                // sits in the outermost else.
                obj.job_id = reader.ReadInt32();
            }
        }
        // An empty message still returns a registered Job_Items whose members all have their
        // constructed values.
        if (obj == null) {
            global::rennotia.Job_Items created = new global::rennotia.Job_Items();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// All fourteen int members (fields 1 to 14) are zero-skipped. An all-zero object writes no
    /// bytes and, when read back, becomes a freshly created instance with none of its fields
    /// assigned.
    /// </summary>
    private static void WriteMagic_Attritube(global::rennotia.Magic_Attritube obj,global::ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(global::rennotia.Magic_Attritube)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Magic_Attritube), obj.GetType());
        }
        int att = obj.att;
        if (att != 0) {
            // Each non-zero value costs a one-byte header, since all numbers here are at most 15,
            // plus its varint. For example, att 7 writes 0x08 0x07.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(att, writer);
        }
        int def = obj.def;
        if (def != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(def, writer);
        }
        int spe = obj.spe;
        if (spe != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(spe, writer);
        }
        int crit = obj.crit;
        if (crit != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(crit, writer);
        }
        int critP = obj.critP;
        if (critP != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(critP, writer);
        }
        int dodge = obj.dodge;
        if (dodge != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(dodge, writer);
        }
        int hp = obj.hp;
        if (hp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
        }
        int mp = obj.mp;
        if (mp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(mp, writer);
        }
        int lightR = obj.lightR;
        if (lightR != 0) {
            // As a multi-byte example, lightR 300 writes 0x48 (field 9, varint) followed by 0xAC
            // 0x02. The low seven bits come first with the continuation bit set.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(lightR, writer);
        }
        int darkR = obj.darkR;
        if (darkR != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(darkR, writer);
        }
        int fireR = obj.fireR;
        if (fireR != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            // A negative value such as fireR -1 is still written, and as an int32 varint it takes
            // ten value bytes instead of one.
            global::ProtoBuf.ProtoWriter.WriteInt32(fireR, writer);
        }
        int windR = obj.windR;
        if (windR != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(windR, writer);
        }
        int waterR = obj.waterR;
        if (waterR != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(waterR, writer);
        }
        int landR = obj.landR;
        if (landR != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(landR, writer);
        }
    }
    /// <summary>
    /// Uses the same != chain as ReadJob_Items, fourteen levels deep. The innermost branch skips
    /// unknown numbers, and each else assigns the member for the number tested at its level; for
    /// example, field 11 passes ten tests and sets fireR.
    /// </summary>
    private static global::rennotia.Magic_Attritube ReadMagic_Attritube(global::rennotia.Magic_Attritube obj,global::ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            if (field != 9) {
                                                if (field != 10) {
                                                    if (field != 11) {
                                                        if (field != 12) {
                                                            if (field != 13) {
                                                                if (field != 14) {
                                                                    // Only numbers outside 1 to 14 reach this branch.
                                                                    if (obj == null) {
                                                                        global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    reader.SkipField();
                                                                } else {
                                                                    if (obj == null) {
                                                                        global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        obj = created;
                                                                    }
                                                                    // Field 14 is the deepest known case; every earlier
                                                                    // number is caught by an outer else before getting
                                                                    // here.
                                                                    obj.landR = reader.ReadInt32();
                                                                }
                                                            } else {
                                                                if (obj == null) {
                                                                    global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    obj = created;
                                                                }
                                                                obj.waterR = reader.ReadInt32();
                                                            }
                                                        } else {
                                                            if (obj == null) {
                                                                global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                obj = created;
                                                            }
                                                            obj.windR = reader.ReadInt32();
                                                        }
                                                    } else {
                                                        if (obj == null) {
                                                            global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            obj = created;
                                                        }
                                                        obj.fireR = reader.ReadInt32();
                                                    }
                                                } else {
                                                    if (obj == null) {
                                                        global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    obj.darkR = reader.ReadInt32();
                                                }
                                            } else {
                                                if (obj == null) {
                                                    global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }
                                                obj.lightR = reader.ReadInt32();
                                            }
                                        } else {
                                            if (obj == null) {
                                                global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            obj.mp = reader.ReadInt32();
                                        }
                                    } else {
                                        if (obj == null) {
                                            global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        obj.hp = reader.ReadInt32();
                                    }
                                } else {
                                    if (obj == null) {
                                        global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    obj.dodge = reader.ReadInt32();
                                }
                            } else {
                                if (obj == null) {
                                    global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                obj.critP = reader.ReadInt32();
                            }
                        } else {
                            if (obj == null) {
                                global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            obj.crit = reader.ReadInt32();
                        }
                    } else {
                        if (obj == null) {
                            global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        obj.spe = reader.ReadInt32();
                    }
                } else {
                    if (obj == null) {
                        global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.def = reader.ReadInt32();
                }
            } else {
                if (obj == null) {
                    global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1 is handled by the outermost else, so att is set after a single
                // comparison.
                obj.att = reader.ReadInt32();
            }
        }
        // Covers a message with no fields, for example an attribute set whose values were all zero
        // when written, so callers always get a non-null object.
        if (obj == null) {
            global::rennotia.Magic_Attritube created = new global::rennotia.Magic_Attritube();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// slotId and magicId are always written, so a slot always produces two header/value pairs. For
    /// example, slotId 2 and magicId 0 give 0x08 0x02 0x10 0x00.
    /// </summary>
    private static void WriteMagic_Slot(global::rennotia.Magic_Slot obj,global::ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(global::rennotia.Magic_Slot)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Magic_Slot), obj.GetType());
        }
        int slotId = obj.slotId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(slotId, writer);
        int magicId = obj.magicId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(magicId, writer);
    }
    /// <summary>
    /// Field 1 sets slotId, field 2 sets magicId, and all other numbers are skipped. The instance
    /// is created on the first header of any kind.
    /// </summary>
    private static global::rennotia.Magic_Slot ReadMagic_Slot(global::rennotia.Magic_Slot obj,global::ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (obj == null) {
                    global::rennotia.Magic_Slot created = new global::rennotia.Magic_Slot();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.slotId = reader.ReadInt32();
            } else {
                // Every number other than 1 and 2 ends in SkipField, which keeps the reader
                // positioned on the next header.
                if (field != 2) {
                    if (obj == null) {
                        global::rennotia.Magic_Slot created = new global::rennotia.Magic_Slot();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.SkipField();
                } else {
                    if (obj == null) {
                        global::rennotia.Magic_Slot created = new global::rennotia.Magic_Slot();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Repeated field-2 entries overwrite one another, leaving the last value read.
                    obj.magicId = reader.ReadInt32();
                }
            }
        }
        // Reached when the message had no fields at all, such as a zero-length sub-item, so the
        // caller always receives a registered Magic_Slot.
        if (obj == null) {
            global::rennotia.Magic_Slot created = new global::rennotia.Magic_Slot();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
