/*
 * Encodes and decodes a battle request and its two per-side stat blocks in protobuf wire format
 * through ProtoWriter and ProtoReader. WriteC2GS_Battle_Req emits the request's scalar fields,
 * then hands each non-null side to WriteBattleBaseData inside a length-delimited sub-item.
 * ReadC2GS_Battle_Req mirrors this: for fields 6 and 7 it opens a sub-item and delegates to
 * ReadBattleBaseData, which merges into whatever object it is given. Both readers loop on field
 * headers until zero, create their target lazily and skip field numbers they do not know. Each
 * writer and reader pair must agree on field numbers and wire types. GetKeyImpl maps a type to its
 * position in knownTypes.
 */
using System;
using System.Collections;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Writes the body of one BattleBaseData using field numbers 1 to 38. Zero ints and null or
    /// empty strings are not written, so a reader sees them as absent and keeps its defaults. Zero
    /// and absent therefore cannot be told apart on the wire. The field numbers must match the
    /// cases in ReadBattleBaseData, or values will land in the wrong members or be skipped.
    /// </summary>
    private static void WriteBattleBaseData(rennotia.C2GS_Battle_Req.BattleBaseData data, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would lose its extra members here,
        // so it is rejected instead.
        if (data.GetType() != typeof(rennotia.C2GS_Battle_Req.BattleBaseData))
        {
            // Because the class derives from TypeModel, the inherited static helper is called
            // without a prefix. It is reached only when the runtime type differs from the declared
            // nested type, and nothing has been written to dest before it.
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Req.BattleBaseData), data.GetType());
        }
        // Each int is written as a varint with WriteInt32. A negative value takes the full
        // ten-byte varint length, while for example 300 takes two bytes.
        int attack = data.attack;
        // For attack = 300 the output is the header byte 0x08 (field 1 shifted left three bits,
        // wire type 0) followed by 0xAC 0x02, three bytes in all. For attack = 0 nothing at all is
        // written.
        if (attack != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attack, dest);
        }
        int defense = data.defense;
        // Every later block follows the same pattern with the next field number. Adding a member
        // means taking an unused number here and adding the matching case in ReadBattleBaseData;
        // existing numbers must stay as they are.
        if (defense != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(defense, dest);
        }
        int speed = data.speed;
        if (speed != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(speed, dest);
        }
        int crit = data.crit;
        if (crit != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(crit, dest);
        }
        int critProbability = data.critProbability;
        if (critProbability != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(critProbability, dest);
        }
        int dodge = data.dodge;
        if (dodge != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dodge, dest);
        }
        // The six resistances take fields 7 to 12. All of these are below 16, so each one that is
        // present costs a one-byte header plus its varint value.
        int landResistance = data.landResistance;
        if (landResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(landResistance, dest);
        }
        int waterResistance = data.waterResistance;
        if (waterResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(waterResistance, dest);
        }
        int fireResistance = data.fireResistance;
        if (fireResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fireResistance, dest);
        }
        int windResistance = data.windResistance;
        if (windResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(windResistance, dest);
        }
        int lightResistance = data.lightResistance;
        if (lightResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(lightResistance, dest);
        }
        int darkResistance = data.darkResistance;
        if (darkResistance != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(darkResistance, dest);
        }
        // The six element values take fields 13 to 18, each exactly six above its matching
        // resistance. For example, landResistance is 7 and land is 13, and darkResistance is 12
        // and dark is 18.
        int land = data.land;
        if (land != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(land, dest);
        }
        int water = data.water;
        if (water != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(water, dest);
        }
        int fire = data.fire;
        if (fire != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fire, dest);
        }
        int wind = data.wind;
        if (wind != 0)
        {
            // Field 16 is the first field with a two-byte header. 16 shifted left three bits is
            // 128, which as a varint is 0x80 0x01, so every field from here to 38 costs one byte
            // more than fields 1 to 15 when present.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(wind, dest);
        }
        int light = data.light;
        if (light != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(light, dest);
        }
        int dark = data.dark;
        if (dark != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dark, dest);
        }
        // The member is named HP but the local is hp; only the field number 19 reaches the wire. A
        // zero HP is left out, so a reader merging into an object that already holds HP 120 keeps
        // 120 rather than dropping to zero.
        int hp = data.HP;
        if (hp != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(hp, dest);
        }
        int mp = data.MP;
        if (mp != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(mp, dest);
        }
        // maxHP and maxMP follow HP and MP as fields 21 and 22. The writer does not compare them
        // with HP or MP, so any pair of values, including HP above maxHP, is encoded exactly as
        // given.
        int maxHP = data.maxHP;
        if (maxHP != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxHP, dest);
        }
        int maxMP = data.maxMP;
        if (maxMP != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxMP, dest);
        }
        // The six magic slots take fields 23 to 28, so slot N is field 22 + N. For example, magic3
        // is field 25.
        int magic1 = data.magic1;
        if (magic1 != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic1, dest);
        }
        int magic2 = data.magic2;
        if (magic2 != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic2, dest);
        }
        int magic3 = data.magic3;
        if (magic3 != 0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic3, dest);
        }
        int magic4 = data.magic4;
        if (magic4 != 0)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic4, dest);
        }
        int magic5 = data.magic5;
        if (magic5 != 0)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic5, dest);
        }
        int magic6 = data.magic6;
        if (magic6 != 0)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic6, dest);
        }
        // Each slot level sits six numbers above its slot, so slot N's level is field 28 + N. For
        // example, magic3level is 31 and magic6level is 34.
        int magic1level = data.magic1level;
        if (magic1level != 0)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic1level, dest);
        }
        int magic2level = data.magic2level;
        if (magic2level != 0)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic2level, dest);
        }
        int magic3level = data.magic3level;
        if (magic3level != 0)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic3level, dest);
        }
        int magic4level = data.magic4level;
        if (magic4level != 0)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic4level, dest);
        }
        int magic5level = data.magic5level;
        if (magic5level != 0)
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic5level, dest);
        }
        int magic6level = data.magic6level;
        if (magic6level != 0)
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
            ProtoWriter.WriteInt32(magic6level, dest);
        }
        // level is field 35. A level of 0 is not sent, so a merge keeps whatever level the target
        // object already had.
        int level = data.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        string icon = data.icon;
        // Strings are length-prefixed (WireType.String). Both null and "" are left out, so after a
        // round trip a null icon can come back as the reader's default.
        if (icon != null && icon != "")
        {
            // The header for field 36 with wire type 2 is 36 × 8 + 2 = 290, encoded as 0xA2 0x02.
            // A three-character ASCII icon then costs that header, one length byte of 3 and three
            // data bytes, seven bytes in all. Characters outside ASCII take more than one UTF-8
            // byte each and raise the length.
            ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
            ProtoWriter.WriteString(icon, dest);
        }
        string name = data.name;
        if (name != null && name != "")
        {
            // name is field 37 with the same framing as icon. Its header is 37 × 8 + 2 = 298,
            // which is also two bytes.
            ProtoWriter.WriteFieldHeader(37, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int id = data.id;
        if (id != 0)
        {
            // id is written last as field 38, with header 38 × 8 = 304, the two bytes 0xB0 0x02.
            // Placing it after the strings makes no difference to a reader, which accepts fields
            // in any order.
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
        }
    }

    /// <summary>
    /// Reads one BattleBaseData body until ReadFieldHeader returns 0, which marks the end of the
    /// current sub-item or stream. The caller may pass an existing instance to merge into; fields
    /// present in the data overwrite it, and fields that are absent keep their current values. If
    /// no field arrives at all, a new default instance is returned, so the result is never null.
    /// </summary>
    private static rennotia.C2GS_Battle_Req.BattleBaseData ReadBattleBaseData(rennotia.C2GS_Battle_Req.BattleBaseData instance, ProtoReader source)
    {
        // ReadFieldHeader returns only the field number. The reader keeps the wire type of that
        // header internally and uses it in the following ReadInt32, ReadString or SkipField call.
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    // Every case creates the instance lazily before touching it, so a null
                    // instance from the caller is handled whatever field arrives first. NoteObject
                    // registers the new object with the reader before any of its fields are
                    // filled.
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // The value from ReadInt32 is stored with no range check, so whatever int the
                    // sender wrote, negative values included, ends up in attack.
                    instance.attack = source.ReadInt32();
                    // Inside a switch nested in a loop, continue moves on to the next field header
                    // and so bypasses the unknown-field code after the switch. Changing it to
                    // break would make a known field fall through to SkipField after its value had
                    // already been consumed.
                    continue;
                case 2:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.defense = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.speed = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.crit = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.critProbability = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.dodge = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.landResistance = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.waterResistance = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.fireResistance = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.windResistance = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.lightResistance = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.darkResistance = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.land = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.water = source.ReadInt32();
                    continue;
                case 15:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.fire = source.ReadInt32();
                    continue;
                case 16:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.wind = source.ReadInt32();
                    continue;
                case 17:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.light = source.ReadInt32();
                    continue;
                case 18:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.dark = source.ReadInt32();
                    continue;
                case 19:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // If field 19 arrives twice, say with 100 and then 80, each occurrence
                    // overwrites the one before and HP ends as 80.
                    instance.HP = source.ReadInt32();
                    continue;
                case 20:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.MP = source.ReadInt32();
                    continue;
                case 21:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.maxHP = source.ReadInt32();
                    continue;
                case 22:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.maxMP = source.ReadInt32();
                    continue;
                case 23:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic1 = source.ReadInt32();
                    continue;
                case 24:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic2 = source.ReadInt32();
                    continue;
                case 25:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic3 = source.ReadInt32();
                    continue;
                case 26:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic4 = source.ReadInt32();
                    continue;
                case 27:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic5 = source.ReadInt32();
                    continue;
                case 28:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic6 = source.ReadInt32();
                    continue;
                case 29:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // The level cases 29 to 34 pair with the slot cases 23 to 28 by the same
                    // offset of six used in WriteBattleBaseData.
                    instance.magic1level = source.ReadInt32();
                    continue;
                case 30:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic2level = source.ReadInt32();
                    continue;
                case 31:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic3level = source.ReadInt32();
                    continue;
                case 32:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic4level = source.ReadInt32();
                    continue;
                case 33:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic5level = source.ReadInt32();
                    continue;
                case 34:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.magic6level = source.ReadInt32();
                    continue;
                case 35:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 36:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // A null read is ignored, so an existing icon is kept rather than cleared. An
                    // empty string on the wire still overwrites it.
                    string icon = source.ReadString();
                    if (icon != null)
                        instance.icon = icon;
                    // An empty string read from the wire sets icon to "". WriteBattleBaseData
                    // never sends one, but other senders may.
                    continue;
                case 37:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // The same null guard as icon applies: only a non-null value replaces the
                    // existing name.
                    string name = source.ReadString();
                    if (name != null)
                        instance.name = name;
                    continue;
                case 38:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // id may arrive before or after the strings. The switch dispatches by number,
                    // so the writer's order of fields 36, 37 and 38 is not needed here.
                    instance.id = source.ReadInt32();
                    continue;
            }
            // Default: unknown field
            if (instance == null)
            {
                rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
                ProtoReader.NoteObject(data, source);
                instance = data;
            }
            // SkipField uses the wire type from the header just read to step over exactly one
            // value: a varint for a Variant field, or the length prefix plus that many bytes for a
            // String field. An unknown field 39 therefore does not disturb the next header.
            source.SkipField();
        }
        // This covers an empty body where the loop never ran; the method still returns a default
        // instance.
        if (instance == null)
        {
            rennotia.C2GS_Battle_Req.BattleBaseData data = new rennotia.C2GS_Battle_Req.BattleBaseData();
            ProtoReader.NoteObject(data, source);
            instance = data;
        }
        // When the caller passed a non-null instance, that same reference comes back with the read
        // fields applied. This is how a repeated field 6 or 7 in ReadC2GS_Battle_Req merges into
        // one object.
        return instance;
    }

    /// <summary>
    /// Writes a whole request. Fields 1 to 3 are written every time, even when they are zero, so a
    /// reader always receives selfID, enemyID and battleType. Fields 4 and 5 are left out when they
    /// are zero. The two BattleBaseData members are written as nested length-delimited messages
    /// only when they are not null.
    /// </summary>
    private static void WriteC2GS_Battle_Req(rennotia.C2GS_Battle_Req data, ProtoWriter dest)
    {
        // Only the exact type is accepted, as in WriteBattleBaseData.
        if (data.GetType() != typeof(rennotia.C2GS_Battle_Req))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Req), data.GetType());
        }
        // selfID, enemyID and battleType skip the zero test, so every request from this writer
        // carries them and the reader always assigns these three members. A zero selfID still
        // costs two bytes: the header 0x08 and the value 0x00.
        int selfID = data.selfID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(selfID, dest);
        int enemyID = data.enemyID;
        // The enemyID header is 2 × 8 = 16, the byte 0x10, and battleType's is 24, the byte 0x18.
        // When cellId and mapType are zero and both sides are null, a request is these three pairs
        // only, six bytes in all.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(enemyID, dest);
        int battleType = data.battleType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(battleType, dest);
        // cellId and mapType use the zero test instead. When either is zero, the reader leaves
        // that member as the target object already holds it.
        int cellId = data.cellId;
        if (cellId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cellId, dest);
        }
        int mapType = data.mapType;
        // mapType is field 5, with header 5 × 8 = 40, the byte 0x28.
        if (mapType != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(mapType, dest);
        }
        // Each nested member is read into a local once, so the null test and the write both see
        // the same reference.
        rennotia.C2GS_Battle_Req.BattleBaseData selfBaseData = data.selfBaseData;
        if (selfBaseData != null)
        {
            // Field 6 with wire type 2 gives the header 6 × 8 + 2 = 50, a single byte 0x32. The
            // sub-item's length prefix comes next, then the stat block's own fields.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            // StartSubItem and EndSubItem must wrap the nested write. The token lets the writer
            // fill in the length prefix once the body size is known, so the body has to be written
            // between these two calls and nothing else can be written there.
            SubItemToken token = ProtoWriter.StartSubItem(selfBaseData, dest);
            // The nested write uses the same writer. Its field numbers 1 to 38 belong to the
            // sub-message, so they do not clash with the request's own fields 1 to 7. A null side
            // is not written at all. A non-null side whose members are all zero still goes out as
            // field 6 with a zero-length body, 0x32 0x00.
            WriteBattleBaseData(selfBaseData, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.C2GS_Battle_Req.BattleBaseData enemyBaseData = data.enemyBaseData;
        if (enemyBaseData != null)
        {
            // Field 7 with wire type 2 gives the header 7 × 8 + 2 = 58, the byte 0x3A.
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            // The enemy side goes under field 7 with the same framing as the self side under field
            // 6. The two must keep distinct field numbers so the reader can tell the sides apart.
            SubItemToken token = ProtoWriter.StartSubItem(enemyBaseData, dest);
            WriteBattleBaseData(enemyBaseData, dest);
            // Nothing is written after the enemy sub-item closes, so field 7, when present, is the
            // last field of every request from this writer.
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads a request into the given instance, or into a new one when instance is null. It mirrors
    /// the field numbers in WriteC2GS_Battle_Req. An empty stream still returns a default object.
    /// </summary>
    private static rennotia.C2GS_Battle_Req ReadC2GS_Battle_Req(rennotia.C2GS_Battle_Req instance, ProtoReader source)
    {
        int tag;
        // The loop has the same shape as in ReadBattleBaseData. Each known case ends in continue,
        // and the skip code after the switch runs only for field numbers other than 1 to 7.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // Output from WriteC2GS_Battle_Req always holds fields 1 to 3. A message
                    // lacking them is still accepted, and those members stay as the target object
                    // holds them.
                    instance.selfID = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.enemyID = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // battleType is stored as read; it is not checked against any set of values
                    // here.
                    instance.battleType = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.cellId = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    instance.mapType = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // The current selfBaseData is passed in so that a repeated field 6 merges into
                    // the same object instead of replacing it.
                    rennotia.C2GS_Battle_Req.BattleBaseData selfBaseData = instance.selfBaseData;
                    // StartSubItem limits the nested read to the length prefix, so
                    // ReadBattleBaseData stops at the sub-message boundary. EndSubItem must follow
                    // the read, to check that the body was fully consumed and to restore the outer
                    // limit.
                    var selfToken = ProtoReader.StartSubItem(source);
                    // With no previous selfBaseData this passes null. ReadBattleBaseData then
                    // builds and registers a fresh object even for a zero-length body, so an empty
                    // field 6 still yields a non-null selfBaseData.
                    rennotia.C2GS_Battle_Req.BattleBaseData readSelf = ReadBattleBaseData(selfBaseData, source);
                    ProtoReader.EndSubItem(selfToken, source);
                    // ReadBattleBaseData never returns null, so this assignment always happens.
                    // The existing reference is kept, merged in place, whenever one was passed in.
                    if (readSelf != null)
                    {
                        instance.selfBaseData = readSelf;
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                        ProtoReader.NoteObject(data, source);
                        instance = data;
                    }
                    // The enemy side is read the same way as the self side, merging into any
                    // enemyBaseData already present.
                    rennotia.C2GS_Battle_Req.BattleBaseData enemyBaseData = instance.enemyBaseData;
                    var enemyToken = ProtoReader.StartSubItem(source);
                    // Field 7 gets the same treatment as field 6, so a body of zero length still
                    // sets enemyBaseData to a new default object.
                    rennotia.C2GS_Battle_Req.BattleBaseData readEnemy = ReadBattleBaseData(enemyBaseData, source);
                    ProtoReader.EndSubItem(enemyToken, source);
                    if (readEnemy != null)
                    {
                        instance.enemyBaseData = readEnemy;
                    }
                    continue;
            }
            // Unknown field numbers are skipped so that messages with extra fields still parse.
            // The instance is still created before skipping.
            if (instance == null)
            {
                rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
                ProtoReader.NoteObject(data, source);
                instance = data;
            }
            source.SkipField();
        }
        // An empty body still produces a non-null request.
        if (instance == null)
        {
            rennotia.C2GS_Battle_Req data = new rennotia.C2GS_Battle_Req();
            ProtoReader.NoteObject(data, source);
            instance = data;
        }
        // As in ReadBattleBaseData, when the caller supplied an instance the same reference is
        // returned, and only the fields present in the stream have changed.
        return instance;
    }

    /// <summary>
    /// The key of a type is its index in knownTypes, or -1 when the type is not in the list.
    /// Reordering knownTypes changes the key given to every type.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        // IndexOf goes through the non-generic IList interface and compares with Equals, so only
        // an exact Type matches. With three listed types, the third gives 2. A type derived from a
        // listed one, but not listed itself, gives -1.
        return ((IList)knownTypes).IndexOf(type);
    }
}
