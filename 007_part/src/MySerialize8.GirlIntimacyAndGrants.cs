/*
 * Reads and writes a group of server-to-client reply messages in the protobuf wire format, as
 * hand-unrolled members of a protobuf-net TypeModel. Each Write method first rejects any runtime
 * type other than the exact message class. It then emits fields in ascending field-number order
 * through ProtoWriter, and some fields are skipped when they hold their default value. Each Read
 * method loops over field headers from a ProtoReader, creating the message object only when it
 * first needs one, and assigns fields by number. Each method works alone, except that the
 * Industry_Choice writer hands every list element to WriteJob_Industrys between StartSubItem and
 * EndSubItem so that element's bytes are framed as one length-delimited field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize8 : TypeModel {
    /// <summary>
    /// Fills a GS2C_Girl_Intimacy_Add_Res from the reader, or creates one, and returns it. A caller
    /// that passes an existing instance has fields 1 to 6 overwritten only where the stream carries
    /// them. Fields that are absent keep whatever value they already had. Field numbers map
    /// errorCode=1, sourceId=2, roleGirlId=3, addIntimacy=4, itemId=5 and isFirstGet=6.
    /// </summary>
    private static rennotia.GS2C_Girl_Intimacy_Add_Res ReadGS2C_Girl_Intimacy_Add_Res(rennotia.GS2C_Girl_Intimacy_Add_Res instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-message. The loop therefore runs once per field present, in stream order. A number
        // seen twice is assigned twice, so the last value wins.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    // Lazy creation means a null instance stays null until a field is actually
                    // seen. NoteObject registers the new object with the reader before any field
                    // is set on it, so the reader's object tracking knows about it from the start.
                    // The same block repeats in every case so that each branch has a non-null
                    // target whichever field arrives first.
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Int32 fields are read as plain varints, so a negative errorCode written with
                    // WriteInt32 round-trips even though it takes ten bytes on the wire.
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.sourceId = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // roleGirlId is the one 64-bit field in this message; ReadInt64 accepts the
                    // full long range.
                    instance.roleGirlId = source.ReadInt64();
                    break;
                }
                case 4: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.addIntimacy = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.itemId = source.ReadInt32();
                    break;
                }
                case 6: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ReadBoolean turns the varint into a bool: 0 gives false and 1 gives true.
                    instance.isFirstGet = source.ReadBoolean();
                    break;
                }
                // Field numbers this method does not know are consumed with SkipField, so a newer
                // sender adding fields does not break parsing. The instance is still created here,
                // so a message made only of unknown fields still produces a non-null result.
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Runs when the stream held no fields at all and no instance was passed in. An empty
        // message still yields a fresh, registered object instead of null.
        if (instance == null) {
            rennotia.GS2C_Girl_Intimacy_Add_Res created = new rennotia.GS2C_Girl_Intimacy_Add_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Serializes a GS2C_Girl_Intimacy_Level_Up_Res with errorCode=1, roleGirlId=2, oldRank=3,
    /// newRank=4, oldIntimacy=5, newIntimacy=6, rewardItemId=7 and rewardItemCount=8. These are the
    /// same numbers its Read counterpart below switches on, so any renumbering must change both
    /// methods together.
    /// </summary>
    private static void WriteGS2C_Girl_Intimacy_Level_Up_Res(rennotia.GS2C_Girl_Intimacy_Level_Up_Res instance, ProtoWriter dest)
    {
        // Only the exact message class is accepted; a derived type goes to ThrowUnexpectedSubtype
        // instead of being written as its base with fields silently lost.
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Girl_Intimacy_Level_Up_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Intimacy_Level_Up_Res), ((object)instance).GetType());
        {
            // errorCode is written even when it is zero, as it is in every writer here. A zero
            // errorCode costs two bytes, 0x08 0x00: field 1 shifted left three bits, ORed with
            // wire type 0, followed by the varint 0.
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            long roleGirlId = instance.roleGirlId;
            // Every field after errorCode is left out when it equals its type default. For
            // example, roleGirlId = 0 writes nothing, and a reader then does not touch that
            // member. The receiver sees 0 only if its fresh object already holds 0.
            if(roleGirlId != default(long)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(roleGirlId, dest);
            }
        }
        {
            int oldRank = instance.oldRank;
            if(oldRank != default(int)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(oldRank, dest);
            }
        }
        {
            int newRank = instance.newRank;
            if(newRank != default(int)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(newRank, dest);
            }
        }
        {
            int oldIntimacy = instance.oldIntimacy;
            if(oldIntimacy != default(int)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(oldIntimacy, dest);
            }
        }
        {
            int newIntimacy = instance.newIntimacy;
            if(newIntimacy != default(int)) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(newIntimacy, dest);
            }
        }
        {
            int rewardItemId = instance.rewardItemId;
            if(rewardItemId != default(int)) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rewardItemId, dest);
            }
        }
        {
            int rewardItemCount = instance.rewardItemCount;
            if(rewardItemCount != default(int)) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rewardItemCount, dest);
            }
        }
    }
    /// <summary>
    /// Mirror of WriteGS2C_Girl_Intimacy_Level_Up_Res. It reads fields 1 to 8 into the members with
    /// the same numbers, and int64 is used only for roleGirlId at field 2. Fields that the writer
    /// omitted because they were zero are simply not assigned here.
    /// </summary>
    private static rennotia.GS2C_Girl_Intimacy_Level_Up_Res ReadGS2C_Girl_Intimacy_Level_Up_Res(rennotia.GS2C_Girl_Intimacy_Level_Up_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.roleGirlId = source.ReadInt64();
                    break;
                }
                case 3: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.oldRank = source.ReadInt32();
                    break;
                }
                case 4: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.newRank = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.oldIntimacy = source.ReadInt32();
                    break;
                }
                case 6: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.newIntimacy = source.ReadInt32();
                    break;
                }
                case 7: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.rewardItemId = source.ReadInt32();
                    break;
                }
                case 8: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.rewardItemCount = source.ReadInt32();
                    break;
                }
                // Unknown field numbers are skipped whatever their wire type, keeping the reader
                // aligned on the next header.
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty payload, for example a reply where the sender omitted everything, still
        // produces an object here instead of null.
        if (instance == null) {
            rennotia.GS2C_Girl_Intimacy_Level_Up_Res created = new rennotia.GS2C_Girl_Intimacy_Level_Up_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1, girlId as field 2 and the taskIdLst entries as repeated field
    /// 3. Both scalars are written even when zero, unlike the conditional fields in the other
    /// writers.
    /// </summary>
    private static void WriteGS2C_Girl_Task_Res(rennotia.GS2C_Girl_Task_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Girl_Task_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Task_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int girlId = instance.girlId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlId, dest);
        }
        {
            // A null list writes nothing for field 3, and so does an empty list, because the
            // enumerator yields no items. The reader cannot tell these two cases apart.
            List<int> list = instance.taskIdLst;
            if(list != null) {
                List<int> taskIds = list;
                { using (List<int>.Enumerator en = taskIds.GetEnumerator()) { 
                    while(en.MoveNext()) { 
                        int val = en.Current;
                        // The list is written unpacked, with one header per element. For example,
                        // ids 5, 6, 7 become 0x18 0x05 0x18 0x06 0x18 0x07, where 0x18 is field 3
                        // with wire type 0. Order in the list is kept on the wire.
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(val, dest);
                    } 
                }}
            }
        }
    }
    /// <summary>
    /// Reads GS2C_Girl_Task_Res. Field 3 is accepted in both the unpacked form that
    /// WriteGS2C_Girl_Task_Res produces and the packed form, where one length-delimited field holds
    /// all the varints.
    /// </summary>
    private static rennotia.GS2C_Girl_Task_Res ReadGS2C_Girl_Task_Res(rennotia.GS2C_Girl_Task_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Task_Res created = new rennotia.GS2C_Girl_Task_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Task_Res created = new rennotia.GS2C_Girl_Task_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.girlId = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Task_Res created = new rennotia.GS2C_Girl_Task_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Starts from the list already on the instance if there is one, so values from
                    // earlier occurrences of field 3, or from a caller-supplied instance, are
                    // appended to rather than replaced. Otherwise a new empty list is made.
                    List<int> taskIds = instance.taskIdLst;
                    if(taskIds == null) {
                        taskIds = new List<int>();
                    }
                    // A wire type of String on field 3 marks the packed encoding. For example,
                    // 0x1A 0x03 0x05 0x06 0x07 is field 3, length 3, then the three varints 5, 6
                    // and 7.
                    if(source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // HasSubValue returns true while bytes remain inside the packed block, so
                        // the loop reads exactly as many varints as the length prefix covers. A
                        // zero-length block adds nothing.
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                            taskIds.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                        // continue goes straight to the next ReadFieldHeader. EndSubItem has
                        // already moved the reader past the packed block, so nothing else in this
                        // case must run.
                        continue;
                    }
                    // Unpacked form: the header already read belongs to the first value, so one
                    // value is read before any further header is checked.
                    int parentFieldNumber = source.FieldNumber;
                    do { 
                        taskIds.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(parentFieldNumber));
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Girl_Task_Res created = new rennotia.GS2C_Girl_Task_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Girl_Task_Res created = new rennotia.GS2C_Girl_Task_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// This message has only errorCode, so its encoding is always exactly one field 1. A zero code
    /// writes 0x08 0x00 and a body is never empty.
    /// </summary>
    private static void WriteGS2C_GM_Send_Email_Res(rennotia.GS2C_GM_Send_Email_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_GM_Send_Email_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_GM_Send_Email_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
    }
    /// <summary>
    /// Reads the single errorCode field; any other field number is skipped.
    /// </summary>
    private static rennotia.GS2C_GM_Send_Email_Res ReadGS2C_GM_Send_Email_Res(rennotia.GS2C_GM_Send_Email_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_GM_Send_Email_Res created = new rennotia.GS2C_GM_Send_Email_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_GM_Send_Email_Res created = new rennotia.GS2C_GM_Send_Email_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_GM_Send_Email_Res created = new rennotia.GS2C_GM_Send_Email_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1 and money as field 2. money is omitted when 0, so a success
    /// reply with no amount carries only errorCode.
    /// </summary>
    private static void WriteGS2C_Grant_GetMoney_Res(rennotia.GS2C_Grant_GetMoney_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Grant_GetMoney_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_GetMoney_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int money = instance.money;
            // Leaving out zero keeps the reply to its errorCode alone when the amount is zero. A
            // reader that reuses a passed-in instance keeps the old money value in that case.
            if(money != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(money, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and money from field 2 into the instance, which is created on
    /// the first field or at the end if the stream is empty.
    /// </summary>
    private static rennotia.GS2C_Grant_GetMoney_Res ReadGS2C_Grant_GetMoney_Res(rennotia.GS2C_Grant_GetMoney_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetMoney_Res created = new rennotia.GS2C_Grant_GetMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetMoney_Res created = new rennotia.GS2C_Grant_GetMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.money = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetMoney_Res created = new rennotia.GS2C_Grant_GetMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Grant_GetMoney_Res created = new rennotia.GS2C_Grant_GetMoney_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Same layout as the GetMoney writer, but field 2 holds oil. oil is dropped when it is zero,
    /// while errorCode is always emitted.
    /// </summary>
    private static void WriteGS2C_Grant_GetOil_Res(rennotia.GS2C_Grant_GetOil_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Grant_GetOil_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_GetOil_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int oil = instance.oil;
            if(oil != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(oil, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and oil from field 2; other fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Grant_GetOil_Res ReadGS2C_Grant_GetOil_Res(rennotia.GS2C_Grant_GetOil_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetOil_Res created = new rennotia.GS2C_Grant_GetOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetOil_Res created = new rennotia.GS2C_Grant_GetOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.oil = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_GetOil_Res created = new rennotia.GS2C_Grant_GetOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Grant_GetOil_Res created = new rennotia.GS2C_Grant_GetOil_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1 and money as field 2, the same wire layout as
    /// GS2C_Grant_GetMoney_Res. Bytes from one of these writers therefore parse field-for-field
    /// with the other's reader.
    /// </summary>
    private static void WriteGS2C_Grant_ReceiveMoney_Res(rennotia.GS2C_Grant_ReceiveMoney_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Grant_ReceiveMoney_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_ReceiveMoney_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int money = instance.money;
            if(money != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(money, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode and money into a GS2C_Grant_ReceiveMoney_Res; money keeps its existing or
    /// initial value when field 2 is absent.
    /// </summary>
    private static rennotia.GS2C_Grant_ReceiveMoney_Res ReadGS2C_Grant_ReceiveMoney_Res(rennotia.GS2C_Grant_ReceiveMoney_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveMoney_Res created = new rennotia.GS2C_Grant_ReceiveMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveMoney_Res created = new rennotia.GS2C_Grant_ReceiveMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.money = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveMoney_Res created = new rennotia.GS2C_Grant_ReceiveMoney_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Grant_ReceiveMoney_Res created = new rennotia.GS2C_Grant_ReceiveMoney_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode as field 1 and oil as field 2, with oil omitted at zero, matching the
    /// GetOil layout.
    /// </summary>
    private static void WriteGS2C_Grant_ReceiveOil_Res(rennotia.GS2C_Grant_ReceiveOil_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Grant_ReceiveOil_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_ReceiveOil_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int oil = instance.oil;
            if(oil != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(oil, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and oil from field 2; any unknown field is skipped so later
    /// fields still parse.
    /// </summary>
    private static rennotia.GS2C_Grant_ReceiveOil_Res ReadGS2C_Grant_ReceiveOil_Res(rennotia.GS2C_Grant_ReceiveOil_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveOil_Res created = new rennotia.GS2C_Grant_ReceiveOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveOil_Res created = new rennotia.GS2C_Grant_ReceiveOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.oil = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_ReceiveOil_Res created = new rennotia.GS2C_Grant_ReceiveOil_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Grant_ReceiveOil_Res created = new rennotia.GS2C_Grant_ReceiveOil_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode=1, money=2 and oil=3. Both amounts are independently left out at zero. For
    /// example, money=100 and oil=0 give 0x08 errorCode, then 0x10 0x64, and no field 3.
    /// </summary>
    private static void WriteGS2C_Grant_Send_Res(rennotia.GS2C_Grant_Send_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Grant_Send_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Grant_Send_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int money = instance.money;
            if(money != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(money, dest);
            }
        }
        {
            // oil takes field 3 here, not field 2 as in the oil-only replies, so this message's
            // bytes cannot be read with the GetOil or ReceiveOil readers.
            int oil = instance.oil;
            if(oil != default(int)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(oil, dest);
            }
        }
    }
    /// <summary>
    /// Reads errorCode, money and oil from fields 1, 2 and 3. An amount the writer dropped because
    /// it was zero is not assigned.
    /// </summary>
    private static rennotia.GS2C_Grant_Send_Res ReadGS2C_Grant_Send_Res(rennotia.GS2C_Grant_Send_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_Send_Res created = new rennotia.GS2C_Grant_Send_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_Send_Res created = new rennotia.GS2C_Grant_Send_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.money = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_Send_Res created = new rennotia.GS2C_Grant_Send_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.oil = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Grant_Send_Res created = new rennotia.GS2C_Grant_Send_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Grant_Send_Res created = new rennotia.GS2C_Grant_Send_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Heartbeat replies carry only errorCode, written unconditionally as field 1.
    /// </summary>
    private static void WriteGS2C_Heartbeat_Res(rennotia.GS2C_Heartbeat_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Heartbeat_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Heartbeat_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
    }
    /// <summary>
    /// Reads the heartbeat's errorCode. Even a zero-length body returns a new instance through the
    /// final null check.
    /// </summary>
    private static rennotia.GS2C_Heartbeat_Res ReadGS2C_Heartbeat_Res(rennotia.GS2C_Heartbeat_Res instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1: {
                    if (instance == null) {
                        rennotia.GS2C_Heartbeat_Res created = new rennotia.GS2C_Heartbeat_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                }
                default: {
                    if (instance == null) {
                        rennotia.GS2C_Heartbeat_Res created = new rennotia.GS2C_Heartbeat_Res();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (instance == null) {
            rennotia.GS2C_Heartbeat_Res created = new rennotia.GS2C_Heartbeat_Res();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes errorCode=1, then the choice list as repeated embedded messages on field 2, then
    /// sysFreeChannel=3, skillChannel=4 and leftChannel=5. The three channel counts are written
    /// even when zero.
    /// </summary>
    private static void WriteGS2C_Industry_Choice_Res(rennotia.GS2C_Industry_Choice_Res instance, ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(rennotia.GS2C_Industry_Choice_Res)) ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Industry_Choice_Res), ((object)instance).GetType());
        {
            int errorCode = instance.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            // A null choice list writes no field 2, and an empty list does the same. Each element
            // that is present becomes its own field 2 entry, in list order.
            List<rennotia.Job_Industrys> list = instance.choice;
            if(list != null) {
                List<rennotia.Job_Industrys> choices = list;
                { using (List<rennotia.Job_Industrys>.Enumerator en = choices.GetEnumerator()) { 
                    while(en.MoveNext()) { 
                        rennotia.Job_Industrys val = en.Current;
                        // Embedded messages use wire type String, meaning a length prefix followed
                        // by the element's bytes; the tag byte for field 2 is 0x12.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // StartSubItem opens the length-delimited frame and returns the token that
                        // EndSubItem must receive. Nesting must stay balanced, with one EndSubItem
                        // per StartSubItem in reverse order.
                        SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                        // WriteJob_Industrys writes the element's own fields inside the open
                        // frame, so those bytes count toward this element's length prefix.
                        WriteJob_Industrys(val, dest);
                        // Closing the frame with the matching token finalizes this element's
                        // length. The writer is then back at the outer message level, ready for
                        // the next header.
                        ProtoWriter.EndSubItem(token, dest);
                    } 
                }}
            }
        }
        {
            // Unlike the optional amounts in the other writers, the three channel counts are
            // emitted even at zero, two bytes each, so all three fields are present on the wire.
            int sysFreeChannel = instance.sysFreeChannel;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sysFreeChannel, dest);
        }
        {
            int skillChannel = instance.skillChannel;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(skillChannel, dest);
        }
        {
            int leftChannel = instance.leftChannel;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(leftChannel, dest);
        }
    }
}
