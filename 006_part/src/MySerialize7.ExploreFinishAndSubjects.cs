using rennotia;

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize7 : TypeModel
{
  /// <summary>
  /// Writes one reward item as a length-delimited submessage body: itemId as field 1 and itemNum as
  /// field 2, each omitted when zero.
  /// </summary>
  private static void WriteReward_Item(GS2C_Explore_Is_Finish_Res.Reward_Item a, ProtoWriter b)
  {
    // Only the exact type is accepted; a derived instance throws rather than being written with a
    // field layout that ignores its extra members.
    if (a.GetType() != typeof (GS2C_Explore_Is_Finish_Res.Reward_Item))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Explore_Is_Finish_Res.Reward_Item), a.GetType());
    int itemId = a.itemId;
    if (itemId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(itemId, b);
    }
    else
    {
    }
    int itemNum = a.itemNum;
    if (itemNum != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(itemNum, b);
    }
    else
    {
    }
  }

  /// <summary>
  /// Fills the existing instance when one is passed in, otherwise creates one the first time any
  /// field header is seen. A body with no fields still returns a new instance, so the result is
  /// never null.
  /// </summary>
  private static GS2C_Explore_Is_Finish_Res.Reward_Item ReadReward_Item(
    GS2C_Explore_Is_Finish_Res.Reward_Item a,
    ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      // Field numbers are shifted down by one, so case 0 is field 1 (itemId) and case 1 is field 2
      // (itemNum).
      switch (num - 1)
      {
        case 0:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item instance = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            // Registers the new object with the reader before any member is assigned, so reference
            // tracking sees it at once.
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.itemId = b.ReadInt32();
          break;
        case 1:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item instance = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.itemNum = b.ReadInt32();
          break;
        default:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res.Reward_Item instance = new GS2C_Explore_Is_Finish_Res.Reward_Item();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // Unknown field numbers are skipped by their wire type, so replies that carry newer
          // fields still decode.
          b.SkipField();
          break;
      }
    }
    // An empty body yields a default item with itemId and itemNum both 0, the same values a writer
    // omits.
    if (a == null)
    {
      GS2C_Explore_Is_Finish_Res.Reward_Item instance = new GS2C_Explore_Is_Finish_Res.Reward_Item();
      ProtoReader.NoteObject((object) instance, b);
      a = instance;
    }
    return a;
  }

  /// <summary>
  /// Field order here defines the byte order of the reply; numbers 1 to 23 must match the reader
  /// below.
  /// </summary>
  private static void WriteGS2C_Explore_Is_Finish_Res(GS2C_Explore_Is_Finish_Res a, ProtoWriter b)
  {
    if (a.GetType() != typeof (GS2C_Explore_Is_Finish_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Explore_Is_Finish_Res), a.GetType());
    // errorCode is always written, even when it is 0, unlike the other integer fields, which are
    // omitted at 0.
    int errorCode = a.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(errorCode, b);
    bool isSuccess = a.isSuccess;
    // false is the default, so it is not written; a reader that never sees field 2 leaves
    // isSuccess false.
    if (isSuccess)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteBoolean(isSuccess, b);
    }
    else
    {
    }
    int oldTaskId = a.oldTaskId;
    if (oldTaskId != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteInt32(oldTaskId, b);
    }
    else
    {
    }
    int newPlaceId = a.newPlaceId;
    if (newPlaceId != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteInt32(newPlaceId, b);
    }
    else
    {
    }
    string newPlaceName = a.newPlaceName;
    // Both null and the empty string are omitted, so a decoded reply cannot tell them apart.
    if (newPlaceName == null)
    {
    }
    else if (!(newPlaceName == ""))
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      ProtoWriter.WriteString(newPlaceName, b);
    }
    else
    {
    }
    int placeNowCount = a.placeNowCount;
    if (placeNowCount != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      ProtoWriter.WriteInt32(placeNowCount, b);
    }
    else
    {
    }
    int placeTotalCount = a.placeTotalCount;
    if (placeTotalCount != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteInt32(placeTotalCount, b);
    }
    else
    {
    }
    int newTaskId = a.newTaskId;
    if (newTaskId != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
      ProtoWriter.WriteInt32(newTaskId, b);
    }
    else
    {
    }
    // A null reward is omitted; any non-null reward is written, even one whose own fields are all
    // default.
    GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = a.reward;
    if (reward == null)
    {
    }
    else
    {
      // A nested message uses the String (length-delimited) wire type. StartSubItem and EndSubItem
      // must bracket the body so that its length prefix is correct.
      ProtoWriter.WriteFieldHeader(9, WireType.String, b);
      SubItemToken token = ProtoWriter.StartSubItem(reward, b);
      WriteExplore_RewardExtra(reward, b);
      ProtoWriter.EndSubItem(token, b);
    }
    // Fields 10 to 17 are plain integers. Each is omitted when 0, so readers treat a missing field
    // as 0.
    int rewardMoney = a.Reward_Money;
    if (rewardMoney != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardMoney, b);
    }
    else
    {
    }
    int rewardIngot = a.Reward_Ingot;
    if (rewardIngot != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardIngot, b);
    }
    else
    {
    }
    int rewardCg = a.Reward_CG;
    if (rewardCg != 0)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardCg, b);
    }
    else
    {
    }
    int rewardConsequence = a.Reward_Consequence;
    if (rewardConsequence != 0)
    {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardConsequence, b);
    }
    else
    {
    }
    int rewardSkillId = a.Reward_Skill_ID;
    if (rewardSkillId != 0)
    {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardSkillId, b);
    }
    else
    {
    }
    int rewardGirlId = a.Reward_Girl_ID;
    if (rewardGirlId != 0)
    {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardGirlId, b);
    }
    else
    {
    }
    int rewardGirlIntimacy = a.Reward_Girl_Intimacy;
    if (rewardGirlIntimacy != 0)
    {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardGirlIntimacy, b);
    }
    else
    {
    }
    int rewardExploreCount = a.Reward_ExploreCount;
    if (rewardExploreCount != 0)
    {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardExploreCount, b);
    }
    else
    {
    }
    // A null list and an empty list both write nothing for field 18.
    List<GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = a.rewardItems;
    if (rewardItems == null)
    {
    }
    else
    {
      List<GS2C_Explore_Is_Finish_Res.Reward_Item>.Enumerator enumerator = rewardItems.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          GS2C_Explore_Is_Finish_Res.Reward_Item current = enumerator.Current;
          // Each element gets its own field-18 header and length prefix rather than one packed
          // block. A null element in the list would fail inside WriteReward_Item.
          ProtoWriter.WriteFieldHeader(18, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem(current, b);
          WriteReward_Item(current, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    int rewardExp = a.Reward_Exp;
    if (rewardExp != 0)
    {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardExp, b);
    }
    else
    {
    }
    int rewardAttrType1 = a.Reward_AttrType1;
    if (rewardAttrType1 != 0)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardAttrType1, b);
    }
    else
    {
    }
    int rewardAttrNum1 = a.Reward_AttrNum1;
    if (rewardAttrNum1 != 0)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardAttrNum1, b);
    }
    else
    {
    }
    int rewardAttrType2 = a.Reward_AttrType2;
    if (rewardAttrType2 != 0)
    {
      ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
      ProtoWriter.WriteInt32(rewardAttrType2, b);
    }
    else
    {
    }
    int rewardAttrNum2 = a.Reward_AttrNum2;
    // The last field returns early when 0, since nothing follows it.
    if (rewardAttrNum2 == 0)
      return;
    ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
    ProtoWriter.WriteInt32(rewardAttrNum2, b);
  }

  /// <summary>
  /// Merges into an existing instance when one is given. Scalars are overwritten by each occurrence
  /// of their field, and the last one wins.
  /// </summary>
  private static GS2C_Explore_Is_Finish_Res ReadGS2C_Explore_Is_Finish_Res(
    GS2C_Explore_Is_Finish_Res a,
    ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      int num2 = num1;
      switch (num2)
      {
        case 1:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.isSuccess = b.ReadBoolean();
          continue;
        case 3:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.oldTaskId = b.ReadInt32();
          continue;
        case 4:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.newPlaceId = b.ReadInt32();
          continue;
        case 5:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          GS2C_Explore_Is_Finish_Res isFinishRes1 = a;
          string str = b.ReadString();
          // A null string leaves any existing newPlaceName in place instead of clearing it.
          if (str == null)
            continue;
          isFinishRes1.newPlaceName = str;
          continue;
        case 6:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.placeNowCount = b.ReadInt32();
          continue;
        case 7:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.placeTotalCount = b.ReadInt32();
          continue;
        case 8:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.newTaskId = b.ReadInt32();
          continue;
        case 9:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          GS2C_Explore_Is_Finish_Res isFinishRes2 = a;
          // The current reward is passed in, so a repeated field 9 merges into the same object
          // rather than replacing it.
          GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = a.reward;
          // The token limits the nested read to the submessage length; EndSubItem must run before
          // the next outer header is read.
          SubItemToken token1 = ProtoReader.StartSubItem(b);
          GS2C_Explore_Is_Finish_Res.Explore_RewardExtra exploreRewardExtra = ReadExplore_RewardExtra(reward, b);
          ProtoReader.EndSubItem(token1, b);
          // The nested reader never returns null, so this assignment always happens in practice.
          if (exploreRewardExtra == null)
            continue;
          isFinishRes2.reward = exploreRewardExtra;
          continue;
        case 10:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Money = b.ReadInt32();
          continue;
        case 11:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Ingot = b.ReadInt32();
          continue;
        case 12:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_CG = b.ReadInt32();
          continue;
        case 13:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Consequence = b.ReadInt32();
          continue;
        case 14:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Skill_ID = b.ReadInt32();
          continue;
        case 15:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Girl_ID = b.ReadInt32();
          continue;
        case 16:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Girl_Intimacy = b.ReadInt32();
          continue;
        case 17:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_ExploreCount = b.ReadInt32();
          continue;
        case 18:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // Items are appended to any list already on the instance. Decoding into a reused object
          // with prior items therefore keeps them.
          List<GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItemList = a.rewardItems ?? new List<GS2C_Explore_Is_Finish_Res.Reward_Item>();
          // Captures 18 so that the loop consumes consecutive field-18 entries without returning
          // to the outer switch. Non-adjacent field-18 entries reach this case again and append to
          // the same list.
          int fieldNumber = b.FieldNumber;
          do
          {
            List<GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItemList3 = rewardItemList;
            SubItemToken token2 = ProtoReader.StartSubItem(b);
            // Each element is read into a fresh instance, since null is passed in place of an
            // existing item.
            GS2C_Explore_Is_Finish_Res.Reward_Item rewardItem = ReadReward_Item((GS2C_Explore_Is_Finish_Res.Reward_Item) null, b);
            ProtoReader.EndSubItem(token2, b);
            rewardItemList3.Add(rewardItem);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 19:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_Exp = b.ReadInt32();
          continue;
        case 20:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_AttrType1 = b.ReadInt32();
          continue;
        case 21:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_AttrNum1 = b.ReadInt32();
          continue;
        case 22:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_AttrType2 = b.ReadInt32();
          continue;
        case 23:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.Reward_AttrNum2 = b.ReadInt32();
          continue;
        // Unrecognised fields are skipped, not stored, so re-serialising a decoded reply drops
        // them.
        default:
          if (a == null)
          {
            GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.SkipField();
          continue;
      }
    }
    // A reply with no fields decodes to a new default object, so callers never receive null.
    if (a == null)
    {
      GS2C_Explore_Is_Finish_Res instance = new GS2C_Explore_Is_Finish_Res();
      ProtoReader.NoteObject((object) instance, b);
      a = instance;
    }
    return a;
  }

  /// <summary>
  /// The single field is always written, even when subjectId is 0, so every element's body is
  /// non-empty.
  /// </summary>
  private static void WritePlayerSubject(GS2C_Finish_Subject_List_Res.PlayerSubject a, ProtoWriter b)
  {
    if (a.GetType() != typeof (GS2C_Finish_Subject_List_Res.PlayerSubject))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Finish_Subject_List_Res.PlayerSubject), a.GetType());
    int subjectId = a.subjectId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(subjectId, b);
  }

  private static GS2C_Finish_Subject_List_Res.PlayerSubject ReadPlayerSubject(
    GS2C_Finish_Subject_List_Res.PlayerSubject a,
    ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      // num - 1 maps field 1 to case 0; all other numbers fall through to the skip path.
      switch (num - 1)
      {
        case 0:
          if (a == null)
          {
            GS2C_Finish_Subject_List_Res.PlayerSubject instance = new GS2C_Finish_Subject_List_Res.PlayerSubject();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.subjectId = b.ReadInt32();
          break;
        default:
          if (a == null)
          {
            GS2C_Finish_Subject_List_Res.PlayerSubject instance = new GS2C_Finish_Subject_List_Res.PlayerSubject();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.SkipField();
          break;
      }
    }
    if (a == null)
    {
      GS2C_Finish_Subject_List_Res.PlayerSubject instance = new GS2C_Finish_Subject_List_Res.PlayerSubject();
      ProtoReader.NoteObject((object) instance, b);
      a = instance;
    }
    return a;
  }

  /// <summary>
  /// errorCode is always written. Field 2 repeats once per subject, each as its own
  /// length-delimited submessage.
  /// </summary>
  private static void WriteGS2C_Finish_Subject_List_Res(
    GS2C_Finish_Subject_List_Res a,
    ProtoWriter b)
  {
    if (a.GetType() != typeof (GS2C_Finish_Subject_List_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Finish_Subject_List_Res), a.GetType());
    int errorCode = a.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(errorCode, b);
    List<GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = a.subjects;
    // A null list and an empty list both produce no field-2 entries.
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
          GS2C_Finish_Subject_List_Res.PlayerSubject current = enumerator.Current;
          // A null element would fail at the type check inside WritePlayerSubject.
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          SubItemToken token = ProtoWriter.StartSubItem(current, b);
          WritePlayerSubject(current, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
  }

  private static GS2C_Finish_Subject_List_Res ReadGS2C_Finish_Subject_List_Res(
    GS2C_Finish_Subject_List_Res a,
    ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      int num2 = num1;
      switch (num2)
      {
        case 1:
          if (a == null)
          {
            GS2C_Finish_Subject_List_Res instance = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            GS2C_Finish_Subject_List_Res instance = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          // Subjects are appended to any existing list, which is created on first use. Consecutive
          // field-2 entries are consumed in this inner loop.
          List<GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = a.subjects ?? new List<GS2C_Finish_Subject_List_Res.PlayerSubject>();
          int fieldNumber = b.FieldNumber;
          do
          {
            List<GS2C_Finish_Subject_List_Res.PlayerSubject> playerSubjectList = subjects;
            SubItemToken token = ProtoReader.StartSubItem(b);
            GS2C_Finish_Subject_List_Res.PlayerSubject playerSubject = ReadPlayerSubject((GS2C_Finish_Subject_List_Res.PlayerSubject) null, b);
            ProtoReader.EndSubItem(token, b);
            playerSubjectList.Add(playerSubject);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if (a == null)
          {
            GS2C_Finish_Subject_List_Res instance = new GS2C_Finish_Subject_List_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.SkipField();
          continue;
      }
    }
    if (a == null)
    {
      GS2C_Finish_Subject_List_Res instance = new GS2C_Finish_Subject_List_Res();
      ProtoReader.NoteObject((object) instance, b);
      a = instance;
    }
    return a;
  }

  /// <summary>
  /// errorCode is always written; apartmentId and itemId are omitted when 0.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Clear_Res(GS2C_Flowerpot_Clear_Res a, ProtoWriter b)
  {
    if (a.GetType() != typeof (GS2C_Flowerpot_Clear_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Clear_Res), a.GetType());
    int errorCode = a.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(errorCode, b);
    int apartmentId = a.apartmentId;
    if (apartmentId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(apartmentId, b);
    }
    else
    {
    }
    int itemId = a.itemId;
    // Early return leaves field 3 out entirely when itemId is 0, so readers see the default 0.
    if (itemId == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(itemId, b);
  }

  private static GS2C_Flowerpot_Clear_Res ReadGS2C_Flowerpot_Clear_Res(
    GS2C_Flowerpot_Clear_Res a,
    ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
          {
            GS2C_Flowerpot_Clear_Res instance = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.errorCode = b.ReadInt32();
          continue;
        case 2:
          if (a == null)
          {
            GS2C_Flowerpot_Clear_Res instance = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.apartmentId = b.ReadInt32();
          continue;
        case 3:
          if (a == null)
          {
            GS2C_Flowerpot_Clear_Res instance = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          a.itemId = b.ReadInt32();
          continue;
        default:
          if (a == null)
          {
            GS2C_Flowerpot_Clear_Res instance = new GS2C_Flowerpot_Clear_Res();
            ProtoReader.NoteObject((object) instance, b);
            a = instance;
          }
          b.SkipField();
          continue;
      }
    }
    if (a == null)
    {
      GS2C_Flowerpot_Clear_Res instance = new GS2C_Flowerpot_Clear_Res();
      ProtoReader.NoteObject((object) instance, b);
      a = instance;
    }
    return a;
  }

  /// <summary>
  /// errorCode and potSlot are always written, even when 0; only ingot is omitted at 0.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res(
    GS2C_Flowerpot_Get_Speedup_Ingot_Res a,
    ProtoWriter b)
  {
    if (a.GetType() != typeof (GS2C_Flowerpot_Get_Speedup_Ingot_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Get_Speedup_Ingot_Res), a.GetType());
    int errorCode = a.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(errorCode, b);
    int potSlot = a.potSlot;
    // potSlot is written unconditionally, so a slot value of 0 still reaches the reader
    // explicitly.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    ProtoWriter.WriteInt32(potSlot, b);
    int ingot = a.ingot;
    if (ingot == 0)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(ingot, b);
  }
}
