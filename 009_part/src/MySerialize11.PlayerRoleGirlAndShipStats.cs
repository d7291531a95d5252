/*
 * Reads and writes player rank, student-profile, company, warship base and warship stat records as
 * protobuf-encoded messages. Each reader loops over field headers until the current message ends
 * and dispatches on the field number. It creates its target lazily on the first field it sees and
 * returns either the instance it was given, now updated, or a new one. Each writer first insists
 * the value is exactly the declared type, then emits fields in ascending field-number order,
 * leaving some out when they hold a default. Readers and writers must agree on the field numbers
 * and wire types used here, and the methods keep no state between calls.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;
using Player_Role = rennotia.Player_Role;
using Role_WarShip = rennotia.Role_WarShip;

/// <summary>
/// Derives from protobuf-net's TypeModel. Every member shown is private and static, holds no
/// fields, and works solely on the reader or writer and the value passed in.
/// </summary>
public sealed partial class MySerialize11 : TypeModel
{
    /// <summary>
    /// Fills a Player_Role_Rank from the current message: fields 1 to 3 are varint ints, and fields
    /// 4 and 5 are repeated ints accepted in packed or unpacked form. Pass an existing instance to
    /// merge into it, or null to get a new one; fields absent from the input leave that instance's
    /// members untouched.
    /// </summary>
    private static Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(Player_Role.Player_Role_Rank value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, or 0 once the current message or
        // sub-message is exhausted, which is what ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Each test falls through to the next on a mismatch, and a match handles the field and
            // continues the loop. Since the numbers are distinct, the order of the tests does not
            // change the result, and any number not matched reaches the skip at the bottom.
            if (field != 1)
            {
            }
            else
            {
                // The target is created on the first field that needs it, so a caller-supplied
                // instance is reused and a null one is allocated exactly once per call.
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Rank();
                    // NoteObject registers the new instance with the reader right away, before any
                    // member is set, so the reader's object tracking knows it while its fields are
                    // still being read.
                    ProtoReader.NoteObject(value, reader);
                }
                // The varint payload is decoded as a 32-bit int; a later field 1 in the same
                // stream overwrites this, so the last occurrence wins.
                value.roleRank = reader.ReadInt32();
                continue;
            }
            if (field != 2)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }
                value.roleFeat = reader.ReadInt32();
                continue;
            }
            if (field != 3)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }
                value.nextLevelFeat = reader.ReadInt32();
                continue;
            }
            if (field != 4)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }
                // When the member already holds a list, values are appended to it, so merging a
                // message into an instance that already has skills adds to them rather than
                // replacing them.
                List<int> list = value.skills;
                if (list == null)
                {
                    list = new List<int>();
                }
                // Wire type String means the packed form: one length-delimited block of
                // back-to-back varints. For field 4 holding 3 and 5, that is header byte 0x22 ((4
                // << 3) | 2), length 2, then 03 05.
                if (reader.WireType == WireType.String)
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // HasSubValue returns false once the block's length is used up, so the loop
                    // reads exactly the varints inside it; EndSubItem then returns the reader to
                    // the enclosing message.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                else
                {
                    // In the unpacked form each value carries its own header, for example 0x20 03
                    // 0x20 05 for 3 and 5. The current value is read first, then
                    // TryReadFieldHeader consumes the next header solely when it repeats this
                    // field number, so a run of consecutive entries is gathered in one pass and
                    // any other header is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            if (field != 5)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Rank();
                    ProtoReader.NoteObject(value, reader);
                }
                // Field 5 uses the same packed-or-unpacked handling as field 4, appending to
                // nextSkills when that member already holds a list.
                List<int> list = value.nextSkills;
                if (list == null)
                {
                    list = new List<int>();
                }
                if (reader.WireType == WireType.String)
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                else
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            // An unknown field number still creates the target, so even a message holding only
            // unrecognised fields yields an instance.
            if (value == null)
            {
                value = new Player_Role.Player_Role_Rank();
                ProtoReader.NoteObject(value, reader);
            }
            // SkipField consumes the payload according to its wire type; without it, the next
            // header read would start inside this field's bytes and misparse the stream.
            reader.SkipField();
        }
        // Value is still null here only when the caller passed null and the message had no fields
        // at all, so an empty message decodes to a fresh default instance rather than null.
        if (value == null)
        {
            value = new Player_Role.Player_Role_Rank();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Player_Role_Girl as fields 1 to 15, each a varint int written even when zero, plus
    /// field 16 for the school name. ReadPlayer_Role_Girl reads the same numbers back.
    /// </summary>
    private static void WritePlayer_Role_Girl(Player_Role.Player_Role_Girl value, ProtoWriter writer)
    {
        // Requires the exact type, because a subclass would lose any extra members here, so
        // ThrowUnexpectedSubtype throws instead. A null value fails earlier, since calling GetType
        // on null throws NullReferenceException.
        if (((object) value).GetType() != typeof(Player_Role.Player_Role_Girl))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role.Player_Role_Girl), ((object) value).GetType());
        }
        // The int fields have no default check, so a zero still costs a header byte and a one-byte
        // varint, and a negative value is written as a sign-extended ten-byte varint.
        int faculty_ID = value.Faculty_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(faculty_ID, writer);
        int study_Literature = value.Study_Literature;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Literature, writer);
        int study_Math = value.Study_Math;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Math, writer);
        int study_Language = value.Study_Language;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Language, writer);
        int study_Technology = value.Study_Technology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Technology, writer);
        int study_Sports = value.Study_Sports;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Sports, writer);
        int study_Art = value.Study_Art;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(study_Art, writer);
        int girl_Charm = value.Girl_Charm;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Charm, writer);
        int girl_Connection = value.Girl_Connection;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Connection, writer);
        int girl_Min_Fortune = value.Girl_Min_Fortune;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Min_Fortune, writer);
        int girl_Now_Fortune = value.Girl_Now_Fortune;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Now_Fortune, writer);
        int girl_Dating = value.Girl_Dating;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Dating, writer);
        int girl_Consequence = value.Girl_Consequence;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girl_Consequence, writer);
        int family = value.Family;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(family, writer);
        int term_ID = value.Term_ID;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(term_ID, writer);
        string school_Name = value.School_Name;
        // The name is omitted when it is null or empty, so on read both cases leave School_Name at
        // whatever the target already holds.
        if (school_Name != null && school_Name != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            ProtoWriter.WriteString(school_Name, writer);
        }
    }
    /// <summary>
    /// Reads the fields WritePlayer_Role_Girl writes: fields 1 to 15 are varint ints assigned
    /// straight to their members, field 16 is the school name, and anything else is skipped. It
    /// follows the same lazy-creation and merge rules as ReadPlayer_Role_Rank.
    /// </summary>
    private static Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(Player_Role.Player_Role_Girl value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Faculty_ID = reader.ReadInt32();
                continue;
            }
            if (field != 2)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Literature = reader.ReadInt32();
                continue;
            }
            if (field != 3)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Math = reader.ReadInt32();
                continue;
            }
            if (field != 4)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Language = reader.ReadInt32();
                continue;
            }
            if (field != 5)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Technology = reader.ReadInt32();
                continue;
            }
            if (field != 6)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Sports = reader.ReadInt32();
                continue;
            }
            if (field != 7)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Study_Art = reader.ReadInt32();
                continue;
            }
            if (field != 8)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Charm = reader.ReadInt32();
                continue;
            }
            if (field != 9)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Connection = reader.ReadInt32();
                continue;
            }
            if (field != 10)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Min_Fortune = reader.ReadInt32();
                continue;
            }
            if (field != 11)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Now_Fortune = reader.ReadInt32();
                continue;
            }
            if (field != 12)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Dating = reader.ReadInt32();
                continue;
            }
            if (field != 13)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Girl_Consequence = reader.ReadInt32();
                continue;
            }
            if (field != 14)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Family = reader.ReadInt32();
                continue;
            }
            if (field != 15)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                value.Term_ID = reader.ReadInt32();
                continue;
            }
            if (field != 16)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Girl();
                    ProtoReader.NoteObject(value, reader);
                }
                // The string is assigned only when ReadString returns non-null, so a null result
                // keeps any existing School_Name, while a zero-length string on the wire is stored
                // as empty.
                Player_Role.Player_Role_Girl source = value;
                string text = reader.ReadString();
                if (text != null)
                {
                    source.School_Name = text;
                }
                continue;
            }
            if (value == null)
            {
                value = new Player_Role.Player_Role_Girl();
                ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
        }
        if (value == null)
        {
            value = new Player_Role.Player_Role_Girl();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Player_Role_Company as three fields with different default rules: the name whenever
    /// it is non-null, the id always, and the staff rank only when it is non-zero.
    /// </summary>
    private static void WritePlayer_Role_Company(Player_Role.Player_Role_Company value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(Player_Role.Player_Role_Company))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Player_Role.Player_Role_Company), ((object) value).GetType());
        }
        string companyName = value.companyName;
        // Unlike School_Name, an empty companyName is still written, as field 1 with length 0, so
        // a reader sets it to the empty string rather than leaving it alone.
        if (companyName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
        // companyId is a 64-bit varint written even when it is 0. ReadPlayer_Role_Company reads it
        // back with ReadInt64, so the two widths must stay matched.
        long companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
        int companyStaffRank = value.companyStaffRank;
        // A rank of 0 is left out entirely. For example, name "A", id 7 and rank 0 write field 1
        // and field 2 only, and reading that into an existing instance keeps its old
        // companyStaffRank.
        if (companyStaffRank != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(companyStaffRank, writer);
        }
    }
    /// <summary>
    /// Reads fields 1 to 3 of a company record into the given instance or a new one, skipping any
    /// other field number.
    /// </summary>
    private static Player_Role.Player_Role_Company ReadPlayer_Role_Company(Player_Role.Player_Role_Company value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }
                Player_Role.Player_Role_Company source = value;
                string text = reader.ReadString();
                if (text != null)
                {
                    source.companyName = text;
                }
                continue;
            }
            if (field != 2)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }
                // Field 2 is decoded as a 64-bit value to match WriteInt64 on the writing side.
                value.companyId = reader.ReadInt64();
                continue;
            }
            if (field != 3)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Player_Role.Player_Role_Company();
                    ProtoReader.NoteObject(value, reader);
                }
                // When field 3 is absent, as it is whenever the writer saw a rank of 0,
                // companyStaffRank keeps its existing value.
                value.companyStaffRank = reader.ReadInt32();
                continue;
            }
            if (value == null)
            {
                value = new Player_Role.Player_Role_Company();
                ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
        }
        if (value == null)
        {
            value = new Player_Role.Player_Role_Company();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Role_WarShip_Base: the name as field 1 when non-null, then id, type id, tonnage,
    /// rank and experience as varints 2 to 6 every time, next-level experience as field 7 when
    /// non-zero, and isDating as field 8 every time.
    /// </summary>
    private static void WriteRole_WarShip_Base(Role_WarShip.Role_WarShip_Base value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(Role_WarShip.Role_WarShip_Base))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Role_WarShip.Role_WarShip_Base), ((object) value).GetType());
        }
        string warShipName = value.warShipName;
        if (warShipName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(warShipName, writer);
        }
        int warShipId = value.warShipId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warShipId, writer);
        int warShipTypeId = value.warShipTypeId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warShipTypeId, writer);
        int warShipTon = value.warShipTon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warShipTon, writer);
        int warShipRank = value.warShipRank;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warShipRank, writer);
        int warShipExp = value.warShipExp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(warShipExp, writer);
        int warShipNextExp = value.warShipNextExp;
        // A zero warShipNextExp is skipped, so reading such a record into a reused instance keeps
        // that instance's previous warShipNextExp instead of resetting it to 0.
        if (warShipNextExp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(warShipNextExp, writer);
        }
        // isDating is an int on the wire and is written even when it is 0, so a record from this
        // writer always sets isDating on read.
        int isDating = value.isDating;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isDating, writer);
    }
    /// <summary>
    /// Reads fields 1 to 8 of a warship base record, matching WriteRole_WarShip_Base, with the same
    /// lazy-creation, merge and skip rules as the other readers.
    /// </summary>
    private static Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(Role_WarShip.Role_WarShip_Base value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                // warShipName is assigned only for a non-null string, so an existing name survives
                // when ReadString gives null.
                Role_WarShip.Role_WarShip_Base source = value;
                string text = reader.ReadString();
                if (text != null)
                {
                    source.warShipName = text;
                }
                continue;
            }
            if (field != 2)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipId = reader.ReadInt32();
                continue;
            }
            if (field != 3)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipTypeId = reader.ReadInt32();
                continue;
            }
            if (field != 4)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipTon = reader.ReadInt32();
                continue;
            }
            if (field != 5)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipRank = reader.ReadInt32();
                continue;
            }
            if (field != 6)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipExp = reader.ReadInt32();
                continue;
            }
            if (field != 7)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipNextExp = reader.ReadInt32();
                continue;
            }
            if (field != 8)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Base();
                    ProtoReader.NoteObject(value, reader);
                }
                value.isDating = reader.ReadInt32();
                continue;
            }
            if (value == null)
            {
                value = new Role_WarShip.Role_WarShip_Base();
                ProtoReader.NoteObject(value, reader);
            }
            // Unknown fields, including any number above 8, are consumed and dropped rather than
            // rejected.
            reader.SkipField();
        }
        if (value == null)
        {
            value = new Role_WarShip.Role_WarShip_Base();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes a Role_WarShip_Property, treating -1 as the value that needs no field: any stat equal
    /// to -1 is left out, and every other value, 0 included, is written. Field numbers run 1 to 8
    /// and then 41 to 44, and ReadRole_WarShip_Property uses the same numbers.
    /// </summary>
    private static void WriteRole_WarShip_Property(Role_WarShip.Role_WarShip_Property value, ProtoWriter writer)
    {
        if (((object) value).GetType() != typeof(Role_WarShip.Role_WarShip_Property))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Role_WarShip.Role_WarShip_Property), ((object) value).GetType());
        }
        int maxSeaAttack = value.maxSeaAttack;
        // For example, a maxSeaAttack of 120 writes header 0x08 and varint 0x78, while a
        // maxSeaAttack of -1 writes nothing, so a reader keeps the target's current maxSeaAttack.
        if (maxSeaAttack != -1)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxSeaAttack, writer);
        }
        int minSeaAttack = value.minSeaAttack;
        // The same -1 rule applies to each remaining stat; other negative values such as -2 are
        // still written, as ten-byte varints.
        if (minSeaAttack != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minSeaAttack, writer);
        }
        int maxSubmarineAttack = value.maxSubmarineAttack;
        if (maxSubmarineAttack != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxSubmarineAttack, writer);
        }
        int minSubmarineAttack = value.minSubmarineAttack;
        if (minSubmarineAttack != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minSubmarineAttack, writer);
        }
        int warShipDefense = value.warShipDefense;
        if (warShipDefense != -1)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(warShipDefense, writer);
        }
        int skillAddition = value.skillAddition;
        if (skillAddition != -1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillAddition, writer);
        }
        int maxLife = value.maxLife;
        if (maxLife != -1)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxLife, writer);
        }
        int range = value.range;
        if (range != -1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(range, writer);
        }
        // Numbering jumps from 8 to 41 here. Numbers above 15 need two header bytes, so field 41
        // becomes 0xC8 0x02.
        int hitRate = value.hitRate;
        if (hitRate != -1)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hitRate, writer);
        }
        int critRate = value.critRate;
        if (critRate != -1)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critRate, writer);
        }
        int dodgeRate = value.dodgeRate;
        if (dodgeRate != -1)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodgeRate, writer);
        }
        int fillSpeed = value.fillSpeed;
        if (fillSpeed != -1)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fillSpeed, writer);
        }
    }
    /// <summary>
    /// Reads a warship stat record field by field into the given or a new instance. Stats absent
    /// from the input, including every stat the writer saw as -1, keep their existing values, so a
    /// fresh instance shows whatever its own initialisation sets for them.
    /// </summary>
    private static Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(Role_WarShip.Role_WarShip_Property value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.maxSeaAttack = reader.ReadInt32();
                continue;
            }
            if (field != 2)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.minSeaAttack = reader.ReadInt32();
                continue;
            }
            if (field != 3)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.maxSubmarineAttack = reader.ReadInt32();
                continue;
            }
            if (field != 4)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.minSubmarineAttack = reader.ReadInt32();
                continue;
            }
            if (field != 5)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.warShipDefense = reader.ReadInt32();
                continue;
            }
            if (field != 6)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.skillAddition = reader.ReadInt32();
                continue;
            }
            if (field != 7)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.maxLife = reader.ReadInt32();
                continue;
            }
            if (field != 8)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.range = reader.ReadInt32();
                continue;
            }
            // Fields 41 to 44 must match the writer's numbers; any number from 9 to 40 falls
            // through to the skip below.
            if (field != 41)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.hitRate = reader.ReadInt32();
                continue;
            }
            if (field != 42)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.critRate = reader.ReadInt32();
                continue;
            }
            if (field != 43)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.dodgeRate = reader.ReadInt32();
                continue;
            }
            if (field != 44)
            {
            }
            else
            {
                if (value == null)
                {
                    value = new Role_WarShip.Role_WarShip_Property();
                    ProtoReader.NoteObject(value, reader);
                }
                value.fillSpeed = reader.ReadInt32();
                continue;
            }
            if (value == null)
            {
                value = new Role_WarShip.Role_WarShip_Property();
                ProtoReader.NoteObject(value, reader);
            }
            reader.SkipField();
        }
        // With no fields at all, a new default Role_WarShip_Property is returned, so its stats
        // come from its own initialisation rather than from the stream.
        if (value == null)
        {
            value = new Role_WarShip.Role_WarShip_Property();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
