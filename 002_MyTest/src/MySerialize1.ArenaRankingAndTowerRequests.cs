/*
 * Converts request messages to and from the protobuf wire format, with one private static
 * Write/Read pair per message type, so only members of MySerialize1 can call them. Each Write
 * method first rejects any object whose runtime type is not exactly the expected type, then writes
 * fields in ascending field-number order through ProtoWriter. Some fields are always written and
 * others only when they differ from their default. Each Read method loops over field headers from
 * ProtoReader, creates the target object on first use and registers it with NoteObject, and skips
 * any field number it does not handle. If the input has no fields, Read still returns a new
 * instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : TypeModel{
    /// <summary>
    /// The message has no fields, so writing it consists only of the type check and emits an empty
    /// body.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req obj, ProtoWriter writer)
    {
        // An exact type match is required because this writer knows only the declared type's
        // fields; a derived instance would lose its extra data, so ThrowUnexpectedSubtype throws
        // instead of writing.
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Magic_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Info_Req), obj.GetType());
    }
    /// <summary>
    /// obj is either an existing instance to merge into or null, in which case a new instance is
    /// created.
    /// </summary>
    private static rennotia.C2GS_Arena_Magic_Info_Req ReadC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; this type has
        // no known fields, so every field found is skipped.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created and noted only once, inside the loop, so that it is
            // registered with the reader before any field data is consumed.
            if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Magic_Info_Req(), reader);
            // Skipping unknown fields lets newer senders add fields without breaking this reader.
            reader.SkipField();
        }
        // This covers empty input, so the caller never gets null back even when no field header
        // was read.
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Magic_Info_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Reward_Req), obj.GetType());
        // pvpType has no default check, so field 1 is always written; for example, pvpType 3
        // encodes as header byte 0x08 ((1 << 3) | Variant) followed by 0x03, and 0 still costs the
        // two bytes 0x08 0x00.
        int pvpType = obj.pvpType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pvpType, writer);
    }
    private static rennotia.C2GS_Arena_Ranking_Reward_Req ReadC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoReader reader)
    {
        int field;
        // Each field number in the switch is matched against a known field; the default branch
        // skips anything else.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
                // If field 1 appears more than once in the input, each ReadInt32 overwrites the
                // previous value, so the last one wins.
                obj.pvpType = reader.ReadInt32();
                break;
            default:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
                reader.SkipField();
                break;
        }
        if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(), reader);
        return obj;
    }
    private static void WriteC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Top_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Top_Req), obj.GetType());
        // roleId is written unconditionally as an int64 varint; a negative id takes ten bytes on
        // the wire under protobuf varint encoding.
        long roleId = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
    }
    private static rennotia.C2GS_Arena_Ranking_Top_Req ReadC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoReader reader)
    {
        int field;
        // Only field 1 is known here; the pattern matches the other readers.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Ranking_Top_Req(), reader);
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
        // roleId is always written, while reduceTime below is written only when non-zero.
        long roleId = obj.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        long reduceTime = obj.reduceTime;
        // Leaving out a zero reduceTime saves space, but when reading into an existing obj whose
        // reduceTime is non-zero, an absent field 2 leaves that old value in place instead of
        // resetting it to 0.
        if(reduceTime != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(reduceTime, writer);
        }
    }
    private static rennotia.C2GS_Arena_Reduce_CD_Req ReadC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req obj, ProtoReader reader)
    {
        int field;
        // Field 1 maps to roleId and field 2 to reduceTime, each read as an int64 varint to match
        // the writer.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field)
        {
            case 1:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
                obj.roleId = reader.ReadInt64();
                break;
            case 2:
                if(obj == null) ProtoReader.NoteObject(obj = new rennotia.C2GS_Arena_Reduce_CD_Req(), reader);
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
    /// <summary>
    /// This is another field-less message, so the writer only performs the exact-type check.
    /// </summary>
    private static void WriteC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req), obj.GetType());
    }
    /// <summary>
    /// Any field in the input is skipped and a new instance is returned, following the same loop as
    /// the other empty messages.
    /// </summary>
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
    /// This message has no fields, so its body is always empty.
    /// </summary>
    private static void WriteC2GS_Arena_Tower_BaseInfo_Req(rennotia.C2GS_Arena_Tower_BaseInfo_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_BaseInfo_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_BaseInfo_Req), obj.GetType());
    }
    /// <summary>
    /// Any field that arrives is skipped; the result is a fresh instance unless obj was supplied.
    /// </summary>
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
    /// <summary>
    /// The writer is a type check only, as this message carries no fields.
    /// </summary>
    private static void WriteC2GS_Arena_Tower_Exit_Req(rennotia.C2GS_Arena_Tower_Exit_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_Exit_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_Exit_Req), obj.GetType());
    }
    /// <summary>
    /// Reading consumes and discards every field, so only the object's identity matters.
    /// </summary>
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
    /// <summary>
    /// The writer has no fields to emit; subtypes are still rejected.
    /// </summary>
    private static void WriteC2GS_Arena_Tower_RankingLst_Req(rennotia.C2GS_Arena_Tower_RankingLst_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_Arena_Tower_RankingLst_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Tower_RankingLst_Req), obj.GetType());
    }
    /// <summary>
    /// Every field is skipped, and an instance is always returned.
    /// </summary>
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
    /// <summary>
    /// buildingId is always written; mapType and isNext are written only when they are non-zero or
    /// true.
    /// </summary>
    private static void WriteC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(rennotia.C2GS_BattleLevelMap_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleLevelMap_Req), obj.GetType());
        int buildingId = obj.buildingId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buildingId, writer);
        int mapType = obj.mapType;
        // A mapType of 0 is left off the wire, so a fresh instance read back gets 0 from the
        // type's default.
        if(mapType != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapType, writer);
        }
        bool isNext = obj.isNext;
        // A false isNext is never written; the reader's result then depends on the default of a
        // new instance or on the existing obj value.
        if(isNext != default(bool))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // true encodes as header 0x18 ((3 << 3) | Variant) followed by 0x01.
            ProtoWriter.WriteBoolean(isNext, writer);
        }
    }
    private static rennotia.C2GS_BattleLevelMap_Req ReadC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req obj, ProtoReader reader)
    {
        int field;
        // Cases 1 to 3 match the writer's field numbers and value types; any other number is
        // skipped.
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
                // ReadBoolean reads the varint written by WriteBoolean.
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
    /// NewBattleBaseData is a nested type whose 38 fields are numbered 1 to 38 in declaration
    /// order; every int is skipped when it is 0 and every string when it is null or empty, so an
    /// all-zero object with no strings writes nothing.
    /// </summary>
    private static void WriteNewBattleBaseData(rennotia.C2GS_BattleNew_Req.NewBattleBaseData obj, ProtoWriter writer)
    {
        // The same exact-type rule applies to the nested type.
        if(obj.GetType() != typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData), obj.GetType());
        // Fields 1 to 15 fit a one-byte header, such as (1 << 3) | Variant = 0x08 for attack.
        int attack = obj.attack;
        if(attack != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attack, writer);
        }
        int defense = obj.defense;
        if(defense != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defense, writer);
        }
        int speed = obj.speed;
        if(speed != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speed, writer);
        }
        int crit = obj.crit;
        if(crit != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crit, writer);
        }
        int critProbability = obj.critProbability;
        if(critProbability != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critProbability, writer);
        }
        int dodge = obj.dodge;
        if(dodge != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodge, writer);
        }
        // The six resistance fields occupy numbers 7 to 12, followed by six element values at 13
        // to 18; the reader must use these same numbers.
        int landResistance = obj.landResistance;
        if(landResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(landResistance, writer);
        }
        int waterResistance = obj.waterResistance;
        if(waterResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(waterResistance, writer);
        }
        int fireResistance = obj.fireResistance;
        if(fireResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fireResistance, writer);
        }
        int windResistance = obj.windResistance;
        if(windResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(windResistance, writer);
        }
        int lightResistance = obj.lightResistance;
        if(lightResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lightResistance, writer);
        }
        int darkResistance = obj.darkResistance;
        if(darkResistance != default(int))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(darkResistance, writer);
        }
        int land = obj.land;
        if(land != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(land, writer);
        }
        int water = obj.water;
        if(water != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(water, writer);
        }
        int fire = obj.fire;
        if(fire != default(int))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fire, writer);
        }
        // From field 16 onward the header needs two bytes: (16 << 3) = 128 encodes as varint 0x80
        // 0x01.
        int wind = obj.wind;
        if(wind != default(int))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wind, writer);
        }
        int light = obj.light;
        if(light != default(int))
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(light, writer);
        }
        int dark = obj.dark;
        if(dark != default(int))
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dark, writer);
        }
        // The property HP is copied into the local hp and written as field 19, and MP follows as
        // field 20.
        int hp = obj.HP;
        if(hp != default(int))
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hp, writer);
        }
        int mp = obj.MP;
        if(mp != default(int))
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mp, writer);
        }
        // maxHP and maxMP use fields 21 and 22; a zero value is omitted like the others.
        int maxHP = obj.maxHP;
        if(maxHP != default(int))
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxHP, writer);
        }
        int maxMP = obj.maxMP;
        if(maxMP != default(int))
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxMP, writer);
        }
        // The six magic slots occupy fields 23 to 28, and their levels follow at 29 to 34 in the
        // same slot order.
        int magic1 = obj.magic1;
        if(magic1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic1, writer);
        }
        int magic2 = obj.magic2;
        if(magic2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic2, writer);
        }
        int magic3 = obj.magic3;
        if(magic3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic3, writer);
        }
        int magic4 = obj.magic4;
        if(magic4 != default(int))
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic4, writer);
        }
        int magic5 = obj.magic5;
        if(magic5 != default(int))
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic5, writer);
        }
        int magic6 = obj.magic6;
        if(magic6 != default(int))
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic6, writer);
        }
        // magic1level pairs with magic1 only by slot number, since there is no structural link on
        // the wire.
        int magic1level = obj.magic1level;
        if(magic1level != default(int))
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic1level, writer);
        }
        int magic2level = obj.magic2level;
        if(magic2level != default(int))
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic2level, writer);
        }
        int magic3level = obj.magic3level;
        if(magic3level != default(int))
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic3level, writer);
        }
        int magic4level = obj.magic4level;
        if(magic4level != default(int))
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic4level, writer);
        }
        int magic5level = obj.magic5level;
        if(magic5level != default(int))
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic5level, writer);
        }
        int magic6level = obj.magic6level;
        if(magic6level != default(int))
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magic6level, writer);
        }
        // level is field 35, the last int before the two strings.
        int level = obj.level;
        if(level != default(int))
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        string icon = obj.icon;
        // A null icon and an empty icon are both omitted, so a receiver cannot tell them apart.
        if(icon != null && icon != "")
        {
            // WireType.String is the length-delimited wire type, which lets a reader skip the
            // value by its length prefix.
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            // The value is written as a UTF-8 byte count followed by the bytes; for example, "ab"
            // yields header 0xA2 0x02 (field 36), length 0x02, then 0x61 0x62.
            ProtoWriter.WriteString(icon, writer);
        }
        string name = obj.name;
        // name follows the same null-or-empty rule as icon and uses field 37.
        if(name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        // id comes last as field 38, with header (38 << 3) = 304, encoded as 0xB0 0x02, and is
        // omitted when 0.
        int id = obj.id;
        if(id != default(int))
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
    }
}
