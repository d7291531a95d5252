/*
 * Converts player role data to and from the protobuf wire format, using protobuf-net's ProtoReader
 * and ProtoWriter directly. Each Read method takes an existing instance or null and merges the
 * fields it finds into it. It creates and registers a new instance on first need and returns a
 * non-null object. Each Write method checks that the value's exact type matches, then writes its
 * fields in ascending field-number order, leaving out some empty or zero values. WritePlayer_Role
 * nests the other writers as length-delimited sub-messages between paired StartSubItem and
 * EndSubItem calls. Field numbers and wire types must stay the same on the read and write sides,
 * or data will land in the wrong members.
 */
using System.Collections.Generic;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads a wealth message into value, which may be null, and returns the filled instance; fields
  /// 1 to 25 are all read as Int32 and stored in the member of the matching case, and members whose
  /// field is absent keep whatever value the passed instance already had.
  /// </summary>
  private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth value, ProtoBuf.ProtoReader source) {
    int field;
    // ReadFieldHeader yields the next field number and returns zero or less at the end of the
    // current message, which ends the loop; both continue and break lead back to the loop test
    // here, because the switch is the whole loop body.
    while ((field = source.ReadFieldHeader()) > 0) switch (field) {
    case 1:
      // The object is created only when a field actually arrives, and NoteObject registers it with
      // the reader before any member is set; the same guard repeats in every case so that
      // whichever field comes first creates it.
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      // A field number that appears twice on the wire is simply assigned twice, so the last
      // occurrence wins.
      value.roleIngot = source.ReadInt32();
      continue;
    case 2:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleMoney = source.ReadInt32();
      continue;
    case 3:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleEnergy = source.ReadInt32();
      continue;
    case 4:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleMostEnergy = source.ReadInt32();
      continue;
    case 5:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleTechnology = source.ReadInt32();
      continue;
    case 6:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.changeValue = source.ReadInt32();
      continue;
    case 7:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.honour = source.ReadInt32();
      continue;
    case 8:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.lovePoint = source.ReadInt32();
      continue;
    case 9:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.incEnergy = source.ReadInt32();
      continue;
    case 10:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.incLovepoint = source.ReadInt32();
      continue;
    case 11:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleMostLovePoint = source.ReadInt32();
      continue;
    case 12:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      // Field numbers here run one to one with the case labels, so renumbering a case changes
      // which member a stored message fills; for example, a header of 0x60 (field 12, varint) sets
      // rankScore.
      value.rankScore = source.ReadInt32();
      continue;
    case 13:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.HP = source.ReadInt32();
      continue;
    case 14:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.MP = source.ReadInt32();
      continue;
    case 15:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roomCount = source.ReadInt32();
      continue;
    case 16:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.HPMax = source.ReadInt32();
      continue;
    case 17:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.HPRecover = source.ReadInt32();
      continue;
    case 18:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.MPMax = source.ReadInt32();
      continue;
    case 19:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.MPRecover = source.ReadInt32();
      continue;
    case 20:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleCoupon = source.ReadInt32();
      continue;
    case 21:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleBoutiqueCoupon = source.ReadInt32();
      continue;
    case 22:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.SP = source.ReadInt32();
      continue;
    case 23:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.towerScore = source.ReadInt32();
      continue;
    case 24:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleEssence = source.ReadInt32();
      continue;
    case 25:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.peachHeart = source.ReadInt32();
      continue;
    // Unknown field numbers still force the instance to exist, and SkipField discards the value
    // using its wire type, so data from a newer schema is ignored instead of failing.
    default:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      source.SkipField();
      break;
    }
    // An empty message, where the loop body never runs, still produces a fresh registered
    // instance, so callers never get null back.
    if (value == null) {
      rennotia.Player_Role.Player_Role_Wealth created = new rennotia.Player_Role.Player_Role_Wealth();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      value = created;
    }
    return value;
  }





  /// <summary>
  /// Writes a company message: the name only when it is non-null, the id on every call, and the
  /// staff rank only when non-zero.
  /// </summary>
  private static void WritePlayer_Role_Company(rennotia.Player_Role.Player_Role_Company value, ProtoBuf.ProtoWriter dest) {
    // The writer only knows this exact type's members, so any subclass instance is rejected with
    // an exception instead of being written with fields missing.
    if ((object)value.GetType() != typeof(rennotia.Player_Role.Player_Role_Company)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Company), value.GetType());
    string companyName = value.companyName;
    // A null name writes nothing at all, and the reader then leaves companyName unchanged, so null
    // and missing look the same once the message is read back.
    if (companyName != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(companyName, dest);
    }
    long companyId = value.companyId;
    // The id is written even when it is zero; for example, id 7 comes out as the bytes 0x10 0x07
    // (field 2, wire type 0).
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt64(companyId, dest);
    int companyStaffRank = value.companyStaffRank;
    // A zero rank is left out and reads back as the member's existing value; rank 5 would be
    // written as 0x18 0x05.
    if (companyStaffRank != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(companyStaffRank, dest);
    }
  }

  /// <summary>
  /// Reads a company message into value, creating and registering an instance when value is null;
  /// it follows the same loop and merge rules as the wealth reader.
  /// </summary>
  private static rennotia.Player_Role.Player_Role_Company ReadPlayer_Role_Company(rennotia.Player_Role.Player_Role_Company value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) switch (field) {
    case 1:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      string fieldValue = source.ReadString();
      // The name is assigned only when the reader returns a non-null string, so an existing name
      // is not cleared.
      if (fieldValue != null) value.companyName = fieldValue; break;
    case 2:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      // The id is read as Int64, matching WriteInt64 on the writer side; reading it as Int32 would
      // cut off the upper bits.
      value.companyId = source.ReadInt64();
      continue;
    case 3:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.companyStaffRank = source.ReadInt32();
      continue;
    default:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      source.SkipField();
      break;
    }
    if (value == null) {
      rennotia.Player_Role.Player_Role_Company created = new rennotia.Player_Role.Player_Role_Company();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      value = created;
    }
    return value;
  }





  /// <summary>
  /// Writes all three degree fields on every call, zeros included, so a reader always sees each
  /// field once.
  /// </summary>
  private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree value, ProtoBuf.ProtoWriter dest) {
    if ((object)value.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), value.GetType());
    int generalDegree = value.generalDegree;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Each Int32 field goes out as a varint; a negative value takes ten bytes on the wire under
    // standard protobuf rules, while small positive values take one byte.
    ProtoBuf.ProtoWriter.WriteInt32(generalDegree, dest);
    int generalExp = value.generalExp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(generalExp, dest);
    int nextLevelExp = value.nextLevelExp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(nextLevelExp, dest);
  }

  /// <summary>
  /// Reads the three degree fields into value, creating and registering an instance when needed and
  /// skipping unknown fields.
  /// </summary>
  private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) switch (field) {
    case 1:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.generalDegree = source.ReadInt32();
      continue;
    case 2:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.generalExp = source.ReadInt32();
      continue;
    case 3:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.nextLevelExp = source.ReadInt32();
      continue;
    default:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      source.SkipField();
      break;
    }
    if (value == null) {
      rennotia.Player_Role.Player_Role_Degree created = new rennotia.Player_Role.Player_Role_Degree();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      value = created;
    }
    return value;
  }





  /// <summary>
  /// Writes the three VIP fields on every call, including zero values, in the order 1, 2, 3.
  /// </summary>
  private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip value, ProtoBuf.ProtoWriter dest) {
    if ((object)value.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), value.GetType());
    int vipDegree = value.vipDegree;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(vipDegree, dest);
    int rechargeIngot = value.rechargeIngot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(rechargeIngot, dest);
    int nextLevelRequireIngot = value.nextLevelRequireIngot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(nextLevelRequireIngot, dest);
  }

  /// <summary>
  /// Reads the VIP fields into value; a field missing from the data leaves the member of a
  /// passed-in instance unchanged.
  /// </summary>
  private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) switch (field) {
    case 1:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.vipDegree = source.ReadInt32();
      continue;
    case 2:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.rechargeIngot = source.ReadInt32();
      continue;
    case 3:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.nextLevelRequireIngot = source.ReadInt32();
      continue;
    default:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      source.SkipField();
      break;
    }
    if (value == null) {
      rennotia.Player_Role.Player_Role_Vip created = new rennotia.Player_Role.Player_Role_Vip();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      value = created;
    }
    return value;
  }





  /// <summary>
  /// Writes the three rank counters on every call, then the two integer lists as repeated fields
  /// with one header per element rather than in packed form.
  /// </summary>
  private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank value, ProtoBuf.ProtoWriter dest) {
    if ((object)value.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), value.GetType());
    int roleRank = value.roleRank;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(roleRank, dest);
    int roleFeat = value.roleFeat;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(roleFeat, dest);
    int nextLevelFeat = value.nextLevelFeat;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(nextLevelFeat, dest);
    List<int> skills = value.skills;
    // A null list writes nothing, and an empty list also writes nothing; for example, skills [1,
    // 2] becomes 0x20 0x01 0x20 0x02 (field 4, varint, once per element).
    if (skills != null) foreach (int skill in skills) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(skill, dest);
    }
    List<int> nextSkills = value.nextSkills;
    // nextSkills uses field 5 in the same unpacked form; the header byte for each element is 0x28.
    if (nextSkills != null) foreach (int nextSkill in nextSkills) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(nextSkill, dest);
    }
  }

  /// <summary>
  /// Reads a rank message; the scalar fields follow the usual merge rules, and fields 4 and 5
  /// accept either the unpacked form this writer produces or the packed form.
  /// </summary>
  private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank value, ProtoBuf.ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0) switch (field) {
    case 1:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleRank = source.ReadInt32();
      continue;
    case 2:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.roleFeat = source.ReadInt32();
      continue;
    case 3:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      value.nextLevelFeat = source.ReadInt32();
      continue;
    case 4:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      // The list is taken from the instance, and a new list is made when that member is null.
      List<int> skills = value.skills;
      if (skills == null) {
        skills = new List<int>();
      }
      // The wire type tells the two list encodings apart: a varint header means one element per
      // header, and a length-delimited header means a packed block; for example, [1, 2] packed
      // reads as 0x22 0x02 0x01 0x02.
      if (source.WireType != ProtoBuf.WireType.String) {
        int fieldNumber = source.FieldNumber;
        // After the first element, TryReadFieldHeader consumes further headers only while they
        // carry the same field number, so a run like 0x20 0x01 0x20 0x02 is read in one pass; a
        // different field stops the run and is handled by the outer loop.
        do
          skills.Add(source.ReadInt32())
        ; while (source.TryReadFieldHeader(fieldNumber));
      } else {
        // StartSubItem limits reading to the packed block's length, HasSubValue reports whether
        // bytes remain, and EndSubItem must be called with the same token to return to the outer
        // message.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
          skills.Add(source.ReadInt32());
        ProtoBuf.ProtoReader.EndSubItem(token, source);
      }
      continue;
    case 5:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      // Field 5 repeats the field 4 logic for nextSkills, with the same handling for a null list
      // and for both encodings.
      List<int> nextSkills = value.nextSkills;
      if (nextSkills == null) {
        nextSkills = new List<int>();
      }
      if (source.WireType != ProtoBuf.WireType.String) {
        int fieldNumber = source.FieldNumber;
        do
          nextSkills.Add(source.ReadInt32())
        ; while (source.TryReadFieldHeader(fieldNumber));
      } else {
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
          nextSkills.Add(source.ReadInt32());
        ProtoBuf.ProtoReader.EndSubItem(token, source);
      }
      continue;
    default:
      if (value == null) {
        rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        value = created;
      }
      source.SkipField();
      break;
    }
    if (value == null) {
      rennotia.Player_Role.Player_Role_Rank created = new rennotia.Player_Role.Player_Role_Rank();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      value = created;
    }
    return value;
  }





  /// <summary>
  /// Writes a whole player role: the id on every call, scalar ids only when non-zero, and each
  /// nested part only when its member is non-null, with fields emitted in ascending order from 1 to
  /// 13.
  /// </summary>
  private static void WritePlayer_Role(rennotia.Player_Role value, ProtoBuf.ProtoWriter dest) {
    if ((object)value.GetType() != typeof(rennotia.Player_Role)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), value.GetType());
    long roleId = value.roleId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt64(roleId, dest);
    int portId = value.portId;
    // A zero portId is left out; the reader for this type then keeps the target instance's
    // existing value.
    if (portId != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(portId, dest);
    }
    rennotia.Player_Role.Player_Role_Base playerRoleBase = value.playerRoleBase;
    if (playerRoleBase != null) {
      // Each nested part is written as a length-delimited field: the header comes first,
      // StartSubItem reserves space for the length, the part's writer fills it, and EndSubItem
      // closes it; the tokens must be closed in reverse order of opening.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken baseToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleBase, dest);
      WritePlayer_Role_Base(playerRoleBase, dest);
      ProtoBuf.ProtoWriter.EndSubItem(baseToken, dest);
    }
    rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = value.playerRoleWealth;
    if (playerRoleWealth != null) {
      // The wealth part goes out as field 4 with header byte 0x22, and its own fields are written
      // inside by WritePlayer_Role_Wealth.
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken wealthToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleWealth, dest);
      WritePlayer_Role_Wealth(playerRoleWealth, dest);
      ProtoBuf.ProtoWriter.EndSubItem(wealthToken, dest);
    }
    rennotia.Player_Role.Player_Role_Degree playerRoleDegree = value.playerRoleDegree;
    if (playerRoleDegree != null) {
      // Degree, VIP and rank follow as fields 5, 6 and 7, each through its matching writer in this
      // class.
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken degreeToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleDegree, dest);
      WritePlayer_Role_Degree(playerRoleDegree, dest);
      ProtoBuf.ProtoWriter.EndSubItem(degreeToken, dest);
    }
    rennotia.Player_Role.Player_Role_Vip playerRoleVip = value.playerRoleVip;
    if (playerRoleVip != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken vipToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleVip, dest);
      WritePlayer_Role_Vip(playerRoleVip, dest);
      ProtoBuf.ProtoWriter.EndSubItem(vipToken, dest);
    }
    rennotia.Player_Role.Player_Role_Rank playerRoleRank = value.playerRoleRank;
    if (playerRoleRank != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken rankToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleRank, dest);
      WritePlayer_Role_Rank(playerRoleRank, dest);
      ProtoBuf.ProtoWriter.EndSubItem(rankToken, dest);
    }
    int modifyTon = value.modifyTon;
    // modifyTon is written only when non-zero, like the other scalar ids in this method.
    if (modifyTon != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(modifyTon, dest);
    }
    rennotia.Player_Role.Player_Role_Girl playerRoleGirl = value.playerRoleGirl;
    if (playerRoleGirl != null) {
      // The girl part uses field 9 and follows the same null check and sub-item framing as the
      // other nested parts.
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken girlToken = ProtoBuf.ProtoWriter.StartSubItem(playerRoleGirl, dest);
      WritePlayer_Role_Girl(playerRoleGirl, dest);
      ProtoBuf.ProtoWriter.EndSubItem(girlToken, dest);
    }
    int buildingId = value.buildingId;
    // buildingId (field 10) and roomId (field 12) are omitted when zero.
    if (buildingId != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(buildingId, dest);
    }
    List<rennotia.Item_Pack> roleEquipmentList = value.roleEquipmentList;
    if (roleEquipmentList != null) {
      // Each equipment entry becomes its own field 11 sub-message, header byte 0x5A, so a list of
      // three items yields three separate framed entries and an empty list yields none.
      List<rennotia.Item_Pack>.Enumerator enumerator = roleEquipmentList.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          rennotia.Item_Pack equipment = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken equipmentToken = ProtoBuf.ProtoWriter.StartSubItem(equipment, dest);
          WriteItem_Pack(equipment, dest);
          ProtoBuf.ProtoWriter.EndSubItem(equipmentToken, dest);
        }
      } finally {
        // The enumerator is disposed in finally, so it is released even when a nested write throws
        // partway through the list.
        enumerator.Dispose();
      }
    }
    int roomId = value.roomId;
    if (roomId != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(roomId, dest);
    }
    rennotia.Player_Role.Player_Role_Company playerCompany = value.playerCompany;
    // The company part is written last, as field 13 with header byte 0x6A, using
    // WritePlayer_Role_Company inside its own sub-item frame.
    if (playerCompany != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken companyToken = ProtoBuf.ProtoWriter.StartSubItem(playerCompany, dest);
      WritePlayer_Role_Company(playerCompany, dest);
      ProtoBuf.ProtoWriter.EndSubItem(companyToken, dest);
    }
  }
}
