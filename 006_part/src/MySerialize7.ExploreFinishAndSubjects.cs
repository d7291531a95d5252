/*
 * Serializes and deserializes several server-to-client response messages with protobuf-net: an
 * exploration result that nests a reward block and a list of reward items, a list of finished
 * subjects, a flowerpot clear result, and a flowerpot speed-up result. Each writer first rejects
 * any object that is not exactly its type. It then emits fields in ascending number order, and
 * most values are skipped when they equal their default. Each reader loops over field headers and
 * creates and registers its object the first time it is needed. Nested messages on both sides sit
 * inside StartSubItem/EndSubItem token pairs, and the outer methods call the item-level methods
 * for each entry.
 */
using rennotia;

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize7 : TypeModel
{
  /// <summary>
  /// Encodes one reward entry as field 1 (itemId) and field 2 (itemNum), each only when nonzero. An
  /// entry with both values zero writes no bytes, so its enclosing sub-item has length zero. The
  /// exploration result writer calls this between StartSubItem and EndSubItem, and that pair
  /// records the length.
  /// </summary>
  private static void WriteReward_Item(GS2C_Explore_Is_Finish_Res.Reward_Item obj, ProtoWriter writer)
  {
    // Only the exact type is accepted, so a derived instance throws instead of being written with
    // just the base fields.
    if (obj.GetType() != typeof (GS2C_Explore_Is_Finish_Res.Reward_Item))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Explore_Is_Finish_Res.Reward_Item), obj.GetType());
    int itemId = obj.itemId;
    if (itemId != 0)
    {
      // Field 1 with the varint wire type gives the tag byte (1 << 3) | 0 = 8, so an itemId of 5
      // is written as the two bytes 8 and 5.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemId, writer);
    }
    else
    {
    }
    int itemNum = obj.itemNum;
    if (itemNum != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemNum, writer);
    }
    else
    {
    }
  }

  /// <summary>
  /// Rebuilds a reward entry from the reader's current sub-item, filling obj when one is passed and
  /// creating one lazily otherwise. The repeated-field loop in ReadGS2C_Explore_Is_Finish_Res
  /// always passes null, so each list element is a fresh instance. The caller must open the
  /// sub-item first so that header reading stops at its end.
  /// </summary>
  private static GS2C_Explore_Is_Finish_Res.Reward_Item ReadReward_Item(
    GS2C_Explore_Is_Finish_Res.Reward_Item obj,
    ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader yields 0 at the end of the current sub-item or stream, which ends the loop.
    // Fields may arrive in any order, and a repeated number overwrites the earlier value.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // Subtracting one maps field 1 to case 0 and field 2 to case 1, and every other number lands
      // in default.
      switch (fieldNumber - 1)
      {
        case 0:
          // obj is null when the caller passed none, so whichever field is seen first creates the
          // instance and registers it with the reader.
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item created = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.itemId = reader.ReadInt32();
          break;
        case 1:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item created = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.itemNum = reader.ReadInt32();
          break;
        default:
          // Unknown fields still create the instance before they are skipped, so a payload of only
          // unrecognised fields yields a registered object rather than null.
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item created = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          reader.SkipField();
          break;
      }
    }
    // An empty sub-item never enters the loop, so this creates a default entry and the method
    // never returns null.
    if (obj == null)
    {
      GS2C_Explore_Is_Finish_Res.Reward_Item created = new GS2C_Explore_Is_Finish_Res.Reward_Item();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes the exploration result: errorCode unconditionally, then fields 2 through 23 in
  /// ascending order. Defaults are skipped: false, zero, a null or empty string, a null reward
  /// block or a null item list. The reward block and each item are written as length-delimited
  /// nested messages.
  /// </summary>
  private static void WriteGS2C_Explore_Is_Finish_Res(GS2C_Explore_Is_Finish_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Explore_Is_Finish_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Explore_Is_Finish_Res), obj.GetType());
    int errorCode = obj.errorCode;
    // errorCode has no default check, so a value of 0 still costs two bytes (tag 8, value 0) and a
    // reader always receives the field.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    bool isSuccess = obj.isSuccess;
    // A false flag is omitted, so a reader leaves isSuccess at whatever value its object already
    // holds.
    if (isSuccess)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isSuccess, writer);
    }
    else
    {
    }
    int oldTaskId = obj.oldTaskId;
    if (oldTaskId != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(oldTaskId, writer);
    }
    else
    {
    }
    int newPlaceId = obj.newPlaceId;
    if (newPlaceId != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(newPlaceId, writer);
    }
    else
    {
    }
    string newPlaceName = obj.newPlaceName;
    // Null and the empty string are both omitted, so a reader cannot tell them apart and keeps its
    // existing newPlaceName.
    if (newPlaceName == null)
    {
    }
    else if (!(newPlaceName == ""))
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(newPlaceName, writer);
    }
    else
    {
    }
    int placeNowCount = obj.placeNowCount;
    if (placeNowCount != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(placeNowCount, writer);
    }
    else
    {
    }
    int placeTotalCount = obj.placeTotalCount;
    if (placeTotalCount != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(placeTotalCount, writer);
    }
    else
    {
    }
    int newTaskId = obj.newTaskId;
    if (newTaskId != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(newTaskId, writer);
    }
    else
    {
    }
    // A null reward block writes nothing for field 9, so the reader does not call
    // ReadExplore_RewardExtra at all.
    GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = obj.reward;
    if (reward == null)
    {
    }
    else
    {
      // Field 9 uses the length-delimited wire type. StartSubItem and EndSubItem bracket the bytes
      // from WriteExplore_RewardExtra so that their length is recorded ahead of them. The token
      // must be closed before the next outer field is written.
      ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
      WriteExplore_RewardExtra(reward, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Fields 10 through 17 follow the same zero-skip rule, so a result with no money, ingot or
    // other reward values adds no bytes for them.
    int rewardMoney = obj.Reward_Money;
    if (rewardMoney != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardMoney, writer);
    }
    else
    {
    }
    int rewardIngot = obj.Reward_Ingot;
    if (rewardIngot != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardIngot, writer);
    }
    else
    {
    }
    int rewardCg = obj.Reward_CG;
    if (rewardCg != 0)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardCg, writer);
    }
    else
    {
    }
    int rewardConsequence = obj.Reward_Consequence;
    if (rewardConsequence != 0)
    {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardConsequence, writer);
    }
    else
    {
    }
    int rewardSkillId = obj.Reward_Skill_ID;
    if (rewardSkillId != 0)
    {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardSkillId, writer);
    }
    else
    {
    }
    int rewardGirlId = obj.Reward_Girl_ID;
    if (rewardGirlId != 0)
    {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardGirlId, writer);
    }
    else
    {
    }
    int rewardGirlIntimacy = obj.Reward_Girl_Intimacy;
    if (rewardGirlIntimacy != 0)
    {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardGirlIntimacy, writer);
    }
    else
    {
    }
    int rewardExploreCount = obj.Reward_ExploreCount;
    if (rewardExploreCount != 0)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardExploreCount, writer);
    }
    else
    {
    }
    // A null list and an empty list both produce no field-18 records, and a reader handles both
    // the same way.
    List<GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = obj.rewardItems;
    if (rewardItems == null)
    {
    }
    else
    {
      // Walks the list with its struct enumerator, disposed in finally. A List enumerator throws
      // if the list is changed while the items are being written.
      List<GS2C_Explore_Is_Finish_Res.Reward_Item>.Enumerator enumerator = rewardItems.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          GS2C_Explore_Is_Finish_Res.Reward_Item rewardItem = enumerator.Current;
          // Each item repeats field 18 with its own header and length rather than being packed,
          // which is the shape the reader's repeated loop expects. For example, three items
          // produce three consecutive field-18 records.
          ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(rewardItem, writer);
          WriteReward_Item(rewardItem, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    int rewardExp = obj.Reward_Exp;
    if (rewardExp != 0)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardExp, writer);
    }
    else
    {
    }
    int rewardAttrType1 = obj.Reward_AttrType1;
    if (rewardAttrType1 != 0)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardAttrType1, writer);
    }
    else
    {
    }
    int rewardAttrNum1 = obj.Reward_AttrNum1;
    if (rewardAttrNum1 != 0)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardAttrNum1, writer);
    }
    else
    {
    }
    int rewardAttrType2 = obj.Reward_AttrType2;
    if (rewardAttrType2 != 0)
    {
      ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardAttrType2, writer);
    }
    else
    {
    }
    int rewardAttrNum2 = obj.Reward_AttrNum2;
    // Field 23 is the last field, so returning when it is zero has the same effect as the empty
    // skip branches above.
    if (rewardAttrNum2 == 0)
      return;
    ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
    ProtoWriter.WriteInt32(rewardAttrNum2, writer);
  }

  /// <summary>
  /// Builds or fills the exploration result from the reader. Each case creates the object on first
  /// use, assigns its field, and continues to the next header. Unknown field numbers are skipped,
  /// so payloads with extra fields can still be read.
  /// </summary>
  private static GS2C_Explore_Is_Finish_Res ReadGS2C_Explore_Is_Finish_Res(
    GS2C_Explore_Is_Finish_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      int field = fieldNumber;
      switch (field)
      {
        case 1:
          // Lazy creation repeats in every case because any field can be the first one seen.
          // NoteObject registers the new instance with the reader before any field is assigned.
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.isSuccess = reader.ReadBoolean();
          continue;
        case 3:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.oldTaskId = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.newPlaceId = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          GS2C_Explore_Is_Finish_Res placeTarget = obj;
          string newPlaceName = reader.ReadString();
          // A null string leaves the current newPlaceName in place rather than clearing it.
          if (newPlaceName == null)
            continue;
          placeTarget.newPlaceName = newPlaceName;
          continue;
        case 6:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.placeNowCount = reader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.placeTotalCount = reader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.newTaskId = reader.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          GS2C_Explore_Is_Finish_Res rewardTarget = obj;
          // The current reward object is passed to ReadExplore_RewardExtra, and the instance it
          // returns is stored. The sub-item token limits that call to the nested bytes and must be
          // closed before the next outer header is read.
          GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = obj.reward;
          SubItemToken rewardToken = ProtoReader.StartSubItem(reader);
          GS2C_Explore_Is_Finish_Res.Explore_RewardExtra exploreRewardExtra = ReadExplore_RewardExtra(reward, reader);
          ProtoReader.EndSubItem(rewardToken, reader);
          // A null result leaves obj.reward unchanged.
          if (exploreRewardExtra == null)
            continue;
          rewardTarget.reward = exploreRewardExtra;
          continue;
        case 10:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Money = reader.ReadInt32();
          continue;
        case 11:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Ingot = reader.ReadInt32();
          continue;
        case 12:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_CG = reader.ReadInt32();
          continue;
        case 13:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Consequence = reader.ReadInt32();
          continue;
        case 14:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Skill_ID = reader.ReadInt32();
          continue;
        case 15:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Girl_ID = reader.ReadInt32();
          continue;
        case 16:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Girl_Intimacy = reader.ReadInt32();
          continue;
        case 17:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_ExploreCount = reader.ReadInt32();
          continue;
        case 18:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          List<GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItemList = obj.rewardItems ?? new List<GS2C_Explore_Is_Finish_Res.Reward_Item>();
          // Remembers the field number so the loop below can consume consecutive entries of the
          // same repeated field without returning to the outer switch.
          int repeatedFieldNumber = reader.FieldNumber;
          // TryReadFieldHeader advances only when the next header carries the same number. For
          // example, headers 18, 18, 19 add two items and leave field 19 for the outer loop. A
          // later field 18 enters this case again.
          do
          {
            List<GS2C_Explore_Is_Finish_Res.Reward_Item> targetList = rewardItemList;
            SubItemToken rewardItemToken = ProtoReader.StartSubItem(reader);
            // Each element is read inside its own sub-item with a null target, so ReadReward_Item
            // always creates a new entry for the list.
            GS2C_Explore_Is_Finish_Res.Reward_Item rewardItem = ReadReward_Item((GS2C_Explore_Is_Finish_Res.Reward_Item) null, reader);
            ProtoReader.EndSubItem(rewardItemToken, reader);
            targetList.Add(rewardItem);
          }
          while (reader.TryReadFieldHeader(repeatedFieldNumber));
          continue;
        case 19:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_Exp = reader.ReadInt32();
          continue;
        case 20:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_AttrType1 = reader.ReadInt32();
          continue;
        case 21:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_AttrNum1 = reader.ReadInt32();
          continue;
        case 22:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_AttrType2 = reader.ReadInt32();
          continue;
        case 23:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.Reward_AttrNum2 = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          // Skipping consumes the unknown field's payload according to its wire type, so the next
          // ReadFieldHeader starts at a valid header.
          reader.SkipField();
          continue;
      }
    }
    // A zero-length payload still returns a new default result, so callers never receive null.
    if (obj == null)
    {
      GS2C_Explore_Is_Finish_Res created = new GS2C_Explore_Is_Finish_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a subject entry, and subjectId is always emitted as field 1, even when it is zero,
  /// unlike the reward item fields.
  /// </summary>
  private static void WritePlayerSubject(GS2C_Finish_Subject_List_Res.PlayerSubject obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Finish_Subject_List_Res.PlayerSubject))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Finish_Subject_List_Res.PlayerSubject), obj.GetType());
    int subjectId = obj.subjectId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(subjectId, writer);
  }

  /// <summary>
  /// Reads a subject entry from the current sub-item with the same lazy-create pattern as
  /// ReadReward_Item. An empty sub-item yields a subject with a default subjectId.
  /// </summary>
  private static GS2C_Finish_Subject_List_Res.PlayerSubject ReadPlayerSubject(
    GS2C_Finish_Subject_List_Res.PlayerSubject obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // fieldNumber - 1 maps field 1 to case 0; all other numbers fall through to the skip path.
      switch (fieldNumber - 1)
      {
        case 0:
          if (obj == null)
          {
            GS2C_Finish_Subject_List_Res.PlayerSubject created = new GS2C_Finish_Subject_List_Res.PlayerSubject();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.subjectId = reader.ReadInt32();
          break;
        default:
          if (obj == null)
          {
            GS2C_Finish_Subject_List_Res.PlayerSubject created = new GS2C_Finish_Subject_List_Res.PlayerSubject();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          reader.SkipField();
          break;
      }
    }
    if (obj == null)
    {
      GS2C_Finish_Subject_List_Res.PlayerSubject created = new GS2C_Finish_Subject_List_Res.PlayerSubject();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1 unconditionally, then each subject as its own length-delimited
  /// field-2 record. A null list and an empty list both produce only the errorCode.
  /// </summary>
  private static void WriteGS2C_Finish_Subject_List_Res(
    GS2C_Finish_Subject_List_Res obj,
    ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Finish_Subject_List_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Finish_Subject_List_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    List<GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = obj.subjects;
    if (subjects == null)
    {
    }
    else
    {
      List<GS2C_Finish_Subject_List_Res.PlayerSubject>.Enumerator enumerator = subjects.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          GS2C_Finish_Subject_List_Res.PlayerSubject playerSubject = enumerator.Current;
          // One header per element. For example, two subjects with ids 7 and 9 each become a
          // field-2 record whose nested bytes are tag 8 followed by the id.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(playerSubject, writer);
          WritePlayerSubject(playerSubject, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
  }

  /// <summary>
  /// Reads the subject list response. Field-2 entries that arrive back to back are collected by the
  /// inner loop in one pass, and each is read into a fresh PlayerSubject.
  /// </summary>
  private static GS2C_Finish_Subject_List_Res ReadGS2C_Finish_Subject_List_Res(
    GS2C_Finish_Subject_List_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      int field = fieldNumber;
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            GS2C_Finish_Subject_List_Res created = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            GS2C_Finish_Subject_List_Res created = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          List<GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = obj.subjects ?? new List<GS2C_Finish_Subject_List_Res.PlayerSubject>();
          // The captured number lets TryReadFieldHeader consume only further field-2 headers, and
          // the first header with another number is left for the outer loop.
          int repeatedFieldNumber = reader.FieldNumber;
          do
          {
            List<GS2C_Finish_Subject_List_Res.PlayerSubject> playerSubjectList = subjects;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            GS2C_Finish_Subject_List_Res.PlayerSubject playerSubject = ReadPlayerSubject((GS2C_Finish_Subject_List_Res.PlayerSubject) null, reader);
            ProtoReader.EndSubItem(token, reader);
            playerSubjectList.Add(playerSubject);
          }
          while (reader.TryReadFieldHeader(repeatedFieldNumber));
          continue;
        default:
          if (obj == null)
          {
            GS2C_Finish_Subject_List_Res created = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          reader.SkipField();
          continue;
      }
    }
    if (obj == null)
    {
      GS2C_Finish_Subject_List_Res created = new GS2C_Finish_Subject_List_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode always, then apartmentId (field 2) and itemId (field 3) only when nonzero.
  /// The early return on a zero itemId is the same omission, since that is the last field.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Clear_Res(GS2C_Flowerpot_Clear_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_Clear_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Clear_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int apartmentId = obj.apartmentId;
    if (apartmentId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(apartmentId, writer);
    }
    else
    {
    }
    int itemId = obj.itemId;
    if (itemId == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(itemId, writer);
  }

  /// <summary>
  /// Reads the flowerpot clear response by switching directly on field numbers 1 to 3 and skipping
  /// all others. An empty payload still produces a default instance.
  /// </summary>
  private static GS2C_Flowerpot_Clear_Res ReadGS2C_Flowerpot_Clear_Res(
    GS2C_Flowerpot_Clear_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
          {
            GS2C_Flowerpot_Clear_Res created = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            GS2C_Flowerpot_Clear_Res created = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.apartmentId = reader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            GS2C_Flowerpot_Clear_Res created = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.itemId = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            GS2C_Flowerpot_Clear_Res created = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          reader.SkipField();
          continue;
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_Clear_Res created = new GS2C_Flowerpot_Clear_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode and potSlot always, then ingot only when it is nonzero. For example,
  /// errorCode 0, potSlot 2 and ingot 0 give four bytes: tag 8, 0, tag 16, 2.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res(
    GS2C_Flowerpot_Get_Speedup_Ingot_Res obj,
    ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_Get_Speedup_Ingot_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Get_Speedup_Ingot_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int potSlot = obj.potSlot;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(potSlot, writer);
    int ingot = obj.ingot;
    // ingot is the last field, so returning on zero simply omits it, and a reader keeps its
    // default ingot value.
    if (ingot == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(ingot, writer);
  }
}
