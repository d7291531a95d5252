/*
 * Serializes and deserializes a group of port, ship-engineer and shop message types in the
 * protocol buffers wire format, using protobuf-net's ProtoReader and ProtoWriter inside a
 * TypeModel. Each WriteX method first rejects any object whose runtime type is not exactly the
 * expected type. It then emits field headers and values in ascending field-number order, leaving
 * out fields that are null or equal to a per-field sentinel. Each ReadX method loops over field
 * headers until the reader reports 0, creates its target only when needed, stores known fields,
 * skips unknown ones and never returns null. Sea_Port nests the smaller messages: its writer wraps
 * each nested object between StartSubItem and EndSubItem, and its reader bounds each nested read
 * the same way before calling the matching ReadX.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Merges fields 1 to 3 into obj when one is passed, or into a newly created instance
    /// otherwise. Each assignment overwrites the previous value, so if a field number repeats, the
    /// last occurrence on the wire wins. When ReadSea_Port calls this, the reader is already
    /// limited to the nested message, so the loop stops at that message's end rather than at the
    /// end of the whole stream.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build obj, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 when the current message or sub-item
        // has no more bytes; 0 ends the loop. The value read in each case depends on the header
        // just consumed.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The null check sits inside every case instead of once before the loop, so the
                // instance is built when the first field arrives. The same check repeats after the
                // switch and after the loop.
                case 1 :
                    // FieldHandler 1
                    // isCreate
                    if (obj == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build created = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        // Registers the new instance with the reader's object tracking as soon as
                        // it exists, before any field value is stored in it.
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // The encoded varint 0 becomes false and 1 becomes true.
                    obj.isCreate = protoReader.ReadBoolean();
                    // continue returns straight to the next header. This bypasses the SkipField
                    // call below the switch, which is reached only for field numbers without a
                    // case.
                    continue;
                case 2 :
                    // FieldHandler 2
                    // changeBuildId
                    if (obj == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build created = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.changeBuildId = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // changeBuildTime
                    if (obj == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build created = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // For the bytes 0x18 0x2A, ReadFieldHeader has already consumed 0x18 (field 3,
                    // varint), and this call consumes 0x2A, setting changeBuildTime to 42.
                    obj.changeBuildTime = protoReader.ReadInt64();
                    continue;
            }
            // Reached only for an unmatched field number, such as 4. The object is still created
            // here, so input made up only of unknown fields yields an instance rather than null.
            if (obj == null) {
                global::rennotia.Sea_Port.Sea_Port_Change_Build created = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            // Consumes the unrecognized field's value according to its wire type, so the loop
            // resumes at the next header instead of misreading that value as a header.
            protoReader.SkipField();
        }
        // An empty message, with zero fields, reaches here with obj still null when the caller
        // passed null. Creating the instance here means callers always get a non-null result.
        if (obj == null) {
            global::rennotia.Sea_Port.Sea_Port_Change_Build created = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// Writes winnerPlayerName as field 1 and winnerTime as field 2, each only when it differs from
    /// its sentinel. WriteSea_Port calls this after it has written the field-6 header and opened
    /// the sub-item, so no outer header is written here.
    /// </summary>
    private static void WriteSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner obj, ProtoBuf.ProtoWriter protoWriter)
    {
        // The exact type comparison sends any derived instance to ThrowUnexpectedSubtype, because
        // this writer only emits the fields declared for Sea_Port_Winner. obj must not be null,
        // since GetType is called on it directly.
        if (obj.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Winner)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Winner), obj.GetType());
        string winnerPlayerName = obj.winnerPlayerName;
        // BEGIN ProtoCondition
        if (winnerPlayerName == null)
        {
            // do nothing
        }
        else if (winnerPlayerName != "无人攻陷")
        {
            // field id for ProtoBuf.Serializers.StringSerializer is 1
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            // A null name writes nothing, and so does a name equal to the fixed literal in the
            // condition above. For any other value, WriteString emits a length prefix and then the
            // UTF-8 bytes, so "ab" under field 1 becomes 0x0A 0x02 0x61 0x62.
            ProtoBuf.ProtoWriter.WriteString(winnerPlayerName, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        long winnerTime = obj.winnerTime;
        // BEGIN ProtoCondition
        if (winnerTime != -1L)
        {
            // field id for ProtoBuf.Serializers.Int64Serializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            // Only winnerTime equal to -1 is omitted. Encoded, -1 as a 64-bit varint would take
            // ten bytes after the one-byte header 0x10, so skipping it saves eleven bytes. Every
            // other value, including 0, is written.
            ProtoBuf.ProtoWriter.WriteInt64(winnerTime, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
    }

    /// <summary>
    /// Handles fields 1 and 2 and skips all others. A field missing from the wire, such as one the
    /// writer dropped for matching its sentinel, is never assigned here, so the target keeps
    /// whatever value it held before the read.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner obj, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // winnerPlayerName
                    if (obj == null) {
                        global::rennotia.Sea_Port.Sea_Port_Winner created = new global::rennotia.Sea_Port.Sea_Port_Winner();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Sea_Port.Sea_Port_Winner target = (obj);
                        string value = protoReader.ReadString();
                        // The string is stored only when ReadString returns a non-null value, so
                        // this path never replaces an existing name with null.
                        if (value != null)
                        {
                            target.winnerPlayerName = value;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
                case 2 :
                    // FieldHandler 2
                    // winnerTime
                    if (obj == null) {
                        global::rennotia.Sea_Port.Sea_Port_Winner created = new global::rennotia.Sea_Port.Sea_Port_Winner();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // winnerTime is stored as decoded, so a value of -1 can only be present if the
                    // bytes came from something other than WriteSea_Port_Winner, which leaves -1
                    // out.
                    obj.winnerTime = protoReader.ReadInt64();
                    continue;
            }
            // Any field number other than 1 or 2 lands here. The instance is created first, then
            // the field is skipped.
            if (obj == null) {
                global::rennotia.Sea_Port.Sea_Port_Winner created = new global::rennotia.Sea_Port.Sea_Port_Winner();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            protoReader.SkipField();
        }
        // Guarantees a non-null return even for a zero-length sub-message, which
        // WriteSea_Port_Winner produces when both fields match their sentinels.
        if (obj == null) {
            global::rennotia.Sea_Port.Sea_Port_Winner created = new global::rennotia.Sea_Port.Sea_Port_Winner();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// Writes all three fields unconditionally, even when they are zero, so each appears exactly
    /// once per message. Their numbers are 1, 2 and 8, and ReadRole_Flourish_Money uses the same
    /// numbers, including case 8 for grantOil.
    /// </summary>
    private static void WriteRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money obj, ProtoBuf.ProtoWriter protoWriter)
    {
        if (obj.GetType() != typeof(global::rennotia.Sea_Port.Role_Flourish_Money)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Role_Flourish_Money), obj.GetType());
        long contribution = obj.Contribution;
        // field id for ProtoBuf.Serializers.Int64Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        // Example: a Contribution of 300 becomes the header 0x08 followed by the varint bytes 0xAC
        // 0x02, that is 0x2C plus the continuation bit, then 300 >> 7 = 2.
        ProtoBuf.ProtoWriter.WriteInt64(contribution, protoWriter);
        long flourishMoney = obj.flourishMoney;
        // field id for ProtoBuf.Serializers.Int64Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt64(flourishMoney, protoWriter);
        int grantOil = obj.grantOil;
        // field id for ProtoBuf.Serializers.Int32Serializer is 8
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
        // The field-8 varint header is (8 << 3) | 0 = 64, the single byte 0x40. A negative
        // grantOil is sign-extended and takes ten varint bytes, as the protocol buffers int32
        // encoding requires.
        ProtoBuf.ProtoWriter.WriteInt32(grantOil, protoWriter);
    }

    /// <summary>
    /// Field numbers 3 through 7 have no case here, so if they appear they go to SkipField with
    /// every other unmatched number.
    /// </summary>
    private static rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money obj, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // Contribution
                    if (obj == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money created = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.Contribution = protoReader.ReadInt64();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // flourishMoney
                    if (obj == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money created = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.flourishMoney = protoReader.ReadInt64();
                    continue;
                // Field 8 is matched directly even though 3 through 7 are absent; ReadFieldHeader
                // returns the actual number, not a position.
                case 8 :
                    // FieldHandler 3
                    // grantOil
                    if (obj == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money created = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.grantOil = protoReader.ReadInt32();
                    continue;
            }
            if (obj == null) {
                global::rennotia.Sea_Port.Role_Flourish_Money created = new global::rennotia.Sea_Port.Role_Flourish_Money();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            protoReader.SkipField();
        }
        if (obj == null) {
            global::rennotia.Sea_Port.Role_Flourish_Money created = new global::rennotia.Sea_Port.Role_Flourish_Money();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// Writes seaId as field 1 every time. Nested messages (fields 2, 3, 5 and 7) are written only
    /// when non-null. Each element of the two lists (fields 4 and 6) is written as its own field
    /// occurrence, in the list's order. Fields go out in ascending number order.
    /// </summary>
    private static void WriteSea_Port(rennotia.Sea_Port obj, ProtoBuf.ProtoWriter protoWriter)
    {
        // Same exact-type rule as the other writers; a Sea_Port subclass throws here before
        // anything is written.
        if (obj.GetType() != typeof(global::rennotia.Sea_Port)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port), obj.GetType());
        int seaId = obj.seaId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(seaId, protoWriter);
        global::rennotia.Sea_Port.Sea_Port_Base seaPortBase = obj.seaPortBase;
        // BEGIN ProtoCondition
        if (seaPortBase == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
            // Nested messages use WireType.String because they share the length-delimited wire
            // type with strings. StartSubItem opens the length-delimited block and returns a
            // token. That token must be passed to the matching EndSubItem, which completes the
            // length prefix. Calls must nest strictly: the inner writer finishes before EndSubItem
            // runs.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(seaPortBase, protoWriter);
            // Called between StartSubItem and EndSubItem, so every field it writes lands inside
            // the field-2 block.
            WriteSea_Port_Base(seaPortBase, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = obj.seaPortFlourish;
        // BEGIN ProtoCondition
        if (seaPortFlourish == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 3
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(seaPortFlourish, protoWriter);
            // Same wrapping as field 2; the header bytes are (3 << 3) | 2 = 0x1A.
            WriteSea_Port_Flourish(seaPortFlourish, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
        // END ProtoCondition
        List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList = obj.seaPortFlourishMoneyList;
        // BEGIN ProtoCondition
        if (seaPortFlourishMoneyList == null)
        {
            // do nothing
        }
        else
        {
            // A null list writes nothing, and an empty list also writes nothing because the loop
            // body never runs. A reader therefore cannot tell a null list from an empty one.
            List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> list = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)seaPortFlourishMoneyList;
            using (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>.Enumerator enm = list.GetEnumerator()) {
                while (enm.MoveNext()) {
                    // Each element becomes a separate field-4 entry with its own header (0x22) and
                    // length prefix. Three elements produce three consecutive field-4 occurrences,
                    // and ReadSea_Port's do/while consumes them in one pass.
                    var item = enm.Current;
                    // field id for ProtoBuf.Serializers.SubItemSerializer is 4
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, protoWriter);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
                    WriteSea_Port_Flourish_Money(item, protoWriter);
                    ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
                }
            }
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = obj.seaPortChangeBuild;
        // BEGIN ProtoCondition
        if (seaPortChangeBuild == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 5
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(seaPortChangeBuild, protoWriter);
            // Field 5 wraps WriteSea_Port_Change_Build in the same sub-item pattern, with header
            // byte (5 << 3) | 2 = 0x2A.
            WriteSea_Port_Change_Build(seaPortChangeBuild, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
        // END ProtoCondition
        List<global::rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList = obj.seaPortWinnerList;
        // BEGIN ProtoCondition
        if (seaPortWinnerList == null)
        {
            // do nothing
        }
        else
        {
            // Same layout as field 4, with each element going through WriteSea_Port_Winner. An
            // element whose name and time both match their sentinels is written as an empty
            // sub-message: the bytes 0x32 0x00.
            List<global::rennotia.Sea_Port.Sea_Port_Winner> list = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)seaPortWinnerList;
            using (List<global::rennotia.Sea_Port.Sea_Port_Winner>.Enumerator enm = list.GetEnumerator()) {
                while (enm.MoveNext()) {
                    var item = enm.Current;
                    // field id for ProtoBuf.Serializers.SubItemSerializer is 6
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, protoWriter);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
                    // WriteSea_Port_Winner checks the element's exact type, so a derived element
                    // throws partway through the list, after earlier elements are already written.
                    WriteSea_Port_Winner(item, protoWriter);
                    ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
                }
            }
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = obj.roleFlourishMoney;
        // BEGIN ProtoCondition
        if (roleFlourishMoney == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 7
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(roleFlourishMoney, protoWriter);
            // roleFlourishMoney goes last as field 7. Its three inner fields are always present,
            // so a non-null value never yields an empty block.
            WriteRole_Flourish_Money(roleFlourishMoney, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
        }
        // END ProtoCondition
    }

    /// <summary>
    /// Reads a Sea_Port, merging into obj when one is given and otherwise creating it on first
    /// field; unknown fields are skipped, and an empty message still yields a new instance.
    /// </summary>
    private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port obj, ProtoBuf.ProtoReader protoReader)
    {
        // Every case below first ensures obj exists and then works on it, so a nested or list
        // field that arrives first still has a parent to attach to.
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // seaId
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // seaId is a plain varint; if field 1 repeats, the last value wins.
                    obj.seaId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // seaPortBase
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Sea_Port target = (obj);
                        // The current seaPortBase is passed to ReadSea_Port_Base as its obj
                        // argument, so the nested read starts from the existing object instead of
                        // from null.
                        global::rennotia.Sea_Port.Sea_Port_Base seaPortBase = obj.seaPortBase;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested ReadFieldHeader loop returns 0 at the nested
                        // message's end. EndSubItem takes the same token and returns the reader to
                        // the outer message's bounds; skipping it would leave the outer loop
                        // reading under the inner limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Sea_Port_Base subItem = ReadSea_Port_Base(seaPortBase, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                        // The parent is updated only when a non-null result comes back; otherwise
                        // the existing seaPortBase is kept.
                        if (subItem != null)
                        {
                            target.seaPortBase = subItem;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
                case 3 :
                    // FieldHandler 3
                    // seaPortFlourish
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Sea_Port target = (obj);
                        // Same merge-then-assign pattern as field 2, using ReadSea_Port_Flourish
                        // with the current seaPortFlourish as its starting object.
                        global::rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = obj.seaPortFlourish;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Sea_Port_Flourish subItem = ReadSea_Port_Flourish(seaPortFlourish, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                        if (subItem != null)
                        {
                            target.seaPortFlourish = subItem;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
                case 4 :
                    // FieldHandler 4
                    // seaPortFlourishMoneyList
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)obj.seaPortFlourishMoneyList;
                        if (seaPortFlourishMoneyList == null) {
                            seaPortFlourishMoneyList = new List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>();

                        }
                        // Captures the current field number, 4, so the loop below keeps reading
                        // while the next header carries that same number.
                        int field = protoReader.FieldNumber;
                        // TryReadFieldHeader(field) consumes the next header only when it has the
                        // same field number. A run of consecutive field-4 entries is therefore
                        // read in one visit. An element separated from the run by some other field
                        // comes back through case 4 on a later pass of the outer loop.
                        do
                        {
                            List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> list = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)seaPortFlourishMoneyList;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            // Each element is read with null as its starting object, so every
                            // entry gets a fresh instance instead of merging into an existing
                            // element.
                            global::rennotia.Sea_Port.Sea_Port_Flourish_Money item = ReadSea_Port_Flourish_Money(null ,protoReader);
                            ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                            list.Add(item);
                        } while (protoReader.TryReadFieldHeader(field));
                    }
                    continue;
                case 5 :
                    // FieldHandler 5
                    // seaPortChangeBuild
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Sea_Port target = (obj);
                        global::rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = obj.seaPortChangeBuild;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        // ReadSea_Port_Change_Build always returns a non-null instance, so the
                        // check below always succeeds for this call. Passing the existing
                        // seaPortChangeBuild means a second field-5 occurrence updates that same
                        // object field by field.
                        global::rennotia.Sea_Port.Sea_Port_Change_Build subItem = ReadSea_Port_Change_Build(seaPortChangeBuild, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                        if (subItem != null)
                        {
                            target.seaPortChangeBuild = subItem;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
                case 6 :
                    // FieldHandler 6
                    // seaPortWinnerList
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        List<global::rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)obj.seaPortWinnerList;
                        if (seaPortWinnerList == null) {
                            seaPortWinnerList = new List<global::rennotia.Sea_Port.Sea_Port_Winner>();

                        }
                        // Same run-reading scheme as field 4, keyed on field number 6.
                        int field = protoReader.FieldNumber;
                        do
                        {
                            List<global::rennotia.Sea_Port.Sea_Port_Winner> list = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)seaPortWinnerList;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            // Each winner is read from null. The fields it omits stay at whatever
                            // a new Sea_Port_Winner holds; they are not set from the writer's
                            // sentinels.
                            global::rennotia.Sea_Port.Sea_Port_Winner item = ReadSea_Port_Winner(null ,protoReader);
                            ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                            list.Add(item);
                        } while (protoReader.TryReadFieldHeader(field));
                    }
                    continue;
                case 7 :
                    // FieldHandler 7
                    // roleFlourishMoney
                    if (obj == null) {
                        global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Sea_Port target = (obj);
                        global::rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = obj.roleFlourishMoney;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        // ReadRole_Flourish_Money likewise never returns null, so a field-7 block
                        // always assigns roleFlourishMoney, even when the block is empty.
                        global::rennotia.Sea_Port.Role_Flourish_Money subItem = ReadRole_Flourish_Money(roleFlourishMoney, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
                        if (subItem != null)
                        {
                            target.roleFlourishMoney = subItem;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
            }
            // Numbers outside 1 to 7 end up here. The parent is still created before the value is
            // skipped.
            if (obj == null) {
                global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            protoReader.SkipField();
        }
        // An empty Sea_Port message still yields an instance.
        if (obj == null) {
            global::rennotia.Sea_Port created = new global::rennotia.Sea_Port();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// Writes all five fields unconditionally, in order 1 to 5, so a cdTime of 0 or a false
    /// hasFreeDraw still appears on the wire.
    /// </summary>
    private static void WriteShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer obj, ProtoBuf.ProtoWriter protoWriter)
    {
        if (obj.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer), obj.GetType());
        int shipBlueprintEngineerId = obj.shipBlueprintEngineerId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(shipBlueprintEngineerId, protoWriter);
        int cdTime = obj.cdTime;
        // field id for ProtoBuf.Serializers.Int32Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(cdTime, protoWriter);
        bool hasFreeDraw = obj.hasFreeDraw;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 3
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
        // A boolean is written as a varint: true under field 3 is the header 0x18 followed by
        // 0x01, and false is 0x18 0x00.
        ProtoBuf.ProtoWriter.WriteBoolean(hasFreeDraw, protoWriter);
        int consumeIngot = obj.consumeIngot;
        // field id for ProtoBuf.Serializers.Int32Serializer is 4
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(consumeIngot, protoWriter);
        int consumeHonour = obj.consumeHonour;
        // field id for ProtoBuf.Serializers.Int32Serializer is 5
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(consumeHonour, protoWriter);
    }

    /// <summary>
    /// Reads a Ship_Blueprint_Engineer into obj, creating one on the first field if none was
    /// passed.
    /// </summary>
    private static rennotia.Ship_Blueprint_Engineer ReadShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer obj, ProtoBuf.ProtoReader protoReader)
    {
        // Handles fields 1 to 5; any other number is skipped after the instance is created.
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // shipBlueprintEngineerId
                    if (obj == null) {
                        global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.shipBlueprintEngineerId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // cdTime
                    if (obj == null) {
                        global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.cdTime = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // hasFreeDraw
                    if (obj == null) {
                        global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // Reads back the 0 or 1 written by WriteBoolean for field 3.
                    obj.hasFreeDraw = protoReader.ReadBoolean();
                    continue;
                case 4 :
                    // FieldHandler 4
                    // consumeIngot
                    if (obj == null) {
                        global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.consumeIngot = protoReader.ReadInt32();
                    continue;
                case 5 :
                    // FieldHandler 5
                    // consumeHonour
                    if (obj == null) {
                        global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.consumeHonour = protoReader.ReadInt32();
                    continue;
            }
            if (obj == null) {
                global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            // Consumes the unknown value so the next ReadFieldHeader starts at a header boundary.
            protoReader.SkipField();
        }
        // Ensures a non-null result for a message with no fields.
        if (obj == null) {
            global::rennotia.Ship_Blueprint_Engineer created = new global::rennotia.Ship_Blueprint_Engineer();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// Fields 1 to 11 and 21 are always written. goodRegId (12) is skipped when null or empty, and
    /// currencyTypeTwo (13) and priceTwo (14) are skipped when zero. There is nothing between field
    /// 14 and field 21.
    /// </summary>
    private static void WriteShop_Goods(rennotia.Shop_Goods obj, ProtoBuf.ProtoWriter protoWriter)
    {
        // Exact-type check, as in every writer here.
        if (obj.GetType() != typeof(global::rennotia.Shop_Goods)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Shop_Goods), obj.GetType());
        int goodsId = obj.goodsId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(goodsId, protoWriter);
        int currencyType = obj.currencyType;
        // field id for ProtoBuf.Serializers.Int32Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(currencyType, protoWriter);
        int price = obj.price;
        // field id for ProtoBuf.Serializers.Int32Serializer is 3
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(price, protoWriter);
        int priceDiscount = obj.priceDiscount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 4
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(priceDiscount, protoWriter);
        int discount = obj.discount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 5
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(discount, protoWriter);
        bool isNew = obj.isNew;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 6
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(isNew, protoWriter);
        bool isGirlHave = obj.isGirlHave;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 7
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(isGirlHave, protoWriter);
        int limitCount = obj.limitCount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 8
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(limitCount, protoWriter);
        int haveBuyCount = obj.haveBuyCount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 9
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(haveBuyCount, protoWriter);
        float skillPercent = obj.skillPercent;
        // field id for ProtoBuf.Serializers.SingleSerializer is 10
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, protoWriter);
        // skillPercent uses Fixed32, not a varint. The header is (10 << 3) | 5 = 0x55, followed by
        // the four little-endian bytes of the IEEE 754 single, so 1.0f gives 0x00 0x00 0x80 0x3F.
        ProtoBuf.ProtoWriter.WriteSingle(skillPercent, protoWriter);
        bool isDream = obj.isDream;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 11
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(isDream, protoWriter);
        string goodRegId = obj.goodRegId;
        // BEGIN ProtoCondition
        if (goodRegId == null)
        {
            // do nothing
        }
        else if (goodRegId != "")
        {
            // field id for ProtoBuf.Serializers.StringSerializer is 12
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, protoWriter);
            // An empty string is skipped just like null, so both produce no field 12, and the
            // reader leaves goodRegId unassigned in either case.
            ProtoBuf.ProtoWriter.WriteString(goodRegId, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int currencyTypeTwo = obj.currencyTypeTwo;
        // BEGIN ProtoCondition
        if (currencyTypeTwo != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 13
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, protoWriter);
            // A zero currencyTypeTwo is not written, so on reading the field keeps its existing
            // value rather than being set to 0.
            ProtoBuf.ProtoWriter.WriteInt32(currencyTypeTwo, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int priceTwo = obj.priceTwo;
        // BEGIN ProtoCondition
        if (priceTwo != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 14
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, protoWriter);
            // priceTwo follows the same zero-omission rule as currencyTypeTwo.
            ProtoBuf.ProtoWriter.WriteInt32(priceTwo, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int itemId = obj.itemId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 21
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, protoWriter);
        // itemId is always written as field 21. Because 21 is greater than 15, its header needs
        // two varint bytes: (21 << 3) | 0 = 168, encoded as 0xA8 0x01.
        ProtoBuf.ProtoWriter.WriteInt32(itemId, protoWriter);
    }

    /// <summary>
    /// Handles fields 1 to 14 and 21. Numbers 15 to 20, and anything above 21, fall through to
    /// SkipField.
    /// </summary>
    private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods obj, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // goodsId
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.goodsId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // currencyType
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.currencyType = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // price
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.price = protoReader.ReadInt32();
                    continue;
                case 4 :
                    // FieldHandler 4
                    // priceDiscount
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.priceDiscount = protoReader.ReadInt32();
                    continue;
                case 5 :
                    // FieldHandler 5
                    // discount
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.discount = protoReader.ReadInt32();
                    continue;
                case 6 :
                    // FieldHandler 6
                    // isNew
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.isNew = protoReader.ReadBoolean();
                    continue;
                case 7 :
                    // FieldHandler 7
                    // isGirlHave
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.isGirlHave = protoReader.ReadBoolean();
                    continue;
                case 8 :
                    // FieldHandler 8
                    // limitCount
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.limitCount = protoReader.ReadInt32();
                    continue;
                case 9 :
                    // FieldHandler 9
                    // haveBuyCount
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.haveBuyCount = protoReader.ReadInt32();
                    continue;
                case 10 :
                    // FieldHandler 10
                    // skillPercent
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    // ReadSingle consumes the four fixed bytes written under the Fixed32 header
                    // for field 10.
                    obj.skillPercent = protoReader.ReadSingle();
                    continue;
                case 11 :
                    // FieldHandler 11
                    // isDream
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.isDream = protoReader.ReadBoolean();
                    continue;
                case 12 :
                    // FieldHandler 12
                    // goodRegId
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    {
                        global::rennotia.Shop_Goods target = (obj);
                        string value = protoReader.ReadString();
                        // goodRegId is assigned only for a non-null string; an absent field 12
                        // leaves it untouched.
                        if (value != null)
                        {
                            target.goodRegId = value;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
                case 13 :
                    // FieldHandler 13
                    // currencyTypeTwo
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.currencyTypeTwo = protoReader.ReadInt32();
                    continue;
                case 14 :
                    // FieldHandler 14
                    // priceTwo
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.priceTwo = protoReader.ReadInt32();
                    continue;
                // Field 21 is matched directly by number, as with grantOil's field 8 in
                // ReadRole_Flourish_Money.
                case 21 :
                    // FieldHandler 15
                    // itemId
                    if (obj == null) {
                        global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                        obj = (created);
                    }
                    obj.itemId = protoReader.ReadInt32();
                    continue;
            }
            if (obj == null) {
                global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
                ProtoBuf.ProtoReader.NoteObject(created, protoReader);
                obj = (created);
            }
            // Skips unknown fields, including any numbered 15 to 20.
            protoReader.SkipField();
        }
        if (obj == null) {
            global::rennotia.Shop_Goods created = new global::rennotia.Shop_Goods();
            ProtoBuf.ProtoReader.NoteObject(created, protoReader);
            obj = (created);
        }
        return obj;
    }




    /// <summary>
    /// orderStatus is always written as field 1. orderId and orderSlot are written only when
    /// non-zero, so an order with both at 0 serializes to just the bytes 0x08 and the status
    /// varint.
    /// </summary>
    private static void WriteShop_Order_Info(rennotia.Shop_Order_Info obj, ProtoBuf.ProtoWriter protoWriter)
    {
        if (obj.GetType() != typeof(global::rennotia.Shop_Order_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Shop_Order_Info), obj.GetType());
        int orderStatus = obj.orderStatus;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(orderStatus, protoWriter);
        int orderId = obj.orderId;
        // BEGIN ProtoCondition
        if (orderId != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            // A zero orderId is omitted, so a reader sees no field 2 rather than an explicit 0.
            ProtoBuf.ProtoWriter.WriteInt32(orderId, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int orderSlot = obj.orderSlot;
        // BEGIN ProtoCondition
        if (orderSlot != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 3
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
            // orderSlot follows the same rule as orderId: it is omitted at 0, and its header byte
            // when written is (3 << 3) | 0 = 0x18.
            ProtoBuf.ProtoWriter.WriteInt32(orderSlot, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
    }
}
