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
    /// Serialises one Player_Role_Base as a run of protobuf fields onto writer, numbered 1 to 7 in
    /// order. It writes no length prefix or end marker of its own, so the caller must already have
    /// opened the enclosing message or sub-item. Because GetType is called at once, instance must not be
    /// null.
    /// </summary>
    private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base instance, ProtoBuf.ProtoWriter writer)
    {
        // This compares the exact type rather than using an is-check, so an instance of any class
        // derived from Player_Role_Base is rejected by ThrowUnexpectedSubtype. The fields written
        // below are only the members of Player_Role_Base itself.
        if ((object)instance.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Base))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), instance.GetType());
        }
        // Integer fields are written unconditionally, zero included, so every message carries
        // fields 1, 2 and 5. Field 1 with wire type Variant has header (1 << 3) | 0 = 0x08, so a
        // campId of 3 becomes the two bytes 08 03. A negative value such as -1 is sign-extended to
        // 64 bits and takes ten varint bytes.
        int value = instance.campId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        int countryId = instance.countryId;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(countryId, writer);
        // Strings are length-delimited (wire type String, value 2). For example, admiralName "ab"
        // is written as header (3 << 3) | 2 = 0x1A, then length 02, then the two UTF-8 bytes. A
        // null name writes nothing at all, so a reader merging into an existing object keeps
        // whatever admiralName that object already held.
        string admiralName = instance.admiralName;
        if (admiralName != null)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        string admiralAvatar = instance.admiralAvatar;
        if (admiralAvatar != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(admiralAvatar, writer);
        }
        int admiralGender = instance.admiralGender;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(admiralGender, writer);
        string roleName = instance.roleName;
        if (roleName != null)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }
        string cyUserId = instance.cyUserId;
        // Unlike fields 3, 4 and 6, cyUserId is also left out when it is empty. Empty and null
        // therefore produce identical output, and a reader merging into an existing object leaves
        // its cyUserId unchanged in both cases.
        if (cyUserId != null && cyUserId != "")
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(cyUserId, writer);
        }
    }

    /// <summary>
    /// Merges a Player_Role_Base message from reader into instance and returns the result. When instance is non-null,
    /// only members whose fields appear in the stream are overwritten. When instance is null, a fresh
    /// instance is created lazily and returned instead, so callers must use the return value rather
    /// than their own reference.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number, or 0 when the current message or stream
        // ends, which ends the loop. Fields may arrive in any order and may repeat; for these
        // scalar members each occurrence overwrites the previous one, so the last value wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this null check because any field may be the first one
                    // seen. The instance is created only on that first field; later cases find a
                    // already set and skip the block.
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base obj = new rennotia.Player_Role.Player_Role_Base();
                        // NoteObject registers the new instance with the reader for its object
                        // tracking before any member is filled. When editing a case, keep this
                        // call ahead of the assignment that follows.
                        ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }
                    instance.campId = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.countryId = reader.ReadInt32();
                    continue;
                case 3:
                    {
                        if ((object)instance == null)
                        {
                            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base6 = instance;
                        string admiralName = reader.ReadString();
                        // Only a non-null result is assigned, so a read that yields null leaves
                        // the previous admiralName in place instead of clearing it. Fields 4, 6
                        // and 7 follow the same pattern.
                        if (admiralName != null)
                        {
                            player_Role_Base6.admiralName = admiralName;
                        }
                        continue;
                    }
                case 4:
                    {
                        if ((object)instance == null)
                        {
                            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base5 = instance;
                        string admiralAvatar = reader.ReadString();
                        if (admiralAvatar != null)
                        {
                            player_Role_Base5.admiralAvatar = admiralAvatar;
                        }
                        continue;
                    }
                case 5:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.admiralGender = reader.ReadInt32();
                    continue;
                case 6:
                    {
                        if ((object)instance == null)
                        {
                            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base2 = instance;
                        string roleName = reader.ReadString();
                        if (roleName != null)
                        {
                            player_Role_Base2.roleName = roleName;
                        }
                        continue;
                    }
                case 7:
                    {
                        if ((object)instance == null)
                        {
                            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                            ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        rennotia.Player_Role.Player_Role_Base player_Role_Base3 = instance;
                        string cyUserId = reader.ReadString();
                        if (cyUserId != null)
                        {
                            player_Role_Base3.cyUserId = cyUserId;
                        }
                        continue;
                    }
            }

            // This is reached only for field numbers outside 1 to 7. The object is still created
            // here, so a message made only of unknown fields yields an empty instance rather than
            // null.
            if ((object)instance == null)
            {
                rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            // SkipField consumes the unknown field's payload according to its wire type (varint,
            // fixed width or length-prefixed), which leaves the reader positioned at the next
            // header. Without it, the next ReadFieldHeader would treat payload bytes as a header.
            reader.SkipField();
        }

        // This handles a message with no fields at all, such as a zero-length payload. The loop
        // never runs, and this block makes the method return a registered, default-initialised
        // instance instead of null.
        if ((object)instance == null)
        {
            rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the 25 integer members of Player_Role_Wealth as Variant fields 1 to 25, in order and
    /// with none omitted. A zero value still costs a header plus one 00 byte, so an all-zero
    /// instance takes 15 × 2 + 10 × 3 = 60 bytes, because fields 16 and up need two header bytes.
    /// </summary>
    private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), instance.GetType());
        }
        // These field numbers are the wire contract: ReadPlayer_Role_Wealth's switch uses the same
        // number for each member. Renumbering a member on one side only would store its value in a
        // different member on the other side.
        int value = instance.roleIngot;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        int roleMoney = instance.roleMoney;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleMoney, writer);
        int roleEnergy = instance.roleEnergy;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleEnergy, writer);
        int roleMostEnergy = instance.roleMostEnergy;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleMostEnergy, writer);
        int roleTechnology = instance.roleTechnology;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleTechnology, writer);
        int changeValue = instance.changeValue;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(changeValue, writer);
        int honour = instance.honour;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(honour, writer);
        int lovePoint = instance.lovePoint;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(lovePoint, writer);
        int incEnergy = instance.incEnergy;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(incEnergy, writer);
        int incLovepoint = instance.incLovepoint;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(incLovepoint, writer);
        int roleMostLovePoint = instance.roleMostLovePoint;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleMostLovePoint, writer);
        int rankScore = instance.rankScore;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(rankScore, writer);
        int hP = instance.HP;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(hP, writer);
        int mP = instance.MP;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(mP, writer);
        int roomCount = instance.roomCount;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomCount, writer);
        // From field 16 on, the header no longer fits in one byte: (16 << 3) | 0 = 128, which
        // encodes as 80 01. An HPMax of 100 is therefore written as 80 01 64, one byte longer than
        // the same value in fields 1 to 15.
        int hpMax = instance.HPMax;
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(hpMax, writer);
        int hpRecover = instance.HPRecover;
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(hpRecover, writer);
        int mpMax = instance.MPMax;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(mpMax, writer);
        int mpRecover = instance.MPRecover;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(mpRecover, writer);
        int roleCoupon = instance.roleCoupon;
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleCoupon, writer);
        int roleBoutiqueCoupon = instance.roleBoutiqueCoupon;
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleBoutiqueCoupon, writer);
        int sp = instance.SP;
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(sp, writer);
        int towerScore = instance.towerScore;
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(towerScore, writer);
        int roleEssence = instance.roleEssence;
        ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleEssence, writer);
        int peachHeart = instance.peachHeart;
        ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(peachHeart, writer);
    }

    /// <summary>
    /// Uses the same merge rules as ReadPlayer_Role_Base: cases 1 to 25 mirror the write order, and
    /// each one creates instance if needed and assigns one ReadInt32 result. Every field is optional here,
    /// so a stream that carries only fields 1 to 20 leaves roleEssence and peachHeart at their
    /// previous or default values.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth obj = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }
                    instance.roleIngot = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleMoney = reader.ReadInt32();
                    continue;
                case 3:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleEnergy = reader.ReadInt32();
                    continue;
                case 4:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleMostEnergy = reader.ReadInt32();
                    continue;
                case 5:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleTechnology = reader.ReadInt32();
                    continue;
                case 6:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.changeValue = reader.ReadInt32();
                    continue;
                case 7:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.honour = reader.ReadInt32();
                    continue;
                case 8:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.lovePoint = reader.ReadInt32();
                    continue;
                case 9:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.incEnergy = reader.ReadInt32();
                    continue;
                case 10:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.incLovepoint = reader.ReadInt32();
                    continue;
                case 11:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleMostLovePoint = reader.ReadInt32();
                    continue;
                case 12:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.rankScore = reader.ReadInt32();
                    continue;
                case 13:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.HP = reader.ReadInt32();
                    continue;
                case 14:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.MP = reader.ReadInt32();
                    continue;
                case 15:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roomCount = reader.ReadInt32();
                    continue;
                case 16:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.HPMax = reader.ReadInt32();
                    continue;
                case 17:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.HPRecover = reader.ReadInt32();
                    continue;
                case 18:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.MPMax = reader.ReadInt32();
                    continue;
                case 19:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.MPRecover = reader.ReadInt32();
                    continue;
                case 20:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleCoupon = reader.ReadInt32();
                    continue;
                case 21:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleBoutiqueCoupon = reader.ReadInt32();
                    continue;
                case 22:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.SP = reader.ReadInt32();
                    continue;
                case 23:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.towerScore = reader.ReadInt32();
                    continue;
                case 24:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.roleEssence = reader.ReadInt32();
                    continue;
                case 25:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.peachHeart = reader.ReadInt32();
                    continue;
            }

            // Any header above 25 lands here. Its value is discarded rather than kept, so data
            // under an unknown field number does not survive a read followed by a write of the
            // same object.
            if ((object)instance == null)
            {
                rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            reader.SkipField();
        }

        // Empty input still yields a new Player_Role_Wealth with all 25 members at their default
        // values.
        if ((object)instance == null)
        {
            rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Emits the three progress integers as fields 1 to 3. For example, generalDegree 5 and
    /// generalExp 300 give 08 05 10 AC 02. The value 300 splits into its low seven bits, 44 (0x2C,
    /// which becomes 0xAC with the continuation bit set), followed by the remaining 2.
    /// </summary>
    private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Degree))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), instance.GetType());
        }
        int value = instance.generalDegree;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        int generalExp = instance.generalExp;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(generalExp, writer);
        int nextLevelExp = instance.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextLevelExp, writer);
    }

    /// <summary>
    /// Reads the Player_Role_Degree fields into instance, creating it on first use. Values are stored
    /// exactly as received, with no range or ordering checks between generalExp and nextLevelExp.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree obj = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }
                    instance.generalDegree = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.generalExp = reader.ReadInt32();
                    continue;
                case 3:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.nextLevelExp = reader.ReadInt32();
                    continue;
            }

            if ((object)instance == null)
            {
                rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            reader.SkipField();
        }

        if ((object)instance == null)
        {
            rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the three VIP integers as always-present Variant fields 1 to 3, using the same header
    /// layout as the other writers.
    /// </summary>
    private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Vip))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), instance.GetType());
        }
        int value = instance.vipDegree;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        // A rechargeIngot of 1000 is encoded as header 10 followed by E8 07. The low seven bits of
        // 1000 are 104 (0x68, which becomes 0xE8 with the continuation bit), and 1000 >> 7 leaves
        // 7.
        int rechargeIngot = instance.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(rechargeIngot, writer);
        int nextLevelRequireIngot = instance.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextLevelRequireIngot, writer);
    }

    /// <summary>
    /// Mirrors the VIP writer: fields 1 to 3 map to vipDegree, rechargeIngot and
    /// nextLevelRequireIngot. Any other field is skipped, and an empty message returns a default
    /// instance.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip obj = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }
                    instance.vipDegree = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.rechargeIngot = reader.ReadInt32();
                    continue;
                case 3:
                    if ((object)instance == null)
                    {
                        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.nextLevelRequireIngot = reader.ReadInt32();
                    continue;
            }

            if ((object)instance == null)
            {
                rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }

            reader.SkipField();
        }

        if ((object)instance == null)
        {
            rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the rank integers as fields 1 to 3, then the two skill lists as fields 4 and 5.
    /// Unlike the other writers it can return early, when nextSkills is null; that still ends the
    /// message correctly only because nothing is written after the last list.
    /// </summary>
    private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank instance, ProtoBuf.ProtoWriter writer)
    {
        if ((object)instance.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Rank))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), instance.GetType());
        }
        int value = instance.roleRank;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        int roleFeat = instance.roleFeat;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleFeat, writer);
        int nextLevelFeat = instance.nextLevelFeat;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(nextLevelFeat, writer);
        // Lists use the unpacked form: each element gets its own field-4 header, (4 << 3) | 0 =
        // 0x20, so skills [7, 9] become 20 07 20 09. A null list and an empty list both write
        // nothing, so the output cannot tell them apart.
        List<int> skills = instance.skills;
        if (skills != null)
        {
            foreach (int item in skills)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        List<int> nextSkills = instance.nextSkills;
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
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(item2, writer);
        }
    }
}
