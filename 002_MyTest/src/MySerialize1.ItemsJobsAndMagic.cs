using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one Explore_Fall message into a, or into a new instance when a is null. The instance
    /// is created only when the first field header arrives, and the block after the loop covers an
    /// empty message, so the result is never null. Fields may come in any order. When a number
    /// repeats, the later value wins for the scalar fields.
    /// </summary>
    private static global::rennotia.Explore_Fall ReadExplore_Fall(global::rennotia.Explore_Fall a,global::ProtoBuf.ProtoReader b){
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each header carries a field number and a wire type. For example, the byte 0x08 is
        // field 1, varint, because (1 << 3) | 0 = 8.
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (a == null) {
                    global::rennotia.Explore_Fall t = new global::rennotia.Explore_Fall();
                    // NoteObject registers the new instance with the reader before any field is
                    // filled in. This lets later references in the same stream resolve to this
                    // object, so it must stay ahead of the assignments below.
                    global::ProtoBuf.ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.money = b.ReadInt32();
                continue;
            }
            if (num == 2) {
                if (a == null) {
                    global::rennotia.Explore_Fall t2 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                    a = t2;
                }
                a.ingot = b.ReadInt32();
                continue;
            }
            if (num == 3) {
                if (a == null) {
                    global::rennotia.Explore_Fall t3 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t3, b);
                    a = t3;
                }
                a.oil = b.ReadInt32();
                continue;
            }
            if (num == 4) {
                if (a == null) {
                    global::rennotia.Explore_Fall t4 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                    a = t4;
                }
                a.technology = b.ReadInt32();
                continue;
            }
            if (num == 5) {
                if (a == null) {
                    global::rennotia.Explore_Fall t5 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t5, b);
                    a = t5;
                }
                a.exp = b.ReadInt32();
                continue;
            }
            if (num == 6) {
                if (a == null) {
                    global::rennotia.Explore_Fall t6 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t6, b);
                    a = t6;
                }
                a.honour = b.ReadInt32();
                continue;
            }
            if (num == 7) {
                if (a == null) {
                    global::rennotia.Explore_Fall t7 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t7, b);
                    a = t7;
                }
                List<global::rennotia.Explore_Fall.ItemList> list = a.itemList;
                if (list == null) {
                    list = new List<global::rennotia.Explore_Fall.ItemList>();
                }
                // The field number is saved so the do/while loop keeps consuming only headers with
                // this same number. A run of consecutive field-7 entries is read in one pass. An
                // entry that reappears after some other field comes back through the outer loop
                // and starts a new run.
                int field = b.FieldNumber;
                // Each element is length-delimited. StartSubItem limits the reader to that
                // element's bytes, and EndSubItem must follow every element before the next header
                // is read, or the stream position goes out of step.
                do {
                    List<global::rennotia.Explore_Fall.ItemList> itemList = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // Null is passed so that each element is always a fresh ItemList instance. An
                    // earlier element is never merged into.
                    global::rennotia.Explore_Fall.ItemList t8 = ReadItemList(null, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    itemList.Add(t8);
                }
                while (b.TryReadFieldHeader(field));
                continue;
            }
            if (num == 8) {
                if (a == null) {
                    global::rennotia.Explore_Fall t9 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t9, b);
                    a = t9;
                }
                a.totalMoney = b.ReadInt32();
                continue;
            }
            if (num == 9) {
                if (a == null) {
                    global::rennotia.Explore_Fall t10 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t10, b);
                    a = t10;
                }
                a.totalIngot = b.ReadInt32();
                continue;
            }
            if (num == 10) {
                if (a == null) {
                    global::rennotia.Explore_Fall t11 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t11, b);
                    a = t11;
                }
                a.totalOil = b.ReadInt32();
                continue;
            }
            if (num == 11) {
                if (a == null) {
                    global::rennotia.Explore_Fall t12 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t12, b);
                    a = t12;
                }
                a.totalTechnology = b.ReadInt32();
                continue;
            }
            if (num == 12) {
                if (a == null) {
                    global::rennotia.Explore_Fall t13 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t13, b);
                    a = t13;
                }
                a.totalExp = b.ReadInt32();
                continue;
            }
            if (num == 13) {
                if (a == null) {
                    global::rennotia.Explore_Fall t14 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t14, b);
                    a = t14;
                }
                a.totalHonour = b.ReadInt32();
                continue;
            }
            if (num == 14) {
                if (a == null) {
                    global::rennotia.Explore_Fall t15 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t15, b);
                    a = t15;
                }
                a.totalDropItemNum = b.ReadInt32();
                continue;
            }
            if (num == 15) {
                if (a == null) {
                    global::rennotia.Explore_Fall t16 = new global::rennotia.Explore_Fall();
                    global::ProtoBuf.ProtoReader.NoteObject(t16, b);
                    a = t16;
                }
                a.dropItemNum = b.ReadInt32();
                continue;
            }
            // An unknown field still causes the instance to be created, so a message that holds
            // only unrecognised fields still yields an object rather than null.
            if (a == null) {
                global::rennotia.Explore_Fall t17 = new global::rennotia.Explore_Fall();
                global::ProtoBuf.ProtoReader.NoteObject(t17, b);
                a = t17;
            }
            // SkipField uses the wire type from the header to step over the value. Data from a
            // newer schema is therefore dropped instead of stopping the read.
            b.SkipField();
        }
        if (a == null) {
            global::rennotia.Explore_Fall t18 = new global::rennotia.Explore_Fall();
            global::ProtoBuf.ProtoReader.NoteObject(t18, b);
            a = t18;
        }
        return a;
    }
    /// <summary>
    /// Writes a Flower_Shop_Info. Field 1 is omitted when it is 0. Each order is written as its own
    /// field-2 entry, so an empty or null list writes nothing for field 2.
    /// </summary>
    private static void WriteFlower_Shop_Info(global::rennotia.Flower_Shop_Info a,global::ProtoBuf.ProtoWriter b){
        // Only the exact type is written. A subclass would have members this writer knows nothing
        // about, so it is rejected with an exception instead of being truncated silently.
        if (a.GetType() != typeof(global::rennotia.Flower_Shop_Info)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Flower_Shop_Info), a.GetType());
        }
        int num = a.refreshSpend;
        if (num != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        List<global::rennotia.Shop_Order_Info> orderInfo = a.orderInfo;
        if (orderInfo != null) {
            List<global::rennotia.Shop_Order_Info> orderInfo2 = orderInfo;
            foreach (global::rennotia.Shop_Order_Info obj in orderInfo2) {
                // WireType.String marks a length-delimited value, used here for a nested message.
                // The header byte is (2 << 3) | 2 = 0x12.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                // StartSubItem and EndSubItem bracket the nested write so that its byte length can
                // be placed in front of its content. Every start needs its matching end, even if
                // the nested message writes no fields.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, b);
                WriteShop_Order_Info(obj, b);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
    }
    /// <summary>
    /// Reads a Flower_Shop_Info, creating it lazily on the first header. The block after the loop
    /// means an empty message still returns a new, non-null instance.
    /// </summary>
    private static global::rennotia.Flower_Shop_Info ReadFlower_Shop_Info(global::rennotia.Flower_Shop_Info a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (a == null) {
                    global::rennotia.Flower_Shop_Info t = new global::rennotia.Flower_Shop_Info();
                    global::ProtoBuf.ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.refreshSpend = b.ReadInt32();
                continue;
            }
            if (num == 2) {
                if (a == null) {
                    global::rennotia.Flower_Shop_Info t2 = new global::rennotia.Flower_Shop_Info();
                    global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                    a = t2;
                }
                List<global::rennotia.Shop_Order_Info> list = a.orderInfo;
                if (list == null) {
                    list = new List<global::rennotia.Shop_Order_Info>();
                }
                // Consecutive field-2 headers are taken inside this loop. A field-2 entry that
                // comes after some other field starts another pass through the outer loop.
                int field = b.FieldNumber;
                do {
                    List<global::rennotia.Shop_Order_Info> orderInfo = list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // Each order is read into a fresh Shop_Order_Info, never into an existing
                    // entry.
                    global::rennotia.Shop_Order_Info t3 = ReadShop_Order_Info(null, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    orderInfo.Add(t3);
                }
                while (b.TryReadFieldHeader(field));
                continue;
            }
            if (a == null) {
                global::rennotia.Flower_Shop_Info t4 = new global::rennotia.Flower_Shop_Info();
                global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                a = t4;
            }
            b.SkipField();
        }
        if (a == null) {
            global::rennotia.Flower_Shop_Info t5 = new global::rennotia.Flower_Shop_Info();
            global::ProtoBuf.ProtoReader.NoteObject(t5, b);
            a = t5;
        }
        return a;
    }
    /// <summary>
    /// Writes an Item_Pack. Fields 1 and 2 are always written, even when they are 0, so a reader
    /// always sees them on the wire. Field 3 is written only when playerItem is not null.
    /// </summary>
    private static void WriteItem_Pack(global::rennotia.Item_Pack a,global::ProtoBuf.ProtoWriter b){
        if (a.GetType() != typeof(global::rennotia.Item_Pack)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), a.GetType());
        }
        int num = a.packType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        // A varint int32 takes 1 to 5 bytes for non-negative values; for example, 300 encodes as
        // 0xAC 0x02. Negative values take 10 bytes, because they are sign-extended to 64 bits.
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.serialNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        global::rennotia.Player_Item playerItem = a.playerItem;
        if (playerItem != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerItem, b);
            WritePlayer_Item(playerItem, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
    }
    /// <summary>
    /// Reads an Item_Pack. Fields 1 and 2 are handled in the if/else chain, field 3 is handled with
    /// its own continue, and anything else is skipped.
    /// </summary>
    private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (a == null) {
                    global::rennotia.Item_Pack t = new global::rennotia.Item_Pack();
                    global::ProtoBuf.ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.packType = b.ReadInt32();
            } else {
                if (num != 2) {
                    if (num == 3) {
                        if (a == null) {
                            global::rennotia.Item_Pack t2 = new global::rennotia.Item_Pack();
                            global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                            a = t2;
                        }
                        global::rennotia.Item_Pack pack = a;
                        // The current playerItem, if any, is passed in, so a later field-3 entry
                        // merges into the item read earlier rather than replacing it.
                        global::rennotia.Player_Item existingItem = a.playerItem;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        global::rennotia.Player_Item t3 = ReadPlayer_Item(existingItem, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        // The reference is replaced only when the nested read returned an object,
                        // so an existing playerItem is never set to null here.
                        if (t3 != null) {
                            pack.playerItem = t3;
                        }
                        continue;
                    }
                    if (a == null) {
                        global::rennotia.Item_Pack t4 = new global::rennotia.Item_Pack();
                        global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                        a = t4;
                    }
                    b.SkipField();
                    continue;
                }
                if (a == null) {
                    global::rennotia.Item_Pack t5 = new global::rennotia.Item_Pack();
                    global::ProtoBuf.ProtoReader.NoteObject(t5, b);
                    a = t5;
                }
                a.serialNumber = b.ReadInt32();
            }
        }
        if (a == null) {
            global::rennotia.Item_Pack t6 = new global::rennotia.Item_Pack();
            global::ProtoBuf.ProtoReader.NoteObject(t6, b);
            a = t6;
        }
        return a;
    }
    /// <summary>
    /// Writes a Job_Industrys. Fields 1 to 4 are always written, even when they are 0. Fields 5 to
    /// 7 are written only when they are non-zero, so a zero in those three never appears on the
    /// wire.
    /// </summary>
    private static void WriteJob_Industrys(global::rennotia.Job_Industrys a,global::ProtoBuf.ProtoWriter b){
        if (a.GetType() != typeof(global::rennotia.Job_Industrys)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Job_Industrys), a.GetType());
        }
        int num = a.industry;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.limitRoleLv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        int num3 = a.jobId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        int num4 = a.jobType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
        int num5 = a.endTime;
        // When endTime is 0 nothing is written. A reader then leaves endTime as the instance
        // already held it, so 0 round-trips only if that is the starting value.
        if (num5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
        }
        int num6 = a.expReward;
        if (num6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, b);
        }
        int num7 = a.moneyReward;
        if (num7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, b);
        }
    }
    /// <summary>
    /// Reads a Job_Industrys. Fields 1 to 4 fall through to the end of the loop body, and fields 5
    /// to 7 use continue. Both paths return to the next header, so they behave the same.
    /// </summary>
    private static global::rennotia.Job_Industrys ReadJob_Industrys(global::rennotia.Job_Industrys a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (a == null) {
                    global::rennotia.Job_Industrys t = new global::rennotia.Job_Industrys();
                    global::ProtoBuf.ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.industry = b.ReadInt32();
            } else {
                if (num == 2) {
                    if (a == null) {
                        global::rennotia.Job_Industrys t2 = new global::rennotia.Job_Industrys();
                        global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                        a = t2;
                    }
                    a.limitRoleLv = b.ReadInt32();
                } else {
                    if (num == 3) {
                        if (a == null) {
                            global::rennotia.Job_Industrys t3 = new global::rennotia.Job_Industrys();
                            global::ProtoBuf.ProtoReader.NoteObject(t3, b);
                            a = t3;
                        }
                        a.jobId = b.ReadInt32();
                    } else {
                        if (num == 4) {
                            if (a == null) {
                                global::rennotia.Job_Industrys t4 = new global::rennotia.Job_Industrys();
                                global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                                a = t4;
                            }
                            a.jobType = b.ReadInt32();
                        } else {
                            if (num == 5) {
                                if (a == null) {
                                    global::rennotia.Job_Industrys t5 = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(t5, b);
                                    a = t5;
                                }
                                a.endTime = b.ReadInt32();
                                continue;
                            }
                            if (num == 6) {
                                if (a == null) {
                                    global::rennotia.Job_Industrys t6 = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(t6, b);
                                    a = t6;
                                }
                                a.expReward = b.ReadInt32();
                                continue;
                            }
                            if (num == 7) {
                                if (a == null) {
                                    global::rennotia.Job_Industrys t7 = new global::rennotia.Job_Industrys();
                                    global::ProtoBuf.ProtoReader.NoteObject(t7, b);
                                    a = t7;
                                }
                                a.moneyReward = b.ReadInt32();
                                continue;
                            }
                            // Any field number outside 1 to 7 is skipped after the instance is
                            // made.
                            if (a == null) {
                                global::rennotia.Job_Industrys t8 = new global::rennotia.Job_Industrys();
                                global::ProtoBuf.ProtoReader.NoteObject(t8, b);
                                a = t8;
                            }
                            b.SkipField();
                            continue;
                        }
                    }
                }
            }
        }
        if (a == null) {
            global::rennotia.Job_Industrys t9 = new global::rennotia.Job_Industrys();
            global::ProtoBuf.ProtoReader.NoteObject(t9, b);
            a = t9;
        }
        return a;
    }
    /// <summary>
    /// Writes a Job_Items using field numbers 1, 3 and 4, which are always written, and 5 to 8,
    /// which are written only when non-zero or true. Field 2 is never written, and the reader skips
    /// it.
    /// </summary>
    private static void WriteJob_Items(global::rennotia.Job_Items a,global::ProtoBuf.ProtoWriter b){
        if (a.GetType() != typeof(global::rennotia.Job_Items)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Job_Items), a.GetType());
        }
        // The local names in this method do not match the members they hold. The field numbers and
        // member names are what define the wire format.
        int new_id = a.job_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(new_id, b);
        int id = a.job_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(id, b);
        int begin_first_time = a.endTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(begin_first_time, b);
        bool is_open = a.isOpen;
        // isOpen is written only when true. A message without field 5 leaves isOpen as the
        // instance already held it.
        if (is_open) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteBoolean(is_open, b);
        }
        int index = a.index;
        if (index != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(index, b);
        }
        int player_balance = a.needMoney;
        if (player_balance != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(player_balance, b);
        }
        int challenge_timer = a.haveDoCount;
        if (challenge_timer != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(challenge_timer, b);
        }
    }
    /// <summary>
    /// Reads a Job_Items. Each number other than 1 and 3 to 8 reaches the innermost branch and is
    /// skipped, and that includes field 2.
    /// </summary>
    private static global::rennotia.Job_Items ReadJob_Items(global::rennotia.Job_Items a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 3) {
                    if (num != 4) {
                        if (num != 5) {
                            if (num != 6) {
                                if (num != 7) {
                                    if (num != 8) {
                                        if (a == null) {
                                            global::rennotia.Job_Items t = new global::rennotia.Job_Items();
                                            global::ProtoBuf.ProtoReader.NoteObject(t, b);
                                            a = t;
                                        }
                                        b.SkipField();
                                    } else {
                                        if (a == null) {
                                            global::rennotia.Job_Items t2 = new global::rennotia.Job_Items();
                                            global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                                            a = t2;
                                        }
                                        a.haveDoCount = b.ReadInt32();
                                    }
                                } else {
                                    if (a == null) {
                                        global::rennotia.Job_Items t3 = new global::rennotia.Job_Items();
                                        global::ProtoBuf.ProtoReader.NoteObject(t3, b);
                                        a = t3;
                                    }
                                    a.needMoney = b.ReadInt32();
                                }
                            } else {
                                if (a == null) {
                                    global::rennotia.Job_Items t4 = new global::rennotia.Job_Items();
                                    global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                                    a = t4;
                                }
                                a.index = b.ReadInt32();
                            }
                        } else {
                            if (a == null) {
                                global::rennotia.Job_Items t5 = new global::rennotia.Job_Items();
                                global::ProtoBuf.ProtoReader.NoteObject(t5, b);
                                a = t5;
                            }
                            // ReadBoolean treats any non-zero varint as true.
                            a.isOpen = b.ReadBoolean();
                        }
                    } else {
                        if (a == null) {
                            global::rennotia.Job_Items t6 = new global::rennotia.Job_Items();
                            global::ProtoBuf.ProtoReader.NoteObject(t6, b);
                            a = t6;
                        }
                        a.endTime = b.ReadInt32();
                    }
                } else {
                    if (a == null) {
                        global::rennotia.Job_Items t7 = new global::rennotia.Job_Items();
                        global::ProtoBuf.ProtoReader.NoteObject(t7, b);
                        a = t7;
                    }
                    a.job_type = b.ReadInt32();
                }
            } else {
                if (a == null) {
                    global::rennotia.Job_Items t8 = new global::rennotia.Job_Items();
                    global::ProtoBuf.ProtoReader.NoteObject(t8, b);
                    a = t8;
                }
                a.job_id = b.ReadInt32();
            }
        }
        if (a == null) {
            global::rennotia.Job_Items t9 = new global::rennotia.Job_Items();
            global::ProtoBuf.ProtoReader.NoteObject(t9, b);
            a = t9;
        }
        return a;
    }
    /// <summary>
    /// Writes a Magic_Attritube. All fourteen fields are written only when non-zero, so an all-zero
    /// instance writes an empty message. Its length prefix is 0 when it is nested.
    /// </summary>
    private static void WriteMagic_Attritube(global::rennotia.Magic_Attritube a,global::ProtoBuf.ProtoWriter b){
        if (a.GetType() != typeof(global::rennotia.Magic_Attritube)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Magic_Attritube), a.GetType());
        }
        int num = a.att;
        if (num != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        int num2 = a.def;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.spe;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
        int num4 = a.crit;
        if (num4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
        }
        int num5 = a.critP;
        if (num5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, b);
        }
        int num6 = a.dodge;
        if (num6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, b);
        }
        int num7 = a.hp;
        if (num7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num7, b);
        }
        int num8 = a.mp;
        if (num8 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num8, b);
        }
        int num9 = a.lightR;
        if (num9 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num9, b);
        }
        int num10 = a.darkR;
        if (num10 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num10, b);
        }
        int num11 = a.fireR;
        if (num11 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num11, b);
        }
        int num12 = a.windR;
        if (num12 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num12, b);
        }
        int num13 = a.waterR;
        if (num13 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num13, b);
        }
        int num14 = a.landR;
        if (num14 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(num14, b);
        }
    }
    /// <summary>
    /// Reads a Magic_Attritube. A field that is absent keeps the value the instance had, so reading
    /// into an existing object only overwrites the attributes that are present.
    /// </summary>
    private static global::rennotia.Magic_Attritube ReadMagic_Attritube(global::rennotia.Magic_Attritube a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                if (num != 6) {
                                    if (num != 7) {
                                        if (num != 8) {
                                            if (num != 9) {
                                                if (num != 10) {
                                                    if (num != 11) {
                                                        if (num != 12) {
                                                            if (num != 13) {
                                                                if (num != 14) {
                                                                    if (a == null) {
                                                                        global::rennotia.Magic_Attritube t = new global::rennotia.Magic_Attritube();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(t, b);
                                                                        a = t;
                                                                    }
                                                                    // Field numbers above 14, or not in 1 to 14, are
                                                                    // skipped rather than rejected.
                                                                    b.SkipField();
                                                                } else {
                                                                    if (a == null) {
                                                                        global::rennotia.Magic_Attritube t2 = new global::rennotia.Magic_Attritube();
                                                                        global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                                                                        a = t2;
                                                                    }
                                                                    a.landR = b.ReadInt32();
                                                                }
                                                            } else {
                                                                if (a == null) {
                                                                    global::rennotia.Magic_Attritube t3 = new global::rennotia.Magic_Attritube();
                                                                    global::ProtoBuf.ProtoReader.NoteObject(t3, b);
                                                                    a = t3;
                                                                }
                                                                a.waterR = b.ReadInt32();
                                                            }
                                                        } else {
                                                            if (a == null) {
                                                                global::rennotia.Magic_Attritube t4 = new global::rennotia.Magic_Attritube();
                                                                global::ProtoBuf.ProtoReader.NoteObject(t4, b);
                                                                a = t4;
                                                            }
                                                            a.windR = b.ReadInt32();
                                                        }
                                                    } else {
                                                        if (a == null) {
                                                            global::rennotia.Magic_Attritube t5 = new global::rennotia.Magic_Attritube();
                                                            global::ProtoBuf.ProtoReader.NoteObject(t5, b);
                                                            a = t5;
                                                        }
                                                        a.fireR = b.ReadInt32();
                                                    }
                                                } else {
                                                    if (a == null) {
                                                        global::rennotia.Magic_Attritube t6 = new global::rennotia.Magic_Attritube();
                                                        global::ProtoBuf.ProtoReader.NoteObject(t6, b);
                                                        a = t6;
                                                    }
                                                    a.darkR = b.ReadInt32();
                                                }
                                            } else {
                                                if (a == null) {
                                                    global::rennotia.Magic_Attritube t7 = new global::rennotia.Magic_Attritube();
                                                    global::ProtoBuf.ProtoReader.NoteObject(t7, b);
                                                    a = t7;
                                                }
                                                a.lightR = b.ReadInt32();
                                            }
                                        } else {
                                            if (a == null) {
                                                global::rennotia.Magic_Attritube t8 = new global::rennotia.Magic_Attritube();
                                                global::ProtoBuf.ProtoReader.NoteObject(t8, b);
                                                a = t8;
                                            }
                                            a.mp = b.ReadInt32();
                                        }
                                    } else {
                                        if (a == null) {
                                            global::rennotia.Magic_Attritube t9 = new global::rennotia.Magic_Attritube();
                                            global::ProtoBuf.ProtoReader.NoteObject(t9, b);
                                            a = t9;
                                        }
                                        a.hp = b.ReadInt32();
                                    }
                                } else {
                                    if (a == null) {
                                        global::rennotia.Magic_Attritube t10 = new global::rennotia.Magic_Attritube();
                                        global::ProtoBuf.ProtoReader.NoteObject(t10, b);
                                        a = t10;
                                    }
                                    a.dodge = b.ReadInt32();
                                }
                            } else {
                                if (a == null) {
                                    global::rennotia.Magic_Attritube t11 = new global::rennotia.Magic_Attritube();
                                    global::ProtoBuf.ProtoReader.NoteObject(t11, b);
                                    a = t11;
                                }
                                a.critP = b.ReadInt32();
                            }
                        } else {
                            if (a == null) {
                                global::rennotia.Magic_Attritube t12 = new global::rennotia.Magic_Attritube();
                                global::ProtoBuf.ProtoReader.NoteObject(t12, b);
                                a = t12;
                            }
                            a.crit = b.ReadInt32();
                        }
                    } else {
                        if (a == null) {
                            global::rennotia.Magic_Attritube t13 = new global::rennotia.Magic_Attritube();
                            global::ProtoBuf.ProtoReader.NoteObject(t13, b);
                            a = t13;
                        }
                        a.spe = b.ReadInt32();
                    }
                } else {
                    if (a == null) {
                        global::rennotia.Magic_Attritube t14 = new global::rennotia.Magic_Attritube();
                        global::ProtoBuf.ProtoReader.NoteObject(t14, b);
                        a = t14;
                    }
                    a.def = b.ReadInt32();
                }
            } else {
                if (a == null) {
                    global::rennotia.Magic_Attritube t15 = new global::rennotia.Magic_Attritube();
                    global::ProtoBuf.ProtoReader.NoteObject(t15, b);
                    a = t15;
                }
                a.att = b.ReadInt32();
            }
        }
        // An empty message reaches this point with a still null and gets a new instance, so
        // callers always receive an object.
        if (a == null) {
            global::rennotia.Magic_Attritube t16 = new global::rennotia.Magic_Attritube();
            global::ProtoBuf.ProtoReader.NoteObject(t16, b);
            a = t16;
        }
        return a;
    }
    /// <summary>
    /// Writes a Magic_Slot. Both fields are always written, even when they are 0.
    /// </summary>
    private static void WriteMagic_Slot(global::rennotia.Magic_Slot a,global::ProtoBuf.ProtoWriter b){
        if (a.GetType() != typeof(global::rennotia.Magic_Slot)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Magic_Slot), a.GetType());
        }
        int num = a.slotId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.magicId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    }
    /// <summary>
    /// Reads a Magic_Slot. Field 1 is slotId, field 2 is magicId, and every other number is
    /// skipped.
    /// </summary>
    private static global::rennotia.Magic_Slot ReadMagic_Slot(global::rennotia.Magic_Slot a,global::ProtoBuf.ProtoReader b){
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num == 1) {
                if (a == null) {
                    global::rennotia.Magic_Slot t = new global::rennotia.Magic_Slot();
                    global::ProtoBuf.ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.slotId = b.ReadInt32();
            } else {
                if (num != 2) {
                    if (a == null) {
                        global::rennotia.Magic_Slot t2 = new global::rennotia.Magic_Slot();
                        global::ProtoBuf.ProtoReader.NoteObject(t2, b);
                        a = t2;
                    }
                    b.SkipField();
                } else {
                    if (a == null) {
                        global::rennotia.Magic_Slot t3 = new global::rennotia.Magic_Slot();
                        global::ProtoBuf.ProtoReader.NoteObject(t3, b);
                        a = t3;
                    }
                    a.magicId = b.ReadInt32();
                }
            }
        }
        if (a == null) {
            global::rennotia.Magic_Slot t4 = new global::rennotia.Magic_Slot();
            global::ProtoBuf.ProtoReader.NoteObject(t4, b);
            a = t4;
        }
        return a;
    }
}
