/*
 * Converts battle-start, level-success and battle-log request messages to and from the protobuf
 * wire format through a custom ProtoBuf TypeModel. Each Write method checks the exact runtime
 * type, then emits fields by number as varint int32 values. Some fields are left out when they are
 * zero, and nested NewBattleBaseData objects are written as length-delimited sub-items. Each Read
 * method loops over field headers until the current message or sub-item ends, creates the target
 * object on first use, and assigns or skips each field. Reads can therefore merge into an instance
 * passed in, and they always return a non-null object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel {
 /// <summary>
 /// Fills a NewBattleBaseData from the reader, either merging into the given instance or building a
 /// new one. Field numbers 1 to 35 and 38 carry int32 values, and 36 and 37 carry the icon and name
 /// strings. The method ends when ReadFieldHeader returns 0, which happens at the end of the
 /// enclosing sub-item because the caller has already called StartSubItem. Fields missing from the
 /// input keep whatever value the instance already had.
 /// </summary>
 private static global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData ReadNewBattleBaseData(global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData instance, ProtoReader source) {
  int field;
  // Fields may arrive in any order and map to properties by number, not by position. If a field
  // number appears twice, the later value overwrites the earlier one. For example, the sequence
  // 1=10, 1=12 leaves attack at 12.
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    case 1: {
     // The object is created only when the first field arrives, so an instance supplied by the
     // caller is updated in place rather than replaced. NoteObject registers the new object with
     // the reader before any of its fields are assigned. Every case repeats this block, so
     // whichever field comes first triggers the creation.
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // Every int field in this method is decoded with ReadInt32 and stored without any range
     // check. Field 1 goes to attack, 2 to defense, and so on, following the order of the cases.
     instance.attack = source.ReadInt32();
     break;
    }
    case 2: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.defense = source.ReadInt32();
     break;
    }
    case 3: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.speed = source.ReadInt32();
     break;
    }
    case 4: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.crit = source.ReadInt32();
     break;
    }
    case 5: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.critProbability = source.ReadInt32();
     break;
    }
    case 6: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.dodge = source.ReadInt32();
     break;
    }
    case 7: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.landResistance = source.ReadInt32();
     break;
    }
    case 8: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.waterResistance = source.ReadInt32();
     break;
    }
    case 9: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.fireResistance = source.ReadInt32();
     break;
    }
    case 10: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.windResistance = source.ReadInt32();
     break;
    }
    case 11: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.lightResistance = source.ReadInt32();
     break;
    }
    case 12: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.darkResistance = source.ReadInt32();
     break;
    }
    case 13: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.land = source.ReadInt32();
     break;
    }
    case 14: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.water = source.ReadInt32();
     break;
    }
    case 15: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.fire = source.ReadInt32();
     break;
    }
    case 16: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.wind = source.ReadInt32();
     break;
    }
    case 17: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
    instance.light = source.ReadInt32();
    break;
    }
    case 18: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
    instance.dark = source.ReadInt32();
    break;
    }
    case 19: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.HP = source.ReadInt32();
     break;
    }
    case 20: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.MP = source.ReadInt32();
     break;
    }
    case 21: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.maxHP = source.ReadInt32();
     break;
    }
    case 22: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.maxMP = source.ReadInt32();
     break;
    }
    case 23: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic1 = source.ReadInt32();
     break;
    }
    case 24: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic2 = source.ReadInt32();
     break;
    }
    case 25: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic3 = source.ReadInt32();
     break;
    }
    case 26: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic4 = source.ReadInt32();
     break;
    }
    case 27: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic5 = source.ReadInt32();
     break;
    }
    case 28: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic6 = source.ReadInt32();
     break;
    }
    case 29: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic1level = source.ReadInt32();
     break;
    }
    case 30: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic2level = source.ReadInt32();
     break;
    }
    case 31: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic3level = source.ReadInt32();
     break;
    }
    case 32: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic4level = source.ReadInt32();
     break;
    }
    case 33: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic5level = source.ReadInt32();
     break;
    }
    case 34: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.magic6level = source.ReadInt32();
     break;
    }
    case 35: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.level = source.ReadInt32();
     break;
    }
    case 36: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // Only a non-null string from ReadString replaces the current icon, so a null result leaves
     // the existing value in place.
     string icon = source.ReadString();
     if(icon != null)
     {
      instance.icon = icon;
     }
     break;
    }
    case 37: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // Field 37 uses the same non-null guard as field 36, so an existing name survives if the read
     // yields null.
     string name = source.ReadString();
     if(name != null)
     {
      instance.name = name;
     }
     break;
    }
    case 38: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // The id lives at field 38, after the two string fields, so the field numbers do not follow
     // the order of the properties. Any change to this mapping must match the sender's numbering.
     instance.id = source.ReadInt32();
     break;
    }
    // Unknown field numbers are consumed with SkipField, so a message that carries extra fields
    // still parses. Even when only unknown fields are present, the object is still created.
    default: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  // When no fields were read at all, for example for a zero-length sub-item, a fresh default
  // NewBattleBaseData is still created and returned. Because of this, callers never receive null
  // from this method.
  if(instance == null) {
   global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData value_ = new global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
 /// <summary>
 /// Writes fields in the order 1 to 6. Fields 1 and 2 are always written, 3 and 4 only when
 /// non-zero, and 5 and 6 only when the nested object is non-null.
 /// </summary>
 private static void WriteC2GS_BattleNew_Req(global::rennotia.C2GS_BattleNew_Req instance, ProtoWriter dest) {
  // Only the exact C2GS_BattleNew_Req type is accepted. A derived instance causes
  // ThrowUnexpectedSubtype to be called before anything is written, because this writer knows only
  // the base layout.
  if(instance.GetType() != typeof(global::rennotia.C2GS_BattleNew_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_BattleNew_Req), instance.GetType());
  int enemyID = instance.enemyID;
  // enemyID and battleType are written even when they are 0. A reader therefore always sees fields
  // 1 and 2 from this writer.
  ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
  ProtoWriter.WriteInt32(enemyID, dest);
  int battleType = instance.battleType;
  ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
  ProtoWriter.WriteInt32(battleType, dest);
  int cellId = instance.cellId;
  // A cellId of 0 is left off the wire. When the message is read into an existing instance that
  // holds cellId 5, the value stays 5, because no field 3 arrives to overwrite it.
  if(cellId != (int)(0))
  {
   ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
   ProtoWriter.WriteInt32(cellId, dest);
  }
  int mapType = instance.mapType;
  // mapType follows the same rule as cellId, so it is omitted when 0 and has no effect on the
  // receiver.
  if(mapType != (int)(0))
  {
   ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
   ProtoWriter.WriteInt32(mapType, dest);
  }
  // Nested data uses WireType.String, meaning a length-delimited sub-message. A null selfBaseData
  // writes nothing, so the reader keeps its current selfBaseData unchanged.
  global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData selfBaseData = instance.selfBaseData;
  if(selfBaseData != null)
  {
   ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
   // The token returned by StartSubItem must be passed back to EndSubItem after the nested fields
   // are written, so that the sub-item is closed with its length.
   SubItemToken token = ProtoWriter.StartSubItem(selfBaseData, dest);
   WriteNewBattleBaseData(selfBaseData, dest);
   ProtoWriter.EndSubItem(token, dest);
  }
  // enemyBaseData is written the same way as selfBaseData but under field 6. The receiver tells
  // the two nested objects apart only by this number.
  global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData enemyBaseData = instance.enemyBaseData;
  if(enemyBaseData != null)
  {
   ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
   SubItemToken token = ProtoWriter.StartSubItem(enemyBaseData, dest);
   WriteNewBattleBaseData(enemyBaseData, dest);
   ProtoWriter.EndSubItem(token, dest);
  }
 }
 /// <summary>
 /// Reads the battle-start request. Fields 1 to 4 are plain ints and fields 5 and 6 are nested
 /// NewBattleBaseData sub-items. As in the other readers, the instance is created lazily, and the
 /// method returns a non-null object even for an empty input.
 /// </summary>
 private static global::rennotia.C2GS_BattleNew_Req ReadC2GS_BattleNew_Req(global::rennotia.C2GS_BattleNew_Req instance, ProtoReader source) {
  int field;
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    case 1: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.enemyID = source.ReadInt32();
     break;
    }
    case 2: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.battleType = source.ReadInt32();
     break;
    }
    case 3: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.cellId = source.ReadInt32();
     break;
    }
    case 4: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.mapType = source.ReadInt32();
     break;
    }
    case 5: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // StartSubItem limits the reader to the nested message, so the loop in ReadNewBattleBaseData
     // stops at the end of that message. The existing selfBaseData is passed in, so if field 5
     // appears twice, both parts are merged into one object rather than the second replacing the
     // first.
     SubItemToken token = ProtoReader.StartSubItem(source);
     global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData subItem = ReadNewBattleBaseData(instance.selfBaseData, source);
     ProtoReader.EndSubItem(token, source);
     // ReadNewBattleBaseData always returns a non-null object, so this check passes and
     // selfBaseData is assigned whenever field 5 is present.
     if(subItem != null)
     {
      instance.selfBaseData = subItem;
     }
     break;
    }
    case 6: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // This is the same sub-item sequence as field 5, but it merges into enemyBaseData. EndSubItem
     // must run before the outer loop reads its next header.
     SubItemToken token = ProtoReader.StartSubItem(source);
     global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData subItem = ReadNewBattleBaseData(instance.enemyBaseData, source);
     ProtoReader.EndSubItem(token, source);
     if(subItem != null)
     {
      instance.enemyBaseData = subItem;
     }
     break;
    }
    // Unknown fields, including any that follow the known ones, are skipped so that fields 1 to 6
    // still parse.
    default: {
     if(instance == null) {
      global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  // With no fields at all, the result is a new request with default values and null nested data,
  // not null itself.
  if(instance == null) {
   global::rennotia.C2GS_BattleNew_Req value_ = new global::rennotia.C2GS_BattleNew_Req();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
 /// <summary>
 /// buildingId and mapId are always written, even when 0, while mapType is written only when
 /// non-zero. The exact-type check works as in the other writers.
 /// </summary>
 private static void WriteC2GS_Battle_Level_Success_Req(global::rennotia.C2GS_Battle_Level_Success_Req instance, ProtoWriter dest) {
  if(instance.GetType() != typeof(global::rennotia.C2GS_Battle_Level_Success_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Level_Success_Req), instance.GetType());
  int buildingId = instance.buildingId;
  ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
  ProtoWriter.WriteInt32(buildingId, dest);
  int mapId = instance.mapId;
  ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
  ProtoWriter.WriteInt32(mapId, dest);
  int mapType = instance.mapType;
  if(mapType != (int)(0))
  {
   ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
   ProtoWriter.WriteInt32(mapType, dest);
  }
 }
 /// <summary>
 /// Reads buildingId, mapId and mapType by field numbers 1 to 3. A field that is absent leaves the
 /// corresponding property of the instance unchanged.
 /// </summary>
 private static global::rennotia.C2GS_Battle_Level_Success_Req ReadC2GS_Battle_Level_Success_Req(global::rennotia.C2GS_Battle_Level_Success_Req instance, ProtoReader source) {
  int field;
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    case 1: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Level_Success_Req value_ = new global::rennotia.C2GS_Battle_Level_Success_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.buildingId = source.ReadInt32();
     break;
    }
    case 2: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Level_Success_Req value_ = new global::rennotia.C2GS_Battle_Level_Success_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
             instance.mapId = source.ReadInt32();
     break;
    }
    case 3: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Level_Success_Req value_ = new global::rennotia.C2GS_Battle_Level_Success_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // Senders that use the writer above omit mapType when it is 0, so a fresh instance keeps its
     // default here.
     instance.mapType = source.ReadInt32();
     break;
    }
    default: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Level_Success_Req value_ = new global::rennotia.C2GS_Battle_Level_Success_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  // An empty input still produces a new object, which keeps callers' results non-null.
  if(instance == null) {
   global::rennotia.C2GS_Battle_Level_Success_Req value_ = new global::rennotia.C2GS_Battle_Level_Success_Req();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
 /// <summary>
 /// Writes a single field, battleLogID, as field 1. It is written even when the value is 0, so the
 /// receiver always gets an explicit ID.
 /// </summary>
 private static void WriteC2GS_Battle_Log_PlayBack_Req(global::rennotia.C2GS_Battle_Log_PlayBack_Req instance, ProtoWriter dest) {
  if(instance.GetType() != typeof(global::rennotia.C2GS_Battle_Log_PlayBack_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Log_PlayBack_Req), instance.GetType());
  int battleLogID = instance.battleLogID;
  ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
  ProtoWriter.WriteInt32(battleLogID, dest);
 }
 /// <summary>
 /// Reads battleLogID from field 1 and skips every other field number.
 /// </summary>
 private static global::rennotia.C2GS_Battle_Log_PlayBack_Req ReadC2GS_Battle_Log_PlayBack_Req(global::rennotia.C2GS_Battle_Log_PlayBack_Req instance, ProtoReader source) {
  int field;
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    case 1: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Log_PlayBack_Req value_ = new global::rennotia.C2GS_Battle_Log_PlayBack_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     instance.battleLogID = source.ReadInt32();
     break;
    }
    default: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Log_PlayBack_Req value_ = new global::rennotia.C2GS_Battle_Log_PlayBack_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  // A message with no fields gives back a new instance whose battleLogID keeps its default value.
  if(instance == null) {
   global::rennotia.C2GS_Battle_Log_PlayBack_Req value_ = new global::rennotia.C2GS_Battle_Log_PlayBack_Req();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
 /// <summary>
 /// The request carries no fields, so after the exact-type check nothing is written and the encoded
 /// message is empty.
 /// </summary>
 private static void WriteC2GS_Battle_Log_View_All_Req(global::rennotia.C2GS_Battle_Log_View_All_Req instance, ProtoWriter dest) {
  if(instance.GetType() != typeof(global::rennotia.C2GS_Battle_Log_View_All_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Log_View_All_Req), instance.GetType());
 }
 /// <summary>
 /// Reads a message with no known fields. Every field header found is skipped, and a new or the
 /// given instance is returned either way.
 /// </summary>
 private static global::rennotia.C2GS_Battle_Log_View_All_Req ReadC2GS_Battle_Log_View_All_Req(global::rennotia.C2GS_Battle_Log_View_All_Req instance, ProtoReader source) {
  int field;
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    // The only case is the default, so any incoming field, whatever its number, is consumed with
    // SkipField and ignored.
    default: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Log_View_All_Req value_ = new global::rennotia.C2GS_Battle_Log_View_All_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  // The usual input here is empty, so this is the path that normally creates the returned object.
  if(instance == null) {
   global::rennotia.C2GS_Battle_Log_View_All_Req value_ = new global::rennotia.C2GS_Battle_Log_View_All_Req();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
 /// <summary>
 /// Uses the same layout as the playback request: battleLogID is always written as field 1 with the
 /// varint wire type.
 /// </summary>
 private static void WriteC2GS_Battle_Log_View_Req(global::rennotia.C2GS_Battle_Log_View_Req instance, ProtoWriter dest) {
  if(instance.GetType() != typeof(global::rennotia.C2GS_Battle_Log_View_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Log_View_Req), instance.GetType());
  int battleLogID = instance.battleLogID;
  ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
  ProtoWriter.WriteInt32(battleLogID, dest);
 }
 /// <summary>
 /// Reads battleLogID from field 1 and skips anything else. The result is non-null even when the
 /// input is empty.
 /// </summary>
 private static global::rennotia.C2GS_Battle_Log_View_Req ReadC2GS_Battle_Log_View_Req(global::rennotia.C2GS_Battle_Log_View_Req instance, ProtoReader source) {
  int field;
  while((field = source.ReadFieldHeader()) > 0) {
   switch(field) {
    case 1: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Log_View_Req value_ = new global::rennotia.C2GS_Battle_Log_View_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     // A repeated field 1 leaves the last value read. For example, the sequence 3, 7 gives a
     // battleLogID of 7.
     instance.battleLogID = source.ReadInt32();
     break;
    }
    default: {
     if(instance == null) {
      global::rennotia.C2GS_Battle_Log_View_Req value_ = new global::rennotia.C2GS_Battle_Log_View_Req();
      ProtoReader.NoteObject(value_, source);
      instance = value_;
     }
     source.SkipField();
     break;
    }
   }
  }
  if(instance == null) {
   global::rennotia.C2GS_Battle_Log_View_Req value_ = new global::rennotia.C2GS_Battle_Log_View_Req();
   ProtoReader.NoteObject(value_, source);
   instance = value_;
  }
  return instance;
 }
}
