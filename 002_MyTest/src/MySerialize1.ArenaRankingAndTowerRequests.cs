using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : TypeModel{
    /// <summary>
    /// Writes nothing beyond the type check: this message has no fields, so its encoded form is
    /// empty and the reader still rebuilds an instance from it.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass would lose its extra members here, so it
        // throws instead of writing a partial message.
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Magic_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Info_Req), obj.GetType());
    }
    /// <summary>
    /// Reads an empty-bodied message; any field that arrives, such as one added by a newer peer, is
    /// skipped rather than rejected.
    /// </summary>
    private static rennotia.C2GS_Arena_Magic_Info_Req ReadC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or group, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily and registered with NoteObject before any field is
            // consumed, so reference tracking sees it at the point it first appears.
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Magic_Info_Req(), reader);
            reader.SkipField();
        }
        // An empty message yields no headers at all, so without this line an empty payload would
        // return null instead of an instance.
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Magic_Info_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Reward_Req), obj.GetType());
        // Field 1 is written even when pvpType is zero, unlike the optional fields elsewhere, so
        // the receiver always sees an explicit value for it.
        int field1 = obj.pvpType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1, writer);
    }
    /// <summary>
    /// A missing field 1 leaves pvpType at whatever the constructor sets, and a repeated field 1
    /// keeps the last value read.
    /// </summary>
    private static rennotia.C2GS_Arena_Ranking_Reward_Req ReadC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoReader reader)
    {
        int field;
        // Field numbers must match the writer's numbering; renumbering a case breaks compatibility
        // with peers already deployed.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
                obj.pvpType = reader.ReadInt32();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
                reader.SkipField();
                break;
        }
        // Guarantees a non-null result for an empty payload, matching the field-less readers.
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Top_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Top_Req), obj.GetType());
        // roleId is always written, even when it is zero, so the header and value cost at least
        // two bytes per message.
        long field1 = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteInt64 on a Variant wire type uses plain varint encoding, so a negative roleId
            // takes ten bytes; zigzag encoding is not used here.
            ProtoWriter.WriteInt64(field1, writer);
    }
    private static rennotia.C2GS_Arena_Ranking_Top_Req ReadC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Top_Req(), reader);
                // The read must use ReadInt64 to match the writer; reading it as Int32 would fail
                // or truncate values beyond the 32-bit range.
                obj.roleId = reader.ReadInt64();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Top_Req(), reader);
                reader.SkipField();
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Top_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Reduce_CD_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reduce_CD_Req), obj.GetType());
        // roleId is written unconditionally, while reduceTime is written only when nonzero.
        long field1 = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(field1, writer);
        long field2 = obj.reduceTime;
        // A zero reduceTime is omitted, so the reader cannot tell an explicit zero from an absent
        // field; both leave the member at its constructed value.
        if(field2 != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(field2, writer);
        }
    }
    private static rennotia.C2GS_Arena_Reduce_CD_Req ReadC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
                obj.roleId = reader.ReadInt64();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
                // With repeated occurrences of field 2 the last one wins, as is usual for scalar
                // protobuf fields.
                obj.reduceTime = reader.ReadInt64();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
                reader.SkipField();
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req), obj.GetType());
    }
    private static rennotia.C2GS_Arena_Reward_Receive_Check_Req ReadC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reward_Receive_Check_Req(), reader);
            reader.SkipField();
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reward_Receive_Check_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Writes nothing: the request carries no fields, so an empty payload is its whole encoding.
    /// </summary>
    private static void WriteC2GS_Arena_Tower_BaseInfo_Req(rennotia.C2GS_Arena_Tower_BaseInfo_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_BaseInfo_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_BaseInfo_Req), obj.GetType());
    }
    private static rennotia.C2GS_Arena_Tower_BaseInfo_Req ReadC2GS_Arena_Tower_BaseInfo_Req(rennotia.C2GS_Arena_Tower_BaseInfo_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_BaseInfo_Req(), reader);
            reader.SkipField();
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_BaseInfo_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Tower_Exit_Req(rennotia.C2GS_Arena_Tower_Exit_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_Exit_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_Exit_Req), obj.GetType());
    }
    private static rennotia.C2GS_Arena_Tower_Exit_Req ReadC2GS_Arena_Tower_Exit_Req(rennotia.C2GS_Arena_Tower_Exit_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_Exit_Req(), reader);
            reader.SkipField();
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_Exit_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Tower_RankingLst_Req(rennotia.C2GS_Arena_Tower_RankingLst_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_RankingLst_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_RankingLst_Req), obj.GetType());
    }
    private static rennotia.C2GS_Arena_Tower_RankingLst_Req ReadC2GS_Arena_Tower_RankingLst_Req(rennotia.C2GS_Arena_Tower_RankingLst_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_RankingLst_Req(), reader);
            reader.SkipField();
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Tower_RankingLst_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_BattleLevelMap_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleLevelMap_Req), obj.GetType());
        // buildingId is always written; mapType and isNext follow only when they are not their
        // defaults.
        int field1 = obj.buildingId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1, writer);
        int field2 = obj.mapType;
        if(field2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field2, writer);
        }
        bool field3 = obj.isNext;
        // A false isNext is never sent; the reader relies on the constructed default for a missing
        // field 3.
        if(field3 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // A boolean goes out as a one-byte varint, 1 for true, under field 3.
            ProtoWriter.WriteBoolean(field3, writer);
        }
    }
    private static rennotia.C2GS_BattleLevelMap_Req ReadC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_BattleLevelMap_Req(), reader);
                obj.buildingId = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_BattleLevelMap_Req(), reader);
                obj.mapType = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_BattleLevelMap_Req(), reader);
                // ReadBoolean takes any nonzero varint as true, so a peer writing a different
                // nonzero value still reads as true.
                obj.isNext = reader.ReadBoolean();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_BattleLevelMap_Req(), reader);
                reader.SkipField();
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_BattleLevelMap_Req(), reader);
        return obj;
    }
    /// <summary>
    /// Every member of this nested type is optional: zero ints and null or empty strings are all
    /// omitted, so a default-constructed instance encodes to zero bytes.
    /// </summary>
    private static void WriteNewBattleBaseData(rennotia.C2GS_BattleNew_Req.NewBattleBaseData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData), obj.GetType());
        // Fields are written in ascending number order from 1 to 38; protobuf readers accept any
        // order, but keeping it makes the output stable for a given set of values.
        int field1 = obj.attack;
        if(field1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field1, writer);
        }
        int field2 = obj.defense;
        if(field2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field2, writer);
        }
        int field3 = obj.speed;
        if(field3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field3, writer);
        }
        int field4 = obj.crit;
        if(field4 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field4, writer);
        }
        int field5 = obj.critProbability;
        if(field5 != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field5, writer);
        }
        int field6 = obj.dodge;
        if(field6 != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field6, writer);
        }
        int field7 = obj.landResistance;
        if(field7 != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field7, writer);
        }
        int field8 = obj.waterResistance;
        if(field8 != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field8, writer);
        }
        int field9 = obj.fireResistance;
        if(field9 != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field9, writer);
        }
        int field10 = obj.windResistance;
        if(field10 != default(int))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field10, writer);
        }
        int field11 = obj.lightResistance;
        if(field11 != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field11, writer);
        }
        int field12 = obj.darkResistance;
        if(field12 != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field12, writer);
        }
        int field13 = obj.land;
        if(field13 != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field13, writer);
        }
        int field14 = obj.water;
        if(field14 != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field14, writer);
        }
        int field15 = obj.fire;
        if(field15 != default(int))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field15, writer);
        }
        int field16 = obj.wind;
        if(field16 != default(int))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field16, writer);
        }
        int field17 = obj.light;
        if(field17 != default(int))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field17, writer);
        }
        int field18 = obj.dark;
        // Field numbers from 16 upward need a two-byte header, so numbers 16 to 38 cost one extra
        // byte each when present.
        if(field18 != default(int))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field18, writer);
        }
        // A zero HP is omitted like every other stat, so the receiver sees a missing value and
        // cannot tell it apart from an HP of zero.
        int field19 = obj.HP;
        if(field19 != default(int))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field19, writer);
        }
        int field20 = obj.MP;
        if(field20 != default(int))
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field20, writer);
        }
        int field21 = obj.maxHP;
        if(field21 != default(int))
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field21, writer);
        }
        int field22 = obj.maxMP;
        if(field22 != default(int))
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field22, writer);
        }
        int field23 = obj.magic1;
        if(field23 != default(int))
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field23, writer);
        }
        int field24 = obj.magic2;
        if(field24 != default(int))
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field24, writer);
        }
        int field25 = obj.magic3;
        if(field25 != default(int))
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field25, writer);
        }
        int field26 = obj.magic4;
        if(field26 != default(int))
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field26, writer);
        }
        int field27 = obj.magic5;
        if(field27 != default(int))
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field27, writer);
        }
        int field28 = obj.magic6;
        if(field28 != default(int))
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field28, writer);
        }
        int field29 = obj.magic1level;
        if(field29 != default(int))
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field29, writer);
        }
        int field30 = obj.magic2level;
        if(field30 != default(int))
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field30, writer);
        }
        int field31 = obj.magic3level;
        if(field31 != default(int))
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field31, writer);
        }
        int field32 = obj.magic4level;
        if(field32 != default(int))
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field32, writer);
        }
        int field33 = obj.magic5level;
        if(field33 != default(int))
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field33, writer);
        }
        int field34 = obj.magic6level;
        if(field34 != default(int))
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field34, writer);
        }
        int field35 = obj.level;
        if(field35 != default(int))
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field35, writer);
        }
        string field36 = obj.icon;
        // Both null and the empty string are skipped, so after a round trip either comes back as
        // the member's constructed value.
        if(field36 != null && field36 != "")
        {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            // WriteString writes a length prefix followed by the UTF-8 bytes under the String wire
            // type, matching the header just written.
            ProtoWriter.WriteString(field36, writer);
        }
        string field37 = obj.name;
        if(field37 != null && field37 != "")
        {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            ProtoWriter.WriteString(field37, writer);
        }
        // id is the last field, number 38, and is omitted when it is zero like the other stats.
        int field38 = obj.id;
        if(field38 != default(int))
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field38, writer);
        }
    }
}
