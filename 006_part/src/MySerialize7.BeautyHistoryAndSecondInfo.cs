/*
 * Encodes and decodes three server response messages and their nested entries in protocol buffer
 * wire format, calling protobuf-net's ProtoWriter and ProtoReader primitives directly. Each
 * message type has a Write method and a Read method. The Write method emits fields in ascending
 * field-number order. The Read method loops over incoming field headers and dispatches on the
 * field number. Nested types are written and read as length-delimited sub-items, so the outer
 * methods call the inner Write or Read method between StartSubItem and EndSubItem. Every Read
 * method takes an optional existing instance, creates one lazily when given null, and returns a
 * non-null instance even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one history record as fields 1 to 9. When it is nested, the caller writes the
    /// field header and opens the sub-item, as WriteGS2C_Beauty_History_Record_Res does. This
    /// method writes only the field bodies and no length prefix.
    /// </summary>
    private static void WriteRecordInfo(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo obj, ProtoBuf.ProtoWriter dest) {
        // Derived types are rejected by throwing, because the code below only knows the fields of
        // this exact class and would otherwise leave out anything a subclass adds.
        if (obj.GetType() != typeof (rennotia.GS2C_Beauty_History_Record_Res.RecordInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Beauty_History_Record_Res.RecordInfo), obj.GetType());
        }
        {
            // Numeric fields are written unconditionally, so a zero girlId still takes two bytes
            // on the wire: header 0x08, then 0x00. A negative int32 is sign-extended to a ten-byte
            // varint.
            int girlId = obj.girlId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(girlId, dest);
        }
        {
            int contestNumber = obj.contestNumber;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(contestNumber, dest);
        }
        {
            long contestStartTime = obj.contestStartTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(contestStartTime, dest);
        }
        {
            int themeNumber = obj.themeNumber;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(themeNumber, dest);
        }
        // Strings are skipped only when null. An empty string is still written as header 0x2A
        // followed by length 0, so the reader can tell an empty name from an absent one.
        if (obj.themeName != null) {
            string themeName = obj.themeName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(themeName, dest);
        }
        if (obj.roleName != null) {
            string roleName = obj.roleName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(roleName, dest);
        }
        if (obj.girlName != null) {
            string girlName = obj.girlName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(girlName, dest);
        }
        {
            int rank = obj.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
        }
        // Each list element gets its own field header, which is the unpacked encoding. For
        // itemList [3, 5] the output is 0x48 0x03 0x48 0x05, where 0x48 is field 9 with the varint
        // wire type. A null list and an empty list both produce no bytes.
        if (obj.itemList != null) {
            List<int> itemList = obj.itemList;
            foreach (int item in itemList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
    }
    /// <summary>
    /// Reads fields from the current reader position until the reader reports no more, which for a
    /// nested record means the end of the enclosing sub-item. Fields may arrive in any order. A
    /// scalar field that appears twice is overwritten, so the last occurrence wins.
    /// </summary>
    private static rennotia.GS2C_Beauty_History_Record_Res.RecordInfo ReadRecordInfo(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the input or sub-item, which ends the loop.
        // Each case's continue returns here to fetch the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                // The instance is created on the first field seen rather than up front, so that a
                // caller-supplied obj is filled in place. NoteObject registers the new instance
                // with the reader before any field is assigned.
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.girlId = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.contestNumber = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // contestStartTime is read as a 64-bit varint to match the WriteInt64 call in
                // WriteRecordInfo.
                obj.contestStartTime = source.ReadInt64();
                continue;
            case 4:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.themeNumber = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    // The null check means a field that decodes to null leaves any existing value
                    // in place. An empty string is assigned as is.
                    string themeName = source.ReadString();
                    if (themeName != null) {
                        obj.themeName = themeName;
                    }
                }
                continue;
            case 6:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    string roleName = source.ReadString();
                    if (roleName != null) {
                        obj.roleName = roleName;
                    }
                }
                continue;
            case 7:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    string girlName = source.ReadString();
                    if (girlName != null) {
                        obj.girlName = girlName;
                    }
                }
                continue;
            case 8:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.rank = source.ReadInt32();
                continue;
            case 9:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    // When obj already carries a list, items are appended to it, so reading into
                    // an existing instance extends that list rather than replacing it.
                    List<int> itemList = obj.itemList;
                    if (itemList == null) {
                        itemList = new List<int>();
                    }
                    // Protobuf allows a repeated int to arrive unpacked, with one varint per
                    // header, or packed, as one length-delimited block. The wire type of the
                    // current header selects the branch, so both forms are accepted.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        int repeatedFieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number. A run of consecutive field-9 entries is therefore read in
                        // this one loop, and a different header is left for the outer while loop
                        // to dispatch.
                        do
                            itemList.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(repeatedFieldNumber));
                    } else {
                        // In the packed form, StartSubItem reads the length prefix and bounds the
                        // reader to it. For example, header 0x4A, length 2, then 0x03 0x05 yields
                        // items 3 and 5.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            itemList.Add(source.ReadInt32());
                        // EndSubItem must pair with the StartSubItem above to restore the outer
                        // reading limit before the next header is read.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                continue;
            // A field number not listed above is skipped according to its wire type, so the rest
            // of the record still decodes. The instance is created first, so a record holding only
            // such fields still yields an object.
            default:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.SkipField();
                continue;
            }
        }
        // This is reached when the input held no fields at all, for example an empty sub-item of
        // length 0, and no obj was passed in. A fresh default instance is returned rather than
        // null.
        if (obj == null) {
            rennotia.GS2C_Beauty_History_Record_Res.RecordInfo created = new rennotia.GS2C_Beauty_History_Record_Res.RecordInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the history response. errorCode goes out as field 1. Every record of myList is
    /// written as field 2 and every record of championList as field 3, each record as its own
    /// length-delimited entry.
    /// </summary>
    private static void WriteGS2C_Beauty_History_Record_Res(rennotia.GS2C_Beauty_History_Record_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof (rennotia.GS2C_Beauty_History_Record_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Beauty_History_Record_Res), obj.GetType());
        }
        {
            // errorCode is written even when zero, so every message from this writer carries field
            // 1.
            int errorCode = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        if (obj.myList != null) {
            List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> myList = obj.myList;
            foreach (rennotia.GS2C_Beauty_History_Record_Res.RecordInfo recordInfo in myList) {
                // Header 0x12 marks field 2 as length-delimited. The body's length is not known
                // yet, so StartSubItem marks where it goes and EndSubItem writes it once
                // WriteRecordInfo has finished. These three calls must stay in this order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(recordInfo, dest);
                WriteRecordInfo(recordInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // championList uses the same per-record encoding under field 3, with header 0x1A.
        if (obj.championList != null) {
            List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> championList = obj.championList;
            foreach (rennotia.GS2C_Beauty_History_Record_Res.RecordInfo recordInfo in championList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(recordInfo, dest);
                WriteRecordInfo(recordInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    /// <summary>
    /// Reads the history response. Each list entry is handed to ReadRecordInfo inside its own
    /// sub-item, so a record's field numbers are never confused with the outer message's fields 1
    /// to 3.
    /// </summary>
    private static rennotia.GS2C_Beauty_History_Record_Res ReadGS2C_Beauty_History_Record_Res(rennotia.GS2C_Beauty_History_Record_Res obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res created = new rennotia.GS2C_Beauty_History_Record_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res created = new rennotia.GS2C_Beauty_History_Record_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> myList = obj.myList;
                    // The field number is captured before the loop so that TryReadFieldHeader can
                    // keep pulling consecutive field-2 entries. A field-3 header ends the loop and
                    // goes back to the outer switch, so fields 2 and 3 may interleave in any
                    // order.
                    int repeatedFieldNumber = source.FieldNumber;
                    if (myList == null) {
                        myList = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>();
                    }
                    do {
                        // StartSubItem reads the record's length prefix and limits the reader to
                        // it. ReadRecordInfo's loop therefore stops at the record's end instead of
                        // running into the next outer field.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadRecordInfo create a fresh instance for every
                        // entry, so no two list elements share an object.
                        rennotia.GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = ReadRecordInfo(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The record is appended only after EndSubItem has restored the outer
                        // limit, so the next TryReadFieldHeader reads at the outer level.
                        myList.Add(recordInfo);
                    } while (source.TryReadFieldHeader(repeatedFieldNumber));
                }
                continue;
            case 3:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res created = new rennotia.GS2C_Beauty_History_Record_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    // championList follows the same steps as myList, under field 3.
                    List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> championList = obj.championList;
                    int repeatedFieldNumber = source.FieldNumber;
                    if (championList == null) {
                        championList = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>();
                    }
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = ReadRecordInfo(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        championList.Add(recordInfo);
                    } while (source.TryReadFieldHeader(repeatedFieldNumber));
                }
                continue;
            default:
                if (obj == null) {
                    rennotia.GS2C_Beauty_History_Record_Res created = new rennotia.GS2C_Beauty_History_Record_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.SkipField();
                continue;
            }
        }
        if (obj == null) {
            rennotia.GS2C_Beauty_History_Record_Res created = new rennotia.GS2C_Beauty_History_Record_Res();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes GS2C_Beauty_Second_Info_Res as five numeric fields in order 1 to 5, each written even
    /// when its value is zero.
    /// </summary>
    private static void WriteGS2C_Beauty_Second_Info_Res(rennotia.GS2C_Beauty_Second_Info_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof (rennotia.GS2C_Beauty_Second_Info_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Beauty_Second_Info_Res), obj.GetType());
        }
        {
            int errorCode = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        {
            int contestNum = obj.contestNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(contestNum, dest);
        }
        {
            int totalVoteNum = obj.totalVoteNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalVoteNum, dest);
        }
        {
            int totalRankNum = obj.totalRankNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalRankNum, dest);
        }
        {
            // startTime is the only 64-bit field in this message. It is written with WriteInt64
            // and read back with ReadInt64, because values outside the 32-bit range could not be
            // read by ReadInt32.
            long startTime = obj.startTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(startTime, dest);
        }
    }
    /// <summary>
    /// Reads the info response. Each known field overwrites the matching member, so if a field
    /// appears twice the later value wins. Unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_Second_Info_Res ReadGS2C_Beauty_Second_Info_Res(rennotia.GS2C_Beauty_Second_Info_Res obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.contestNum = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.totalVoteNum = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.totalRankNum = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.startTime = source.ReadInt64();
                continue;
            default:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.SkipField();
                continue;
            }
        }
        if (obj == null) {
            rennotia.GS2C_Beauty_Second_Info_Res created = new rennotia.GS2C_Beauty_Second_Info_Res();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes one ranking entry. The same method serves both the single myRank field and each
    /// element of rankRecord in WriteGS2C_Beauty_Second_Rank_Res. Unlike WriteRecordInfo, it omits
    /// a false boolean and an empty companyName.
    /// </summary>
    private static void Writerank(rennotia.GS2C_Beauty_Second_Rank_Res.rank obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof (rennotia.GS2C_Beauty_Second_Rank_Res.rank)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Beauty_Second_Rank_Res.rank), obj.GetType());
        }
        {
            // roleId is a 64-bit varint. For example, 300 takes two bytes after the 0x08 header:
            // 0xAC 0x02.
            long roleId = obj.roleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(roleId, dest);
        }
        if (obj.roleName != null) {
            string roleName = obj.roleName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(roleName, dest);
        }
        {
            int girlId = obj.girlId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(girlId, dest);
        }
        if (obj.girlName != null) {
            string girlName = obj.girlName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(girlName, dest);
        }
        {
            int roleRank = obj.roleRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(roleRank, dest);
        }
        {
            int roleScore = obj.roleScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(roleScore, dest);
        }
        // isFriend is written only when true, as header 0x38 then 0x01. A false value produces no
        // bytes, and the reader then keeps whatever the instance it fills already holds.
        if (obj.isFriend) {
            bool isFriend = obj.isFriend;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isFriend, dest);
        }
        // The repeated ints go under field 8, with header 0x40 before each element, unpacked like
        // RecordInfo's itemList.
        if (obj.itemList != null) {
            List<int> itemList = obj.itemList;
            foreach (int item in itemList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        // companyName, unlike roleName and girlName, is also skipped when empty, so an empty name
        // and a null name look the same on the wire.
        if (obj.companyName != null && obj.companyName != "") {
            string companyName = obj.companyName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(companyName, dest);
        }
    }
    /// <summary>
    /// Reads one ranking entry into obj or a new instance. It uses the same lazy creation, string
    /// null checks and unknown-field skipping as ReadRecordInfo.
    /// </summary>
    private static rennotia.GS2C_Beauty_Second_Rank_Res.rank Readrank(rennotia.GS2C_Beauty_Second_Rank_Res.rank obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
            case 1:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.roleId = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    string roleName = source.ReadString();
                    if (roleName != null) {
                        obj.roleName = roleName;
                    }
                }
                continue;
            case 3:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.girlId = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    string girlName = source.ReadString();
                    if (girlName != null) {
                        obj.girlName = girlName;
                    }
                }
                continue;
            case 5:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.roleRank = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.roleScore = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // ReadBoolean decodes the varint written by WriteBoolean. When field 7 is absent,
                // isFriend is not assigned at all, which matches the writer leaving out false.
                obj.isFriend = source.ReadBoolean();
                continue;
            case 8:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    List<int> itemList = obj.itemList;
                    if (itemList == null) {
                        itemList = new List<int>();
                    }
                    // Packed and unpacked items are both accepted for field 8, as for RecordInfo's
                    // field 9. The packed block is bounded by StartSubItem and closed by
                    // EndSubItem.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        int repeatedFieldNumber = source.FieldNumber;
                        do
                            itemList.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(repeatedFieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            itemList.Add(source.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                }
                continue;
            case 9:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                {
                    // Writerank never sends an empty companyName, but one from another writer is
                    // still assigned here, since only null is filtered.
                    string companyName = source.ReadString();
                    if (companyName != null) {
                        obj.companyName = companyName;
                    }
                }
                continue;
            default:
                if (obj == null) {
                    rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.SkipField();
                continue;
            }
        }
        if (obj == null) {
            rennotia.GS2C_Beauty_Second_Rank_Res.rank created = new rennotia.GS2C_Beauty_Second_Rank_Res.rank();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the ranking response. Several numeric fields and the theme name are left out when
    /// they hold zero or an empty string. errorCode, dataType and viewType are always written.
    /// </summary>
    private static void WriteGS2C_Beauty_Second_Rank_Res(rennotia.GS2C_Beauty_Second_Rank_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof (rennotia.GS2C_Beauty_Second_Rank_Res)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Beauty_Second_Rank_Res), obj.GetType());
        }
        {
            int errorCode = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        }
        // chartType, nowPage, totalPage and remainVotingNum are omitted when zero. The reader
        // cannot tell an omitted zero from a field that was never sent; both keep whatever the
        // instance being filled already holds.
        if (obj.chartType != 0) {
            int chartType = obj.chartType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(chartType, dest);
        }
        if (obj.nowPage != 0) {
            int nowPage = obj.nowPage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(nowPage, dest);
        }
        if (obj.totalPage != 0) {
            int totalPage = obj.totalPage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalPage, dest);
        }
        // themeName is skipped both when null and when empty.
        if (obj.themeName != null && obj.themeName != "") {
            string themeName = obj.themeName;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(themeName, dest);
        }
        // myRank is a single optional nested entry in field 6, with header 0x32. It is written as
        // a length-delimited sub-item through Writerank, and nothing is written when it is null.
        if (obj.myRank != null) {
            rennotia.GS2C_Beauty_Second_Rank_Res.rank myRank = obj.myRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(myRank, dest);
            Writerank(myRank, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (obj.remainVotingNum != 0) {
            int remainVotingNum = obj.remainVotingNum;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(remainVotingNum, dest);
        }
        // Each rankRecord entry becomes its own field-8 sub-item, with header 0x42, in list order.
        // It uses the same Writerank as myRank.
        if (obj.rankRecord != null) {
            List<rennotia.GS2C_Beauty_Second_Rank_Res.rank> rankRecord = obj.rankRecord;
            foreach (rennotia.GS2C_Beauty_Second_Rank_Res.rank rank in rankRecord) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rank, dest);
                Writerank(rank, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // dataType is written even when zero, costing two bytes: 0x48 0x00.
            int dataType = obj.dataType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(dataType, dest);
        }
        {
            // viewType is field 10, whose header 10 << 3 = 80 (0x50) still fits in one byte, since
            // every field number up to 15 needs only a one-byte header.
            int viewType = obj.viewType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(viewType, dest);
        }
    }
}
