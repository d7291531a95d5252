/*
 * Encodes and decodes a player's role data (profile, wealth and stats, level progress, VIP status
 * and rank) as protobuf messages, with one routine per type on a TypeModel subclass. Each Write
 * method first checks that the object is exactly the expected type, then emits its fields in
 * ascending field-number order: integers always, strings only when non-null, and lists as one
 * header per element. Each Read method loops over field headers until the reader reports the end,
 * and merges the values into the object it was given. If it was given null, it creates and
 * registers a new instance on the first field, skips unknown field numbers, and creates an empty
 * instance if no field arrived, so it never returns null. The routines share no state; each works
 * only on the writer or reader passed in, and a Read must use the same field numbers as the
 * matching Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises one Player_Role_Base as a run of protobuf fields onto b, numbered 1 to 7 in
    /// order. It writes no length prefix or end marker of its own, so the caller must already have
    /// opened the enclosing message or sub-item. Because GetType is called at once, a must not be
    /// null.
    /// </summary>
    private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoBuf.ProtoWriter b)
    {
        // This compares the exact type rather than using an is-check, so an instance of any class
        // derived from Player_Role_Base is rejected by ThrowUnexpectedSubtype. The fields written
        // below are only the members of Player_Role_Base itself.
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Base))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), a.GetType());
        }
        // Integer fields are written unconditionally, zero included, so every message carries
        // fields 1, 2 and 5. Field 1 with wire type Variant has header (1 << 3) | 0 = 0x08, so a
        // campId of 3 becomes the two bytes 08 03. A negative value such as -1 is sign-extended to
        // 64 bits and takes ten varint bytes.
        int value = a.campId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);
        int value2 = a.countryId;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value2, b);
        // Strings are length-delimited (wire type String, value 2). For example, admiralName "ab"
        // is written as header (3 << 3) | 2 = 0x1A, then length 02, then the two UTF-8 bytes. A
        // null name writes nothing at all, so a reader merging into an existing object keeps
        // whatever admiralName that object already held.
        string value3 = a.admiralName;
        if (value3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
            ProtoWriter.WriteString(value3, b);
        }
        string value4 = a.admiralAvatar;
        if (value4 != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            ProtoWriter.WriteString(value4, b);
        }
        int value5 = a.admiralGender;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value5, b);
        string value6 = a.roleName;
        if (value6 != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            ProtoWriter.WriteString(value6, b);
        }
        string value7 = a.cyUserId;
        // Unlike fields 3, 4 and 6, cyUserId is also left out when it is empty. Empty and null
        // therefore produce identical output, and a reader merging into an existing object leaves
        // its cyUserId unchanged in both cases.
        if (value7 != null && value7 != "")
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            ProtoWriter.WriteString(value7, b);
        }
    }

    /// <summary>
    /// Merges a Player_Role_Base message from b into a and returns the result. When a is non-null,
    /// only members whose fields appear in the stream are overwritten. When a is null, a fresh
    /// instance is created lazily and returned instead, so callers must use the return value rather
    /// than their own reference.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader yields the next field number, or 0 when the current message or stream
        // ends, which ends the loop. Fields may arrive in any order and may repeat; for these
        // scalar members each occurrence overwrites the previous one, so the last value wins.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this null check because any field may be the first one
                    // seen. The instance is created only on that first field; later cases find a
                    // already set and skip the block.
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj = new rennotia.Player_Role.Player_Role_Base();
                        // NoteObject registers the new instance with the reader for its object
                        // tracking before any member is filled. When editing a case, keep this
                        // call ahead of the assignment that follows.
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    a.campId = b.ReadInt32();
                    continue;
                case 2:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj2 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj2, b);
                        a = obj2;
                    }
                    a.countryId = b.ReadInt32();
                    continue;
                case 3:
                    {
                        if ((object)a == null)
                        {
                            rennotia.Player_Role.Player_Role_Base obj3 = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(obj3, b);
                            a = obj3;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base6 = a;
                        string text6 = b.ReadString();
                        // Only a non-null result is assigned, so a read that yields null leaves
                        // the previous admiralName in place instead of clearing it. Fields 4, 6
                        // and 7 follow the same pattern.
                        if (text6 != null)
                        {
                            player_Role_Base6.admiralName = text6;
                        }
                        continue;
                    }
                case 4:
                    {
                        if ((object)a == null)
                        {
                            rennotia.Player_Role.Player_Role_Base obj4 = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(obj4, b);
                            a = obj4;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base5 = a;
                        string text5 = b.ReadString();
                        if (text5 != null)
                        {
                            player_Role_Base5.admiralAvatar = text5;
                        }
                        continue;
                    }
                case 5:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj5 = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(obj5, b);
                        a = obj5;
                    }
                    a.admiralGender = b.ReadInt32();
                    continue;
                case 6:
                    {
                        if ((object)a == null)
                        {
                            rennotia.Player_Role.Player_Role_Base obj6 = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(obj6, b);
                            a = obj6;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base2 = a;
                        string text2 = b.ReadString();
                        if (text2 != null)
                        {
                            player_Role_Base2.roleName = text2;
                        }
                        continue;
                    }
                case 7:
                    {
                        if ((object)a == null)
                        {
                            rennotia.Player_Role.Player_Role_Base obj7 = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(obj7, b);
                            a = obj7;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base3 = a;
                        string text3 = b.ReadString();
                        if (text3 != null)
                        {
                            player_Role_Base3.cyUserId = text3;
                        }
                        continue;
                    }
            }

            // This is reached only for field numbers outside 1 to 7. The object is still created
            // here, so a message made only of unknown fields yields an empty instance rather than
            // null.
            if ((object)a == null)
            {
                rennotia.Player_Role.Player_Role_Base obj8 = new rennotia.Player_Role.Player_Role_Base();
                ProtoReader.NoteObject(obj8, b);
                a = obj8;
            }

            // SkipField consumes the unknown field's payload according to its wire type (varint,
            // fixed width or length-prefixed), which leaves the reader positioned at the next
            // header. Without it, the next ReadFieldHeader would treat payload bytes as a header.
            b.SkipField();
        }

        // This handles a message with no fields at all, such as a zero-length payload. The loop
        // never runs, and this block makes the method return a registered, default-initialised
        // instance instead of null.
        if ((object)a == null)
        {
            rennotia.Player_Role.Player_Role_Base obj9 = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(obj9, b);
            a = obj9;
        }
        return a;
    }

    /// <summary>
    /// Writes the 25 integer members of Player_Role_Wealth as Variant fields 1 to 25, in order and
    /// with none omitted. A zero value still costs a header plus one 00 byte, so an all-zero
    /// instance takes 15 × 2 + 10 × 3 = 60 bytes, because fields 16 and up need two header bytes.
    /// </summary>
    private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        }
        // These field numbers are the wire contract: ReadPlayer_Role_Wealth's switch uses the same
        // number for each member. Renumbering a member on one side only would store its value in a
        // different member on the other side.
        int value = a.roleIngot;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);
        int value2 = a.roleMoney;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value2, b);
        int value3 = a.roleEnergy;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value3, b);
        int value4 = a.roleMostEnergy;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value4, b);
        int value5 = a.roleTechnology;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value5, b);
        int value6 = a.changeValue;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value6, b);
        int value7 = a.honour;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value7, b);
        int value8 = a.lovePoint;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value8, b);
        int value9 = a.incEnergy;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value9, b);
        int value10 = a.incLovepoint;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value10, b);
        int value11 = a.roleMostLovePoint;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value11, b);
        int value12 = a.rankScore;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value12, b);
        int value13 = a.HP;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value13, b);
        int value14 = a.MP;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value14, b);
        int value15 = a.roomCount;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value15, b);
        // From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128, which
        // encodes as 80 01. An HPMax of 100 is therefore written as 80 01 64, one byte longer than
        // the same value in fields 1 to 15.
        int value16 = a.HPMax;
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value16, b);
        int value17 = a.HPRecover;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value17, b);
        int value18 = a.MPMax;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value18, b);
        int value19 = a.MPRecover;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value19, b);
        int value20 = a.roleCoupon;
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value20, b);
        int value21 = a.roleBoutiqueCoupon;
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value21, b);
        int value22 = a.SP;
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value22, b);
        int value23 = a.towerScore;
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value23, b);
        int value24 = a.roleEssence;
        ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value24, b);
        int value25 = a.peachHeart;
        ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value25, b);
    }

    /// <summary>
    /// Uses the same merge rules as ReadPlayer_Role_Base: cases 1 to 25 mirror the write order, and
    /// each one creates a if needed and assigns one ReadInt32 result. Every field is optional here,
    /// so a stream that carries only fields 1 to 20 leaves roleEssence and peachHeart at their
    /// previous or default values.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    a.roleIngot = b.ReadInt32();
                    continue;
                case 2:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj2 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj2, b);
                        a = obj2;
                    }
                    a.roleMoney = b.ReadInt32();
                    continue;
                case 3:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj3 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj3, b);
                        a = obj3;
                    }
                    a.roleEnergy = b.ReadInt32();
                    continue;
                case 4:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj4 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj4, b);
                        a = obj4;
                    }
                    a.roleMostEnergy = b.ReadInt32();
                    continue;
                case 5:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj5 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj5, b);
                        a = obj5;
                    }
                    a.roleTechnology = b.ReadInt32();
                    continue;
                case 6:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj6 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj6, b);
                        a = obj6;
                    }
                    a.changeValue = b.ReadInt32();
                    continue;
                case 7:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj7 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj7, b);
                        a = obj7;
                    }
                    a.honour = b.ReadInt32();
                    continue;
                case 8:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj8 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj8, b);
                        a = obj8;
                    }
                    a.lovePoint = b.ReadInt32();
                    continue;
                case 9:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj9 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj9, b);
                        a = obj9;
                    }
                    a.incEnergy = b.ReadInt32();
                    continue;
                case 10:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj10 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj10, b);
                        a = obj10;
                    }
                    a.incLovepoint = b.ReadInt32();
                    continue;
                case 11:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj11 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj11, b);
                        a = obj11;
                    }
                    a.roleMostLovePoint = b.ReadInt32();
                    continue;
                case 12:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj12 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj12, b);
                        a = obj12;
                    }
                    a.rankScore = b.ReadInt32();
                    continue;
                case 13:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj13 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj13, b);
                        a = obj13;
                    }
                    a.HP = b.ReadInt32();
                    continue;
                case 14:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj14 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj14, b);
                        a = obj14;
                    }
                    a.MP = b.ReadInt32();
                    continue;
                case 15:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj15 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj15, b);
                        a = obj15;
                    }
                    a.roomCount = b.ReadInt32();
                    continue;
                case 16:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj16 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj16, b);
                        a = obj16;
                    }
                    a.HPMax = b.ReadInt32();
                    continue;
                case 17:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj17 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj17, b);
                        a = obj17;
                    }
                    a.HPRecover = b.ReadInt32();
                    continue;
                case 18:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj18 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj18, b);
                        a = obj18;
                    }
                    a.MPMax = b.ReadInt32();
                    continue;
                case 19:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj19 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj19, b);
                        a = obj19;
                    }
                    a.MPRecover = b.ReadInt32();
                    continue;
                case 20:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj20 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj20, b);
                        a = obj20;
                    }
                    a.roleCoupon = b.ReadInt32();
                    continue;
                case 21:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj21 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj21, b);
                        a = obj21;
                    }
                    a.roleBoutiqueCoupon = b.ReadInt32();
                    continue;
                case 22:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj22 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj22, b);
                        a = obj22;
                    }
                    a.SP = b.ReadInt32();
                    continue;
                case 23:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj23 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj23, b);
                        a = obj23;
                    }
                    a.towerScore = b.ReadInt32();
                    continue;
                case 24:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj24 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj24, b);
                        a = obj24;
                    }
                    a.roleEssence = b.ReadInt32();
                    continue;
                case 25:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj25 = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj25, b);
                        a = obj25;
                    }
                    a.peachHeart = b.ReadInt32();
                    continue;
            }

            // Any header above 25 lands here. Its value is discarded rather than kept, so data
            // under an unknown field number does not survive a read followed by a write of the
            // same object.
            if ((object)a == null)
            {
                rennotia.Player_Role.Player_Role_Wealth obj26 = new rennotia.Player_Role.Player_Role_Wealth();
                ProtoReader.NoteObject(obj26, b);
                a = obj26;
            }

            b.SkipField();
        }

        // Empty input still yields a new Player_Role_Wealth with all 25 members at their default
        // values.
        if ((object)a == null)
        {
            rennotia.Player_Role.Player_Role_Wealth obj27 = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(obj27, b);
            a = obj27;
        }
        return a;
    }

    /// <summary>
    /// Emits the three progress integers as fields 1 to 3. For example, generalDegree 5 and
    /// generalExp 300 give 08 05 10 AC 02. The value 300 splits into its low seven bits, 44 (0x2C,
    /// which becomes 0xAC with the continuation bit set), followed by the remaining 2.
    /// </summary>
    private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Degree))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), a.GetType());
        }
        int value = a.generalDegree;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);
        int value2 = a.generalExp;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value2, b);
        int value3 = a.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value3, b);
    }

    /// <summary>
    /// Reads the Player_Role_Degree fields into a, creating it on first use. Values are stored
    /// exactly as received, with no range or ordering checks between generalExp and nextLevelExp.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree obj = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    a.generalDegree = b.ReadInt32();
                    continue;
                case 2:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree obj2 = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(obj2, b);
                        a = obj2;
                    }
                    a.generalExp = b.ReadInt32();
                    continue;
                case 3:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree obj3 = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(obj3, b);
                        a = obj3;
                    }
                    a.nextLevelExp = b.ReadInt32();
                    continue;
            }

            if ((object)a == null)
            {
                rennotia.Player_Role.Player_Role_Degree obj4 = new rennotia.Player_Role.Player_Role_Degree();
                ProtoReader.NoteObject(obj4, b);
                a = obj4;
            }

            b.SkipField();
        }

        if ((object)a == null)
        {
            rennotia.Player_Role.Player_Role_Degree obj5 = new rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(obj5, b);
            a = obj5;
        }
        return a;
    }

    /// <summary>
    /// Writes the three VIP integers as always-present Variant fields 1 to 3, using the same header
    /// layout as the other writers.
    /// </summary>
    private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Vip))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), a.GetType());
        }
        int value = a.vipDegree;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);
        // A rechargeIngot of 1000 is encoded as header 10 followed by E8 07. The low seven bits of
        // 1000 are 104 (0x68, which becomes 0xE8 with the continuation bit), and 1000 >> 7 leaves
        // 7.
        int value2 = a.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value2, b);
        int value3 = a.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value3, b);
    }

    /// <summary>
    /// Mirrors the VIP writer: fields 1 to 3 map to vipDegree, rechargeIngot and
    /// nextLevelRequireIngot. Any other field is skipped, and an empty message returns a default
    /// instance.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip obj = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    a.vipDegree = b.ReadInt32();
                    continue;
                case 2:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip obj2 = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(obj2, b);
                        a = obj2;
                    }
                    a.rechargeIngot = b.ReadInt32();
                    continue;
                case 3:
                    if ((object)a == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip obj3 = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(obj3, b);
                        a = obj3;
                    }
                    a.nextLevelRequireIngot = b.ReadInt32();
                    continue;
            }

            if ((object)a == null)
            {
                rennotia.Player_Role.Player_Role_Vip obj4 = new rennotia.Player_Role.Player_Role_Vip();
                ProtoReader.NoteObject(obj4, b);
                a = obj4;
            }

            b.SkipField();
        }

        if ((object)a == null)
        {
            rennotia.Player_Role.Player_Role_Vip obj5 = new rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(obj5, b);
            a = obj5;
        }
        return a;
    }

    /// <summary>
    /// Writes the rank integers as fields 1 to 3, then the two skill lists as fields 4 and 5.
    /// Unlike the other writers it can return early, when nextSkills is null; that still ends the
    /// message correctly only because nothing is written after the last list.
    /// </summary>
    private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank a, ProtoBuf.ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Rank))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), a.GetType());
        }
        int value = a.roleRank;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value, b);
        int value2 = a.roleFeat;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value2, b);
        int value3 = a.nextLevelFeat;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        ProtoWriter.WriteInt32(value3, b);
        // Lists use the unpacked form: each element gets its own field-4 header, (4 << 3) | 0 =
        // 0x20, so skills [7, 9] become 20 07 20 09. A null list and an empty list both write
        // nothing, so the output cannot tell them apart.
        List<int> skills = a.skills;
        if (skills != null)
        {
            foreach (int item in skills)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteInt32(item, b);
            }
        }
        List<int> nextSkills = a.nextSkills;
        // The early return skips only the nextSkills loop. Fields 1 to 4 have already been written
        // by this point, so a null nextSkills still produces a complete message.
        if (nextSkills == null)
        {
            return;
        }

        // Each nextSkills element is written under field 5, with header (5 << 3) | 0 = 0x28.
        // Elements keep their list order on the wire, and duplicate skill ids are written as
        // separate entries.
        foreach (int item2 in nextSkills)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(item2, b);
        }
    }
}
