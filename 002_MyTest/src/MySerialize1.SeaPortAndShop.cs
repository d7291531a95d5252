using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads a Sea_Port_Change_Build; fields 1 to 3 map to isCreate, changeBuildId and
    /// changeBuildTime, and later occurrences of a field overwrite earlier ones.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends
        // the loop.
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // isCreate
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.isCreate = protoReader.ReadBoolean();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // changeBuildId
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.changeBuildId = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // changeBuildTime
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.changeBuildTime = protoReader.ReadInt64();
                    continue;
            }
            if (object1 == null) {
                global::rennotia.Sea_Port.Sea_Port_Change_Build tmp = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            protoReader.SkipField();
        }
        if (object1 == null) {
            global::rennotia.Sea_Port.Sea_Port_Change_Build tmp = new global::rennotia.Sea_Port.Sea_Port_Change_Build();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// Writes only fields that differ from their skip values, so a winner with a null or
    /// placeholder name and winnerTime of -1 produces an empty message.
    /// </summary>
    private static void WriteSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner object1, ProtoBuf.ProtoWriter protoWriter)
    {
        if (object1.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Winner)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Winner), object1.GetType());
        // A null name and the Chinese placeholder string are both left off the wire; since
        // ReadSea_Port_Winner only assigns winnerPlayerName when field 1 arrives, a reader gets
        // the placeholder back only if the type's own default holds it.
        string tmp0 = object1.winnerPlayerName;
        // BEGIN ProtoCondition
        if (tmp0 == null)
        {
            // do nothing
        }
        else if (tmp0 != "无人攻陷")
        {
            // field id for ProtoBuf.Serializers.StringSerializer is 1
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(tmp0, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        long tmp2 = object1.winnerTime;
        // BEGIN ProtoCondition
        if (tmp2 != -1L)
        {
            // field id for ProtoBuf.Serializers.Int64Serializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt64(tmp2, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
    }

    /// <summary>
    /// Reads a Sea_Port_Winner; a missing field leaves the instance's own default in place.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // winnerPlayerName
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Sea_Port_Winner tmp = new global::rennotia.Sea_Port.Sea_Port_Winner();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Sea_Port.Sea_Port_Winner tmp2 = (object1);
                        string tmp3 = protoReader.ReadString();
                        // A null string from the reader is ignored so the current winnerPlayerName
                        // survives.
                        if (tmp3 != null)
                        {
                            tmp2.winnerPlayerName = tmp3;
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
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Sea_Port_Winner tmp = new global::rennotia.Sea_Port.Sea_Port_Winner();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.winnerTime = protoReader.ReadInt64();
                    continue;
            }
            if (object1 == null) {
                global::rennotia.Sea_Port.Sea_Port_Winner tmp = new global::rennotia.Sea_Port.Sea_Port_Winner();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            protoReader.SkipField();
        }
        if (object1 == null) {
            global::rennotia.Sea_Port.Sea_Port_Winner tmp = new global::rennotia.Sea_Port.Sea_Port_Winner();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// All three fields are always written, even when zero; note the third uses field number 8, not
    /// 3.
    /// </summary>
    private static void WriteRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money object1, ProtoBuf.ProtoWriter protoWriter)
    {
        if (object1.GetType() != typeof(global::rennotia.Sea_Port.Role_Flourish_Money)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Role_Flourish_Money), object1.GetType());
        long tmp0 = object1.Contribution;
        // field id for ProtoBuf.Serializers.Int64Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt64(tmp0, protoWriter);
        long tmp1 = object1.flourishMoney;
        // field id for ProtoBuf.Serializers.Int64Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt64(tmp1, protoWriter);
        int tmp2 = object1.grantOil;
        // field id for ProtoBuf.Serializers.Int32Serializer is 8
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, protoWriter);
    }

    /// <summary>
    /// Reads a Role_Flourish_Money; values decode as plain varints, so negative Contribution or
    /// flourishMoney cost ten bytes each on the wire.
    /// </summary>
    private static rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // Contribution
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money tmp = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.Contribution = protoReader.ReadInt64();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // flourishMoney
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money tmp = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.flourishMoney = protoReader.ReadInt64();
                    continue;
                // Field number 8 carries grantOil; numbers 3 to 7 are not handled here and would
                // be skipped.
                case 8 :
                    // FieldHandler 3
                    // grantOil
                    if (object1 == null) {
                        global::rennotia.Sea_Port.Role_Flourish_Money tmp = new global::rennotia.Sea_Port.Role_Flourish_Money();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.grantOil = protoReader.ReadInt32();
                    continue;
            }
            if (object1 == null) {
                global::rennotia.Sea_Port.Role_Flourish_Money tmp = new global::rennotia.Sea_Port.Role_Flourish_Money();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            protoReader.SkipField();
        }
        if (object1 == null) {
            global::rennotia.Sea_Port.Role_Flourish_Money tmp = new global::rennotia.Sea_Port.Role_Flourish_Money();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// Writes seaId unconditionally, then each child message only when non-null, in field order 2
    /// through 7.
    /// </summary>
    private static void WriteSea_Port(rennotia.Sea_Port object1, ProtoBuf.ProtoWriter protoWriter)
    {
        // Only the exact type is accepted; a subclass throws here because this model has no
        // inheritance mapping for Sea_Port.
        if (object1.GetType() != typeof(global::rennotia.Sea_Port)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port), object1.GetType());
        int tmp0 = object1.seaId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, protoWriter);
        global::rennotia.Sea_Port.Sea_Port_Base tmp2 = object1.seaPortBase;
        // BEGIN ProtoCondition
        if (tmp2 == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, protoWriter);
            // The child is written length-prefixed; the token ties EndSubItem to this start so the
            // length can be filled in once the child's bytes are known.
            ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, protoWriter);
            WriteSea_Port_Base(tmp2, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(tmp3, protoWriter);
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Sea_Port_Flourish tmp4 = object1.seaPortFlourish;
        // BEGIN ProtoCondition
        if (tmp4 == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 3
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp4, protoWriter);
            WriteSea_Port_Flourish(tmp4, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(tmp5, protoWriter);
        }
        // END ProtoCondition
        List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> tmp6 = object1.seaPortFlourishMoneyList;
        // BEGIN ProtoCondition
        if (tmp6 == null)
        {
            // do nothing
        }
        else
        {
            List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> tmp7 = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)tmp6;
            // Each list element is written as its own field-4 record with no packing, so an empty
            // list writes nothing and a reader cannot tell it from a null list.
            using (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>.Enumerator enm = tmp7.GetEnumerator()) {
                while (enm.MoveNext()) {
                    var item = enm.Current;
                    // field id for ProtoBuf.Serializers.SubItemSerializer is 4
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, protoWriter);
                    // A null element would reach WriteSea_Port_Flourish_Money; the list itself is
                    // checked for null but its items are not.
                    ProtoBuf.SubItemToken tmp8 = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
                    WriteSea_Port_Flourish_Money(item, protoWriter);
                    ProtoBuf.ProtoWriter.EndSubItem(tmp8, protoWriter);
                }
            }
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp9 = object1.seaPortChangeBuild;
        // BEGIN ProtoCondition
        if (tmp9 == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 5
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken tmp10 = ProtoBuf.ProtoWriter.StartSubItem(tmp9, protoWriter);
            WriteSea_Port_Change_Build(tmp9, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(tmp10, protoWriter);
        }
        // END ProtoCondition
        List<global::rennotia.Sea_Port.Sea_Port_Winner> tmp11 = object1.seaPortWinnerList;
        // BEGIN ProtoCondition
        if (tmp11 == null)
        {
            // do nothing
        }
        else
        {
            List<global::rennotia.Sea_Port.Sea_Port_Winner> tmp12 = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)tmp11;
            using (List<global::rennotia.Sea_Port.Sea_Port_Winner>.Enumerator enm = tmp12.GetEnumerator()) {
                while (enm.MoveNext()) {
                    var item = enm.Current;
                    // field id for ProtoBuf.Serializers.SubItemSerializer is 6
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, protoWriter);
                    ProtoBuf.SubItemToken tmp13 = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
                    WriteSea_Port_Winner(item, protoWriter);
                    ProtoBuf.ProtoWriter.EndSubItem(tmp13, protoWriter);
                }
            }
        }
        // END ProtoCondition
        global::rennotia.Sea_Port.Role_Flourish_Money tmp14 = object1.roleFlourishMoney;
        // BEGIN ProtoCondition
        if (tmp14 == null)
        {
            // do nothing
        }
        else
        {
            // field id for ProtoBuf.Serializers.SubItemSerializer is 7
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.SubItemToken tmp15 = ProtoBuf.ProtoWriter.StartSubItem(tmp14, protoWriter);
            WriteRole_Flourish_Money(tmp14, protoWriter);
            ProtoBuf.ProtoWriter.EndSubItem(tmp15, protoWriter);
        }
        // END ProtoCondition
    }

    /// <summary>
    /// Reads a Sea_Port, merging into object1 when one is given and otherwise creating it on first
    /// field; unknown fields are skipped, and an empty message still yields a new instance.
    /// </summary>
    private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // seaId
                    if (object1 == null) {
                        // NoteObject registers the new instance with the reader so reference
                        // tracking can resolve it; it must run before any child is read.
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.seaId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // seaPortBase
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Sea_Port tmp2 = (object1);
                        // The current child is passed in so a second occurrence of field 2 merges
                        // into the existing Sea_Port_Base instead of replacing it, matching
                        // protobuf's rule for repeated embedded messages.
                        global::rennotia.Sea_Port.Sea_Port_Base tmp3 = object1.seaPortBase;
                        // StartSubItem and EndSubItem must bracket the nested read exactly;
                        // EndSubItem checks that the child consumed its whole length-prefixed
                        // block, and skipping it would desynchronise the outer loop.
                        ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Sea_Port_Base tmp5 = ReadSea_Port_Base(tmp3, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                        // Only a non-null result is stored, so the existing seaPortBase is never
                        // overwritten with null.
                        if (tmp5 != null)
                        {
                            tmp2.seaPortBase = tmp5;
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
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Sea_Port tmp2 = (object1);
                        global::rennotia.Sea_Port.Sea_Port_Flourish tmp3 = object1.seaPortFlourish;
                        ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Sea_Port_Flourish tmp5 = ReadSea_Port_Flourish(tmp3, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                        if (tmp5 != null)
                        {
                            tmp2.seaPortFlourish = tmp5;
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
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        // The list is appended to, not replaced: reading into an existing Sea_Port
                        // keeps the old entries and adds the new ones after them.
                        List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> tmp2 = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)object1.seaPortFlourishMoneyList;
                        if (tmp2 == null) {
                            // When the property is null a new list is created, but it is never
                            // assigned back to seaPortFlourishMoneyList, so entries read here end
                            // up only in this local list.
                            tmp2 = new List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>();

                        }
                        int num = protoReader.FieldNumber;
                        // Consecutive occurrences of field 4 are drained in this loop;
                        // TryReadFieldHeader only consumes the next header when it carries the
                        // same number, so any other field falls back to the outer switch.
                        do
                        {
                            List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> tmp3 = (List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money>)tmp2;
                            ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            // Each repeated element is read into a fresh object (null passed in),
                            // so list entries never merge into existing ones; every occurrence of
                            // field 4 appends.
                            global::rennotia.Sea_Port.Sea_Port_Flourish_Money tmp5 = ReadSea_Port_Flourish_Money(null ,protoReader);
                            ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                            tmp3.Add(tmp5);
                        } while (protoReader.TryReadFieldHeader(num));
                    }
                    continue;
                case 5 :
                    // FieldHandler 5
                    // seaPortChangeBuild
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Sea_Port tmp2 = (object1);
                        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp3 = object1.seaPortChangeBuild;
                        ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Sea_Port_Change_Build tmp5 = ReadSea_Port_Change_Build(tmp3, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                        if (tmp5 != null)
                        {
                            tmp2.seaPortChangeBuild = tmp5;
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
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        // Appends to any existing winner list rather than clearing it, so repeated
                        // reads into one object accumulate winners.
                        List<global::rennotia.Sea_Port.Sea_Port_Winner> tmp2 = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)object1.seaPortWinnerList;
                        if (tmp2 == null) {
                            // As with field 4, a newly created list is not stored back into
                            // seaPortWinnerList, so winners read into a null list are left only in
                            // the local variable.
                            tmp2 = new List<global::rennotia.Sea_Port.Sea_Port_Winner>();

                        }
                        // The field number is captured before the loop because TryReadFieldHeader
                        // compares each following header against it.
                        int num = protoReader.FieldNumber;
                        do
                        {
                            List<global::rennotia.Sea_Port.Sea_Port_Winner> tmp3 = (List<global::rennotia.Sea_Port.Sea_Port_Winner>)tmp2;
                            ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                            // Winners are always read into a new instance per element; a missing
                            // field 1 or 2 leaves that element at its constructor values.
                            global::rennotia.Sea_Port.Sea_Port_Winner tmp5 = ReadSea_Port_Winner(null ,protoReader);
                            ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                            tmp3.Add(tmp5);
                        } while (protoReader.TryReadFieldHeader(num));
                    }
                    continue;
                case 7 :
                    // FieldHandler 7
                    // roleFlourishMoney
                    if (object1 == null) {
                        global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Sea_Port tmp2 = (object1);
                        global::rennotia.Sea_Port.Role_Flourish_Money tmp3 = object1.roleFlourishMoney;
                        ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(protoReader);
                        global::rennotia.Sea_Port.Role_Flourish_Money tmp5 = ReadRole_Flourish_Money(tmp3, protoReader);
                        ProtoBuf.ProtoReader.EndSubItem(tmp4, protoReader);
                        if (tmp5 != null)
                        {
                            tmp2.roleFlourishMoney = tmp5;
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                    continue;
            }
            // An unknown field still forces creation so the caller never receives null for a
            // message that had content.
            if (object1 == null) {
                global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            // Skipping by wire type lets newer senders add fields without breaking this reader.
            protoReader.SkipField();
        }
        // An empty message (zero fields) still returns a fresh object rather than null.
        if (object1 == null) {
            global::rennotia.Sea_Port tmp = new global::rennotia.Sea_Port();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// All five fields are written every time, so a reader always overwrites its values even when
    /// they are zero or false.
    /// </summary>
    private static void WriteShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer object1, ProtoBuf.ProtoWriter protoWriter)
    {
        if (object1.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer), object1.GetType());
        int tmp0 = object1.shipBlueprintEngineerId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, protoWriter);
        int tmp1 = object1.cdTime;
        // field id for ProtoBuf.Serializers.Int32Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, protoWriter);
        bool tmp2 = object1.hasFreeDraw;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 3
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp2, protoWriter);
        int tmp3 = object1.consumeIngot;
        // field id for ProtoBuf.Serializers.Int32Serializer is 4
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, protoWriter);
        int tmp4 = object1.consumeHonour;
        // field id for ProtoBuf.Serializers.Int32Serializer is 5
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp4, protoWriter);
    }

    /// <summary>
    /// Reads a Ship_Blueprint_Engineer into object1, creating one on the first field if none was
    /// passed.
    /// </summary>
    private static rennotia.Ship_Blueprint_Engineer ReadShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // shipBlueprintEngineerId
                    if (object1 == null) {
                        global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.shipBlueprintEngineerId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // cdTime
                    if (object1 == null) {
                        global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.cdTime = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // hasFreeDraw
                    if (object1 == null) {
                        global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.hasFreeDraw = protoReader.ReadBoolean();
                    continue;
                case 4 :
                    // FieldHandler 4
                    // consumeIngot
                    if (object1 == null) {
                        global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.consumeIngot = protoReader.ReadInt32();
                    continue;
                case 5 :
                    // FieldHandler 5
                    // consumeHonour
                    if (object1 == null) {
                        global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.consumeHonour = protoReader.ReadInt32();
                    continue;
            }
            if (object1 == null) {
                global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            protoReader.SkipField();
        }
        if (object1 == null) {
            global::rennotia.Ship_Blueprint_Engineer tmp = new global::rennotia.Ship_Blueprint_Engineer();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// Fields 1 to 11 and 21 are always written; 12 to 14 are omitted at their defaults (null or
    /// empty string, zero), so a reader keeps its own defaults for those.
    /// </summary>
    private static void WriteShop_Goods(rennotia.Shop_Goods object1, ProtoBuf.ProtoWriter protoWriter)
    {
        if (object1.GetType() != typeof(global::rennotia.Shop_Goods)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Shop_Goods), object1.GetType());
        int tmp0 = object1.goodsId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, protoWriter);
        int tmp1 = object1.currencyType;
        // field id for ProtoBuf.Serializers.Int32Serializer is 2
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, protoWriter);
        int tmp2 = object1.price;
        // field id for ProtoBuf.Serializers.Int32Serializer is 3
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, protoWriter);
        int tmp3 = object1.priceDiscount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 4
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, protoWriter);
        int tmp4 = object1.discount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 5
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp4, protoWriter);
        bool tmp5 = object1.isNew;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 6
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp5, protoWriter);
        bool tmp6 = object1.isGirlHave;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 7
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp6, protoWriter);
        int tmp7 = object1.limitCount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 8
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp7, protoWriter);
        int tmp8 = object1.haveBuyCount;
        // field id for ProtoBuf.Serializers.Int32Serializer is 9
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp8, protoWriter);
        // skillPercent goes out as Fixed32, four bytes regardless of value, unlike the varint
        // integer fields.
        float tmp9 = object1.skillPercent;
        // field id for ProtoBuf.Serializers.SingleSerializer is 10
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, protoWriter);
        ProtoBuf.ProtoWriter.WriteSingle(tmp9, protoWriter);
        bool tmp10 = object1.isDream;
        // field id for ProtoBuf.Serializers.BooleanSerializer is 11
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp10, protoWriter);
        string tmp12 = object1.goodRegId;
        // BEGIN ProtoCondition
        if (tmp12 == null)
        {
            // do nothing
        }
        else if (tmp12 != "")
        {
            // field id for ProtoBuf.Serializers.StringSerializer is 12
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, protoWriter);
            ProtoBuf.ProtoWriter.WriteString(tmp12, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int tmp14 = object1.currencyTypeTwo;
        // BEGIN ProtoCondition
        if (tmp14 != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 13
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(tmp14, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int tmp15 = object1.priceTwo;
        // BEGIN ProtoCondition
        if (tmp15 != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 14
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(tmp15, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int tmp16 = object1.itemId;
        // field id for ProtoBuf.Serializers.Int32Serializer is 21
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp16, protoWriter);
    }

    /// <summary>
    /// Reads a Shop_Goods; the case labels are wire field numbers, so field 21 is the fifteenth
    /// handler.
    /// </summary>
    private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods object1, ProtoBuf.ProtoReader protoReader)
    {
        int fieldNumber;
        while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    // FieldHandler 1
                    // goodsId
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.goodsId = protoReader.ReadInt32();
                    continue;
                case 2 :
                    // FieldHandler 2
                    // currencyType
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.currencyType = protoReader.ReadInt32();
                    continue;
                case 3 :
                    // FieldHandler 3
                    // price
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.price = protoReader.ReadInt32();
                    continue;
                case 4 :
                    // FieldHandler 4
                    // priceDiscount
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.priceDiscount = protoReader.ReadInt32();
                    continue;
                case 5 :
                    // FieldHandler 5
                    // discount
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.discount = protoReader.ReadInt32();
                    continue;
                case 6 :
                    // FieldHandler 6
                    // isNew
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.isNew = protoReader.ReadBoolean();
                    continue;
                case 7 :
                    // FieldHandler 7
                    // isGirlHave
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.isGirlHave = protoReader.ReadBoolean();
                    continue;
                case 8 :
                    // FieldHandler 8
                    // limitCount
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.limitCount = protoReader.ReadInt32();
                    continue;
                case 9 :
                    // FieldHandler 9
                    // haveBuyCount
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.haveBuyCount = protoReader.ReadInt32();
                    continue;
                case 10 :
                    // FieldHandler 10
                    // skillPercent
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.skillPercent = protoReader.ReadSingle();
                    continue;
                case 11 :
                    // FieldHandler 11
                    // isDream
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.isDream = protoReader.ReadBoolean();
                    continue;
                case 12 :
                    // FieldHandler 12
                    // goodRegId
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    {
                        global::rennotia.Shop_Goods tmp2 = (object1);
                        string tmp3 = protoReader.ReadString();
                        // A null string keeps the existing goodRegId rather than clearing it.
                        if (tmp3 != null)
                        {
                            tmp2.goodRegId = tmp3;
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
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.currencyTypeTwo = protoReader.ReadInt32();
                    continue;
                case 14 :
                    // FieldHandler 14
                    // priceTwo
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.priceTwo = protoReader.ReadInt32();
                    continue;
                case 21 :
                    // FieldHandler 15
                    // itemId
                    if (object1 == null) {
                        global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                        object1 = (tmp);
                    }
                    object1.itemId = protoReader.ReadInt32();
                    continue;
            }
            if (object1 == null) {
                global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
                object1 = (tmp);
            }
            protoReader.SkipField();
        }
        if (object1 == null) {
            global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
            ProtoBuf.ProtoReader.NoteObject(tmp, protoReader);
            object1 = (tmp);
        }
        return object1;
    }




    /// <summary>
    /// orderStatus is always written, but orderId and orderSlot only when non-zero, so a zero in
    /// either is absent on the wire.
    /// </summary>
    private static void WriteShop_Order_Info(rennotia.Shop_Order_Info object1, ProtoBuf.ProtoWriter protoWriter)
    {
        if (object1.GetType() != typeof(global::rennotia.Shop_Order_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Shop_Order_Info), object1.GetType());
        int tmp0 = object1.orderStatus;
        // field id for ProtoBuf.Serializers.Int32Serializer is 1
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, protoWriter);
        int tmp1 = object1.orderId;
        // BEGIN ProtoCondition
        if (tmp1 != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 2
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
        int tmp2 = object1.orderSlot;
        // BEGIN ProtoCondition
        if (tmp2 != 0)
        {
            // field id for ProtoBuf.Serializers.Int32Serializer is 3
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, protoWriter);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, protoWriter);
        }
        else
        {
            // do nothing
        }
        // END ProtoCondition
    }
}
