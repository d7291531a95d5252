/*
 * Reads and writes the wire form of girl characters, player roles, warships and player items, with
 * one private static method per type and direction. Each reader loops over field headers until its
 * message ends, switches on the field number, reads nested messages between StartSubItem and
 * EndSubItem, and skips numbers it does not know. Each writer first requires the exact declared
 * runtime type, then emits fields in ascending number order. It always writes the leading ids and
 * leaves out zero-valued scalars and null members. Nested and repeated members are handed to
 * sibling Read and Write methods for their own types, so a whole object graph is handled through a
 * chain of these calls.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize11 : TypeModel
{
    /// <summary>
    /// Merges a Role_Girl message from the reader into girl, or into a new instance when girl is
    /// null, and returns it. Fields present on the wire overwrite existing values and absent fields
    /// are left alone. The reader must already be positioned inside the message, because the loop
    /// stops only when ReadFieldHeader reports the end of the current sub-item or stream.
    /// </summary>
    private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl girl, ProtoReader reader)
    {
        int field;
        // A header yields a field number above zero, and 0 means the enclosing message is
        // exhausted, which is the only way out of this loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field and registered with NoteObject at
            // once, so the reader's object tracking knows it before any nested message is read.
            if (girl == null)
            {
                girl = new rennotia.Role_Girl();
                ProtoReader.NoteObject(girl, reader);
            }
            switch (field)
            {
                case 1:
                    // Scalar cases assign directly, so if the same number appears twice the later
                    // value wins.
                    girl.roleGirlId = reader.ReadInt64();
                    break;
                case 2:
                    girl.roleCurrentLife = reader.ReadInt32();
                    break;
                case 3:
                    girl.evolutionLevel = reader.ReadInt32();
                    break;
                case 4:
                    girl.generalListId = reader.ReadInt64();
                    break;
                case 5:
                {
                    // StartSubItem reads the length prefix and limits the reader to the child's
                    // bytes. The matching EndSubItem must follow to restore the outer limit, or
                    // the rest of this message would be read as part of the child.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current child is passed in, so a second occurrence of field 5 merges
                    // into the same object instead of starting a fresh one.
                    rennotia.Role_Girl.Role_Girl_Base value = ReadRole_Girl_Base(girl.roleGirlBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the member, so a null return keeps the
                    // current child in place.
                    if (value != null)
                    {
                        girl.roleGirlBase = value;
                    }
                    break;
                }
                case 6:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Role_Girl.Role_Girl_Property value = ReadRole_Girl_Property(girl.roleGirlProperty, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        girl.roleGirlProperty = value;
                    }
                    break;
                }
                case 7:
                {
                    List<rennotia.Item_Pack> list = girl.roleGirlEquipmentList ?? new List<rennotia.Item_Pack>();
                    // The number is captured before the loop because TryReadFieldHeader consumes
                    // the next header only when it carries this same number. Three field-7 entries
                    // in a row are therefore read in three iterations of one pass. A later,
                    // non-adjacent field-7 entry comes back through the switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read with null, so every entry becomes its own new
                        // object and elements never merge into one another.
                        rennotia.Item_Pack item = ReadItem_Pack(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 8:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Role_Girl.Role_Girl_Dating value = ReadRole_Girl_Dating(girl.roleGirlDating, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        girl.roleGirlDating = value;
                    }
                    break;
                }
                case 9:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Role_Girl.Role_Girl_Flower value = ReadRole_Girl_Flower(girl.roleGirlFlower, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        girl.roleGirlFlower = value;
                    }
                    break;
                }
                case 10:
                {
                    // Suit entries under field 10 use the same run-reading pattern as field 7.
                    List<rennotia.Role_Girl.Role_Girl_Suit> list = girl.suits ?? new List<rennotia.Role_Girl.Role_Girl_Suit>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Role_Girl.Role_Girl_Suit item = ReadRole_Girl_Suit(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 11:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Role_Girl.Role_Girl_Dream value = ReadRole_Girl_Dream(girl.dreamInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        girl.dreamInfo = value;
                    }
                    break;
                }
                case 12:
                {
                    // Power-love entries under field 12 use the same run-reading pattern, one
                    // fresh object per entry.
                    List<rennotia.Role_Girl.PowerLoveInfo> list = girl.powerLoveInfo ?? new List<rennotia.Role_Girl.PowerLoveInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Role_Girl.PowerLoveInfo item = ReadPowerLoveInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown field numbers are consumed according to their wire type and dropped,
                    // so data carrying extra fields still parses. The skipped bytes are not kept
                    // anywhere.
                    reader.SkipField();
                    break;
            }
        }
        // Reached with girl still null only if the message held no fields at all, so an empty
        // message still yields a registered empty instance rather than null.
        if (girl == null)
        {
            girl = new rennotia.Role_Girl();
            ProtoReader.NoteObject(girl, reader);
        }
        return girl;
    }

    /// <summary>
    /// Writes the fields of role in ascending number order, while the caller writes this message's
    /// own header and length bracket. role must be non-null, because GetType is called on it first.
    /// </summary>
    private static void WritePlayer_Role(rennotia.Player_Role role, ProtoWriter writer)
    {
        // Exact type comparison rejects any class derived from Player_Role through
        // ThrowUnexpectedSubtype, instead of writing it without its extra members.
        if (role.GetType() != typeof(rennotia.Player_Role))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), role.GetType());
        }
        SubItemToken token;

        // roleId has no default check and is always written, even when 0. Field 1 with wire type
        // Variant gives the one-byte header (1 << 3) | 0 = 8.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(role.roleId, writer);

        // Optional scalars are written only when non-zero. A portId of 0 costs no bytes, and on
        // reading, the field keeps whatever value the target instance already holds, because the
        // reader assigns only the fields it sees.
        int portId = role.portId;
        if (portId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(portId, writer);
        }

        rennotia.Player_Role.Player_Role_Base roleBase = role.playerRoleBase;
        if (roleBase != null)
        {
            // WireType.String marks a length-delimited field; for field 3 the header byte is (3 <<
            // 3) | 2 = 26.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the child's bytes so they are written with a
            // length prefix, and the token from one must be passed to its matching EndSubItem. The
            // single token variable is reused for each bracket because the brackets never overlap.
            token = ProtoWriter.StartSubItem(roleBase, writer);
            WritePlayer_Role_Base(roleBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        rennotia.Player_Role.Player_Role_Wealth wealth = role.playerRoleWealth;
        if (wealth != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            token = ProtoWriter.StartSubItem(wealth, writer);
            WritePlayer_Role_Wealth(wealth, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        rennotia.Player_Role.Player_Role_Degree degree = role.playerRoleDegree;
        if (degree != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            token = ProtoWriter.StartSubItem(degree, writer);
            WritePlayer_Role_Degree(degree, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        rennotia.Player_Role.Player_Role_Vip vip = role.playerRoleVip;
        if (vip != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            token = ProtoWriter.StartSubItem(vip, writer);
            WritePlayer_Role_Vip(vip, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        rennotia.Player_Role.Player_Role_Rank rank = role.playerRoleRank;
        if (rank != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            token = ProtoWriter.StartSubItem(rank, writer);
            WritePlayer_Role_Rank(rank, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // modifyTon follows the same zero-omission rule as portId, under field 8.
        int modifyTon = role.modifyTon;
        if (modifyTon != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(modifyTon, writer);
        }

        rennotia.Player_Role.Player_Role_Girl roleGirl = role.playerRoleGirl;
        if (roleGirl != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            token = ProtoWriter.StartSubItem(roleGirl, writer);
            WritePlayer_Role_Girl(roleGirl, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        int buildingId = role.buildingId;
        if (buildingId != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buildingId, writer);
        }

        // A repeated message field has no single header. Each element gets its own field-11
        // header, (11 << 3) | 2 = 90, and its own length bracket. A list of three items writes
        // three separate entries, and a null or empty list writes nothing.
        List<rennotia.Item_Pack> equipment = role.roleEquipmentList;
        if (equipment != null)
        {
            foreach (rennotia.Item_Pack item in equipment)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                WriteItem_Pack(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // buildingId and roomId are left out when 0, like the other optional scalars.
        int roomId = role.roomId;
        if (roomId != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roomId, writer);
        }

        rennotia.Player_Role.Player_Role_Company company = role.playerCompany;
        if (company != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            token = ProtoWriter.StartSubItem(company, writer);
            WritePlayer_Role_Company(company, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads Player_Role by the same merge-or-create scheme as ReadRole_Girl. Its case numbers must
    /// match the header numbers used in WritePlayer_Role, or values would land in the wrong
    /// members.
    /// </summary>
    private static rennotia.Player_Role ReadPlayer_Role(rennotia.Player_Role role, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (role == null)
            {
                role = new rennotia.Player_Role();
                ProtoReader.NoteObject(role, reader);
            }
            switch (field)
            {
                case 1:
                    role.roleId = reader.ReadInt64();
                    break;
                case 2:
                    role.portId = reader.ReadInt32();
                    break;
                case 3:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the current playerRoleBase lets repeated occurrences of field 3
                    // merge into one child object.
                    rennotia.Player_Role.Player_Role_Base value = ReadPlayer_Role_Base(role.playerRoleBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleBase = value;
                    }
                    break;
                }
                case 4:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Wealth value = ReadPlayer_Role_Wealth(role.playerRoleWealth, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleWealth = value;
                    }
                    break;
                }
                case 5:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Degree value = ReadPlayer_Role_Degree(role.playerRoleDegree, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleDegree = value;
                    }
                    break;
                }
                case 6:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Vip value = ReadPlayer_Role_Vip(role.playerRoleVip, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleVip = value;
                    }
                    break;
                }
                case 7:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Rank value = ReadPlayer_Role_Rank(role.playerRoleRank, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleRank = value;
                    }
                    break;
                }
                case 8:
                    // modifyTon, buildingId and roomId are read only when present, so a zero that
                    // the writer left out never overwrites a value already held by a passed-in
                    // role.
                    role.modifyTon = reader.ReadInt32();
                    break;
                case 9:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Girl value = ReadPlayer_Role_Girl(role.playerRoleGirl, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerRoleGirl = value;
                    }
                    break;
                }
                case 10:
                    role.buildingId = reader.ReadInt32();
                    break;
                case 11:
                {
                    // Equipment entries under field 11 are read in consecutive runs, one new
                    // Item_Pack per entry, matching the one header per element that
                    // WritePlayer_Role emits.
                    List<rennotia.Item_Pack> list = role.roleEquipmentList ?? new List<rennotia.Item_Pack>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Item_Pack item = ReadItem_Pack(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 12:
                    role.roomId = reader.ReadInt32();
                    break;
                case 13:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Player_Role.Player_Role_Company value = ReadPlayer_Role_Company(role.playerCompany, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        role.playerCompany = value;
                    }
                    break;
                }
                default:
                    // Unknown numbers are skipped, so a role carrying extra fields still loads its
                    // known ones.
                    reader.SkipField();
                    break;
            }
        }
        // An empty Player_Role message still returns a new registered instance.
        if (role == null)
        {
            role = new rennotia.Player_Role();
            ProtoReader.NoteObject(role, reader);
        }
        return role;
    }

    /// <summary>
    /// Writes the eight Role_WarShip fields in number order. ship must be non-null and exactly of
    /// type Role_WarShip, and the caller supplies the enclosing header and length bracket.
    /// </summary>
    private static void WriteRole_WarShip(rennotia.Role_WarShip ship, ProtoWriter writer)
    {
        if (ship.GetType() != typeof(rennotia.Role_WarShip))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip), ship.GetType());
        }
        SubItemToken token;

        // Fields 1 and 2 are always written, so a ship with id 0 and life 0 still emits two
        // headers with zero values. A negative roleCurrentLife written as a Variant int32 is
        // sign-extended to ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(ship.roleWarShipId, writer);

        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ship.roleCurrentLife, writer);

        // evolutionLevel is left out when 0, like the optional scalars of Player_Role.
        int evolutionLevel = ship.evolutionLevel;
        if (evolutionLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(evolutionLevel, writer);
        }

        // generalListId uses -1 rather than 0 as its omitted value. A value of -1 writes nothing,
        // while 0 is written out as an explicit field 4.
        long generalListId = ship.generalListId;
        if (generalListId != -1L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(generalListId, writer);
        }

        rennotia.Role_WarShip.Role_WarShip_Base shipBase = ship.roleWarShipBase;
        if (shipBase != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            token = ProtoWriter.StartSubItem(shipBase, writer);
            WriteRole_WarShip_Base(shipBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        rennotia.Role_WarShip.Role_WarShip_Property property = ship.roleWarShipProperty;
        if (property != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            token = ProtoWriter.StartSubItem(property, writer);
            WriteRole_WarShip_Property(property, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // Each equipment item gets its own field-7 header and length bracket, so a null or empty
        // list writes nothing.
        List<rennotia.Item_Pack> equipment = ship.roleWarShipEquipmentList;
        if (equipment != null)
        {
            foreach (rennotia.Item_Pack item in equipment)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                WriteItem_Pack(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Equipment and doctrines are both lists of Item_Pack and are told apart only by field
        // numbers 7 and 8.
        List<rennotia.Item_Pack> doctrines = ship.roleWarShipDoctrineList;
        if (doctrines != null)
        {
            foreach (rennotia.Item_Pack item in doctrines)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                WriteItem_Pack(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads a Role_WarShip by the same merge-or-create scheme. When field 4 is absent,
    /// generalListId is not assigned, which pairs with the writer leaving out -1.
    /// </summary>
    private static rennotia.Role_WarShip ReadRole_WarShip(rennotia.Role_WarShip ship, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (ship == null)
            {
                ship = new rennotia.Role_WarShip();
                ProtoReader.NoteObject(ship, reader);
            }
            switch (field)
            {
                case 1:
                    ship.roleWarShipId = reader.ReadInt64();
                    break;
                case 2:
                    ship.roleCurrentLife = reader.ReadInt32();
                    break;
                case 3:
                    ship.evolutionLevel = reader.ReadInt32();
                    break;
                case 4:
                    ship.generalListId = reader.ReadInt64();
                    break;
                case 5:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing base and property children are passed in, so repeated
                    // occurrences of fields 5 and 6 merge into them.
                    rennotia.Role_WarShip.Role_WarShip_Base value = ReadRole_WarShip_Base(ship.roleWarShipBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        ship.roleWarShipBase = value;
                    }
                    break;
                }
                case 6:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Role_WarShip.Role_WarShip_Property value = ReadRole_WarShip_Property(ship.roleWarShipProperty, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (value != null)
                    {
                        ship.roleWarShipProperty = value;
                    }
                    break;
                }
                case 7:
                {
                    List<rennotia.Item_Pack> list = ship.roleWarShipEquipmentList ?? new List<rennotia.Item_Pack>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Item_Pack item = ReadItem_Pack(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 8:
                {
                    // Doctrine entries under field 8 are collected apart from equipment under
                    // field 7, so the numbers here and in WriteRole_WarShip must agree or the two
                    // lists would trade contents.
                    List<rennotia.Item_Pack> list = ship.roleWarShipDoctrineList ?? new List<rennotia.Item_Pack>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.Item_Pack item = ReadItem_Pack(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown warship fields are skipped and lost.
                    reader.SkipField();
                    break;
            }
        }
        // A warship message with no fields still produces a registered empty instance.
        if (ship == null)
        {
            ship = new rennotia.Role_WarShip();
            ProtoReader.NoteObject(ship, reader);
        }
        return ship;
    }

    /// <summary>
    /// Writes a Player_Item: its id under field 1 always, then the base sub-message under field 2
    /// only when playerItemBase is set. item must be non-null and exactly of type Player_Item.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item item, ProtoWriter writer)
    {
        if (item.GetType() != typeof(rennotia.Player_Item))
        {
            ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), item.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Player_Item_ID is written even when 0, so every item message carries at least this one
        // field.
        ProtoWriter.WriteInt64(item.Player_Item_ID, writer);

        rennotia.Player_Item.Player_Item_Base itemBase = item.playerItemBase;
        if (itemBase != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The length bracket is opened on itemBase and closed with the same token after
            // WritePlayer_Item_Base, so the base's bytes form one length-delimited field 2.
            SubItemToken token = ProtoWriter.StartSubItem(itemBase, writer);
            WritePlayer_Item_Base(itemBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }
}
