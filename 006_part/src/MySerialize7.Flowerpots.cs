/*
 * Reads and writes the flowerpot and flower response messages in protocol-buffer wire format as
 * static members of the MySerialize7 type model. Each Write method first checks that the object is
 * exactly its declared type, then emits fields in ascending field-number order, writing some
 * fields unconditionally and skipping others when they hold zero or null. Each Read method loops
 * over field headers, creates the target object the first time it is needed, stores known fields
 * and skips unknown ones, and ends by returning a non-null instance. Nested messages and repeated
 * messages are framed as length-delimited sub-items, and the list reader hands each element to the
 * matching single-item reader.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
  /// <summary>
  /// Decodes a speed-up-ingot response into obj, or into a new instance when obj is null. Field 1
  /// goes to errorCode, 2 to potSlot and 3 to ingot, and all three are read as varint Int32. When
  /// obj is passed in already filled, only the fields present in the stream are overwritten. The
  /// others keep their earlier values.
  /// </summary>
  private static GS2C_Flowerpot_Get_Speedup_Ingot_Res ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res(
    GS2C_Flowerpot_Get_Speedup_Ingot_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns a value of zero or less at the end of the current message or
    // sub-item, which ends the loop. If a field number repeats, the later value replaces the
    // earlier one.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // The nested inequality tests act as a switch on the field number. Each branch repeats the
      // lazy-creation block so that obj exists before a member is assigned.
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (fieldNumber != 3)
          {
            // Unknown field numbers still force the instance to be created. SkipField then
            // consumes the field's payload according to its wire type, so the next header is read
            // from the right position.
            if (obj == null)
            {
              GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new GS2C_Flowerpot_Get_Speedup_Ingot_Res();
              // NoteObject registers the new instance with the reader's object tracking before any
              // field is read into it. Every creation site in this file follows the same create,
              // note, assign order.
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            reader.SkipField();
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new GS2C_Flowerpot_Get_Speedup_Ingot_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            obj.ingot = reader.ReadInt32();
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new GS2C_Flowerpot_Get_Speedup_Ingot_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.potSlot = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new GS2C_Flowerpot_Get_Speedup_Ingot_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    // An empty message has no headers, so the loop never runs and obj may still be null here. This
    // block makes sure callers never receive null, even for a zero-length payload.
    if (obj == null)
    {
      GS2C_Flowerpot_Get_Speedup_Ingot_Res created = new GS2C_Flowerpot_Get_Speedup_Ingot_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes one pot entry of the list response. apartmentId (field 1) and seedId (field 4) are
  /// written unconditionally. growLeftTime (5), lifeLeftTime (6) and nowPickCount (7) are written
  /// only when non-zero. Field numbers 2 and 3 are not used by this type.
  /// </summary>
  private static void WriteFlowerpot(
    GS2C_Flowerpot_List_Res.Flowerpot obj,
    ProtoWriter writer)
  {
    // Only the exact type's fields are known here, so a derived object would lose its extra data.
    // A derived object is therefore rejected rather than written partially.
    if (obj.GetType() != typeof (GS2C_Flowerpot_List_Res.Flowerpot))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_List_Res.Flowerpot), obj.GetType());
    int apartmentId = obj.apartmentId;
    // The header packs the field number and the wire type into one varint. For example, field 1
    // with Variant gives (1 << 3) | 0 = 8, which is a single byte.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(apartmentId, writer);
    int seedId = obj.seedId;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(seedId, writer);
    long growLeftTime = obj.growLeftTime;
    // Zero is left out of the stream. A reader then leaves growLeftTime at whatever a freshly
    // constructed object holds, so a zero value and an absent field cannot be told apart on the
    // wire.
    if (growLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt64(growLeftTime, writer);
    }
    long lifeLeftTime = obj.lifeLeftTime;
    if (lifeLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt64(lifeLeftTime, writer);
    }
    int nowPickCount = obj.nowPickCount;
    // The early return is the last field's zero check. Any field added after field 7 must be
    // written before this point, or the check must be turned into an if block.
    if (nowPickCount == 0)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(nowPickCount, writer);
  }

  /// <summary>
  /// Decodes one pot entry, the counterpart of WriteFlowerpot, using the same field numbers 1, 4,
  /// 5, 6 and 7. Fields 2 and 3, or any other number, fall through to SkipField. The list reader
  /// calls this with null, so each element is built as a new instance.
  /// </summary>
  private static GS2C_Flowerpot_List_Res.Flowerpot ReadFlowerpot(
    GS2C_Flowerpot_List_Res.Flowerpot obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 4)
        {
          if (fieldNumber != 5)
          {
            if (fieldNumber != 6)
            {
              if (fieldNumber != 7)
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                reader.SkipField();
              }
              else
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                obj.nowPickCount = reader.ReadInt32();
              }
            }
            else
            {
              if (obj == null)
              {
                GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
                ProtoReader.NoteObject((object) created, reader);
                obj = created;
              }
              // Fields 5 and 6 are read as Int64 to match WriteInt64 on the writer side. Reading
              // them with ReadInt32 would fail or truncate values beyond the 32-bit range.
              obj.lifeLeftTime = reader.ReadInt64();
            }
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            obj.growLeftTime = reader.ReadInt64();
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.seedId = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.apartmentId = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_List_Res.Flowerpot created = new GS2C_Flowerpot_List_Res.Flowerpot();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the flowerpot list response. errorCode (field 1) is always written, seedCount (field
  /// 2) only when non-zero, and each pot in pots is written as its own field-3 sub-message.
  /// </summary>
  private static void WriteGS2C_Flowerpot_List_Res(GS2C_Flowerpot_List_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_List_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_List_Res), obj.GetType());
    int errorCode = obj.errorCode;
    // Varint Int32 encoding of a negative errorCode takes the full ten bytes, because the value is
    // sign-extended to 64 bits. Zero and small positive codes take one byte.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int seedCount = obj.seedCount;
    if (seedCount != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(seedCount, writer);
    }
    System.Collections.Generic.List<GS2C_Flowerpot_List_Res.Flowerpot> pots = obj.pots;
    // A null list and an empty list both produce no field-3 entries, so a reader cannot tell them
    // apart.
    if (pots == null)
      ;
    else
    {
      System.Collections.Generic.List<GS2C_Flowerpot_List_Res.Flowerpot> flowerpotList = pots;
      foreach (GS2C_Flowerpot_List_Res.Flowerpot flowerpot in flowerpotList)
      {
        // The header for field 3 with the length-delimited wire type is (3 << 3) | 2 = 26. Every
        // element repeats this header instead of using one packed block.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        // StartSubItem and EndSubItem must be paired around WriteFlowerpot. The returned token
        // lets the writer fill in the sub-message length once its bytes are known.
        SubItemToken token = ProtoWriter.StartSubItem((object) flowerpot, writer);
        MySerialize7.WriteFlowerpot(flowerpot, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
  }

  /// <summary>
  /// Decodes the list response. Field 1 sets errorCode, field 2 sets seedCount, and each field 3 is
  /// decoded as a Flowerpot sub-message and appended to the pot list.
  /// </summary>
  private static GS2C_Flowerpot_List_Res ReadGS2C_Flowerpot_List_Res(
    GS2C_Flowerpot_List_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (fieldNumber != 3)
          {
            if (obj == null)
            {
              GS2C_Flowerpot_List_Res created = new GS2C_Flowerpot_List_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            reader.SkipField();
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_List_Res created = new GS2C_Flowerpot_List_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            // The pot list is looked up from obj.pots at each entry into this branch. When
            // obj.pots is null, a new list is created locally.
            System.Collections.Generic.List<GS2C_Flowerpot_List_Res.Flowerpot> flowerpotList = obj.pots;
            if (flowerpotList == null)
              flowerpotList = new System.Collections.Generic.List<GS2C_Flowerpot_List_Res.Flowerpot>();
            // The current field number is saved so that the loop below can tell whether the next
            // header belongs to the same repeated field.
            int repeatedFieldNumber = reader.FieldNumber;
            do
            {
              System.Collections.Generic.List<GS2C_Flowerpot_List_Res.Flowerpot> targetList = flowerpotList;
              // StartSubItem limits the reader to the length prefix of one element. Inside
              // ReadFlowerpot, ReadFieldHeader therefore returns zero at the end of that element
              // rather than at the end of the outer message.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              GS2C_Flowerpot_List_Res.Flowerpot flowerpot = MySerialize7.ReadFlowerpot((GS2C_Flowerpot_List_Res.Flowerpot) null, reader);
              ProtoReader.EndSubItem(token, reader);
              // TryReadFieldHeader consumes the next header only if it carries the same field
              // number. Three pots written back to back are read in one pass of this loop. A pot
              // that appears after another field is handled when the outer loop reaches field 3
              // again.
              targetList.Add(flowerpot);
            }
            while (reader.TryReadFieldHeader(repeatedFieldNumber));
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_List_Res created = new GS2C_Flowerpot_List_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.seedCount = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_List_Res created = new GS2C_Flowerpot_List_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_List_Res created = new GS2C_Flowerpot_List_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the pick response. errorCode (field 1) is always written. apartmentId (2), rewardItem
  /// (3), rewardNum (4), growLeftTime (5), nowSpeedUpCount (6) and lifeLeftTime (7) are each
  /// written only when non-zero. Fields 5 and 7 are Int64, and the rest are Int32.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Pick_Res(GS2C_Flowerpot_Pick_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_Pick_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Pick_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int apartmentId = obj.apartmentId;
    if (apartmentId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(apartmentId, writer);
    }
    int rewardItem = obj.rewardItem;
    if (rewardItem != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardItem, writer);
    }
    int rewardNum = obj.rewardNum;
    if (rewardNum != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardNum, writer);
    }
    long growLeftTime = obj.growLeftTime;
    if (growLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt64(growLeftTime, writer);
    }
    int nowSpeedUpCount = obj.nowSpeedUpCount;
    if (nowSpeedUpCount != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(nowSpeedUpCount, writer);
    }
    long lifeLeftTime = obj.lifeLeftTime;
    // lifeLeftTime is the last field, so its zero check returns early instead of wrapping the
    // write in an if block.
    if (lifeLeftTime == 0L)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt64(lifeLeftTime, writer);
  }

  /// <summary>
  /// Decodes the pick response with the same numbering as its writer. A field missing from the
  /// stream keeps the value already on obj, or the constructor's value for a new instance.
  /// </summary>
  private static GS2C_Flowerpot_Pick_Res ReadGS2C_Flowerpot_Pick_Res(
    GS2C_Flowerpot_Pick_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (fieldNumber != 3)
          {
            if (fieldNumber != 4)
            {
              if (fieldNumber != 5)
              {
                if (fieldNumber != 6)
                {
                  if (fieldNumber != 7)
                  {
                    if (obj == null)
                    {
                      GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
                      ProtoReader.NoteObject((object) created, reader);
                      obj = created;
                    }
                    reader.SkipField();
                  }
                  else
                  {
                    if (obj == null)
                    {
                      GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
                      ProtoReader.NoteObject((object) created, reader);
                      obj = created;
                    }
                    // Field 7 is read as Int64 here. In the speed-up response, the same number
                    // holds the Int32 nowPickCount, so field numbers only have meaning within
                    // their own message type.
                    obj.lifeLeftTime = reader.ReadInt64();
                  }
                }
                else
                {
                  if (obj == null)
                  {
                    GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
                    ProtoReader.NoteObject((object) created, reader);
                    obj = created;
                  }
                  obj.nowSpeedUpCount = reader.ReadInt32();
                }
              }
              else
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                obj.growLeftTime = reader.ReadInt64();
              }
            }
            else
            {
              if (obj == null)
              {
                GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
                ProtoReader.NoteObject((object) created, reader);
                obj = created;
              }
              obj.rewardNum = reader.ReadInt32();
            }
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            obj.rewardItem = reader.ReadInt32();
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.apartmentId = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_Pick_Res created = new GS2C_Flowerpot_Pick_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the plant response. errorCode (field 1) and seedId (field 2) are always written, even
  /// when zero. apartmentId (3), growLeftTime (4) and lifeLeftTime (5) are written only when
  /// non-zero.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Plant_Res(GS2C_Flowerpot_Plant_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_Plant_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Plant_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int seedId = obj.seedId;
    // This message numbers seedId as 2, while the pot entry uses 4 and the speed-up response uses
    // 4 with a zero check. Each reader must use its own type's numbering.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(seedId, writer);
    int apartmentId = obj.apartmentId;
    if (apartmentId != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(apartmentId, writer);
    }
    long growLeftTime = obj.growLeftTime;
    if (growLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt64(growLeftTime, writer);
    }
    long lifeLeftTime = obj.lifeLeftTime;
    if (lifeLeftTime == 0L)
      return;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt64(lifeLeftTime, writer);
  }

  /// <summary>
  /// Decodes the plant response: field 1 errorCode, 2 seedId, 3 apartmentId, 4 growLeftTime, 5
  /// lifeLeftTime. Anything else is skipped.
  /// </summary>
  private static GS2C_Flowerpot_Plant_Res ReadGS2C_Flowerpot_Plant_Res(
    GS2C_Flowerpot_Plant_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (fieldNumber != 3)
          {
            if (fieldNumber != 4)
            {
              if (fieldNumber != 5)
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                reader.SkipField();
              }
              else
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                obj.lifeLeftTime = reader.ReadInt64();
              }
            }
            else
            {
              if (obj == null)
              {
                GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
                ProtoReader.NoteObject((object) created, reader);
                obj = created;
              }
              obj.growLeftTime = reader.ReadInt64();
            }
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            obj.apartmentId = reader.ReadInt32();
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.seedId = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_Plant_Res created = new GS2C_Flowerpot_Plant_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the speed-up response. errorCode (field 1) is always written. apartmentId (2), itemId
  /// (3), seedId (4), growLeftTime (5), lifeLeftTime (6) and nowPickCount (7) are each written only
  /// when non-zero.
  /// </summary>
  private static void WriteGS2C_Flowerpot_Speed_Up_Res(
    GS2C_Flowerpot_Speed_Up_Res obj,
    ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flowerpot_Speed_Up_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flowerpot_Speed_Up_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int apartmentId = obj.apartmentId;
    if (apartmentId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(apartmentId, writer);
    }
    int itemId = obj.itemId;
    if (itemId != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemId, writer);
    }
    int seedId = obj.seedId;
    if (seedId != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(seedId, writer);
    }
    long growLeftTime = obj.growLeftTime;
    if (growLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt64(growLeftTime, writer);
    }
    long lifeLeftTime = obj.lifeLeftTime;
    if (lifeLeftTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt64(lifeLeftTime, writer);
    }
    int nowPickCount = obj.nowPickCount;
    // nowPickCount is the last field. An object whose optional fields are all zero produces only
    // the errorCode header and value, which is two bytes for an errorCode of 0.
    if (nowPickCount == 0)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(nowPickCount, writer);
  }

  /// <summary>
  /// Decodes the speed-up response with fields 1 through 7 in the same order as its writer. Fields
  /// 5 and 6 are read as Int64, and the others as Int32.
  /// </summary>
  private static GS2C_Flowerpot_Speed_Up_Res ReadGS2C_Flowerpot_Speed_Up_Res(
    GS2C_Flowerpot_Speed_Up_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (fieldNumber != 3)
          {
            if (fieldNumber != 4)
            {
              if (fieldNumber != 5)
              {
                if (fieldNumber != 6)
                {
                  if (fieldNumber != 7)
                  {
                    if (obj == null)
                    {
                      GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
                      ProtoReader.NoteObject((object) created, reader);
                      obj = created;
                    }
                    reader.SkipField();
                  }
                  else
                  {
                    if (obj == null)
                    {
                      GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
                      ProtoReader.NoteObject((object) created, reader);
                      obj = created;
                    }
                    obj.nowPickCount = reader.ReadInt32();
                  }
                }
                else
                {
                  if (obj == null)
                  {
                    GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
                    ProtoReader.NoteObject((object) created, reader);
                    obj = created;
                  }
                  obj.lifeLeftTime = reader.ReadInt64();
                }
              }
              else
              {
                if (obj == null)
                {
                  GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
                  ProtoReader.NoteObject((object) created, reader);
                  obj = created;
                }
                obj.growLeftTime = reader.ReadInt64();
              }
            }
            else
            {
              if (obj == null)
              {
                GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
                ProtoReader.NoteObject((object) created, reader);
                obj = created;
              }
              obj.seedId = reader.ReadInt32();
            }
          }
          else
          {
            if (obj == null)
            {
              GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
              ProtoReader.NoteObject((object) created, reader);
              obj = created;
            }
            obj.itemId = reader.ReadInt32();
          }
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          obj.apartmentId = reader.ReadInt32();
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flowerpot_Speed_Up_Res created = new GS2C_Flowerpot_Speed_Up_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the invitation response. errorCode is written as field 1, followed by each long in
  /// invitationGirl as its own field-2 varint.
  /// </summary>
  private static void WriteGS2C_Flower_Invitation_Girl_Res(
    GS2C_Flower_Invitation_Girl_Res obj,
    ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flower_Invitation_Girl_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flower_Invitation_Girl_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    System.Collections.Generic.List<long> invitationGirl = obj.invitationGirl;
    if (invitationGirl == null)
      ;
    else
    {
      System.Collections.Generic.List<long> list = invitationGirl;
      foreach (long item in list)
      {
        // Each element repeats the field-2 Variant header (16) before its value, which is the
        // unpacked form. The reader below accepts this form as well as the packed one.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(item, writer);
      }
    }
  }

  /// <summary>
  /// Decodes the invitation response. Field 1 sets errorCode, and field 2 yields Int64 values for
  /// the invitationGirl list in either unpacked or packed encoding.
  /// </summary>
  private static GS2C_Flower_Invitation_Girl_Res ReadGS2C_Flower_Invitation_Girl_Res(
    GS2C_Flower_Invitation_Girl_Res obj,
    ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (fieldNumber != 2)
        {
          if (obj == null)
          {
            GS2C_Flower_Invitation_Girl_Res created = new GS2C_Flower_Invitation_Girl_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          reader.SkipField();
        }
        else
        {
          if (obj == null)
          {
            GS2C_Flower_Invitation_Girl_Res created = new GS2C_Flower_Invitation_Girl_Res();
            ProtoReader.NoteObject((object) created, reader);
            obj = created;
          }
          // The list is taken from obj.invitationGirl. When that is null, a new local list
          // receives the values read in this branch.
          System.Collections.Generic.List<long> invitationGirl = obj.invitationGirl;
          if (invitationGirl == null)
            invitationGirl = new System.Collections.Generic.List<long>();
          // The wire type tells the two encodings apart. Variant means one value per header.
          // String means a packed, length-delimited block of varints under a single header.
          if (reader.WireType != WireType.String)
          {
            // Unpacked path: read values while the following headers keep the same field number,
            // as in the pot-list reader.
            int repeatedFieldNumber = reader.FieldNumber;
            do
              invitationGirl.Add(reader.ReadInt64());
            while (reader.TryReadFieldHeader(repeatedFieldNumber));
          }
          else
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Packed path: HasSubValue reports whether another Variant value remains before the
            // block's length limit. An empty packed block adds nothing but is still opened and
            // closed.
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              invitationGirl.Add(reader.ReadInt64());
            // EndSubItem must be called with the token from StartSubItem so that the reader
            // resumes at the byte after the packed block.
            ProtoReader.EndSubItem(token, reader);
          }
        }
      }
      else
      {
        if (obj == null)
        {
          GS2C_Flower_Invitation_Girl_Res created = new GS2C_Flower_Invitation_Girl_Res();
          ProtoReader.NoteObject((object) created, reader);
          obj = created;
        }
        obj.errorCode = reader.ReadInt32();
      }
    }
    if (obj == null)
    {
      GS2C_Flower_Invitation_Girl_Res created = new GS2C_Flower_Invitation_Girl_Res();
      ProtoReader.NoteObject((object) created, reader);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Encodes the refresh-order response. errorCode (field 1) is always written, refreshType (field
  /// 2) only when non-zero, and orderInfo (field 3) as a nested sub-message only when it is not
  /// null.
  /// </summary>
  private static void WriteGS2C_Flower_Refresh_Order_Res(
    GS2C_Flower_Refresh_Order_Res obj,
    ProtoWriter writer)
  {
    if (obj.GetType() != typeof (GS2C_Flower_Refresh_Order_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (GS2C_Flower_Refresh_Order_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int refreshType = obj.refreshType;
    if (refreshType != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(refreshType, writer);
    }
    // A null orderInfo writes nothing for field 3, so an absent sub-message and a null one look
    // the same on the wire.
    Flower_Shop_Info orderInfo = obj.orderInfo;
    if (orderInfo == null)
      ;
    else
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) orderInfo, writer);
      // The nested Flower_Shop_Info body is written by WriteFlower_Shop_Info between the sub-item
      // start and end. Its length prefix is settled when EndSubItem runs.
      MySerialize7.WriteFlower_Shop_Info(orderInfo, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
  }
}
