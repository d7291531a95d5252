public sealed partial class MySerialize10 : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills obj from the reader, or creates the instance at the first field when obj is null, and
  /// returns it. The loop runs until ReadFieldHeader returns 0, which happens at the end of the
  /// input or of the sub-item that encloses it. Field 1 sets errorCode. Field 2 holds repeated
  /// Int32 values and is accepted in both packed and unpacked form. Every other field number is
  /// skipped. The final null check means the result is never null.
  /// </summary>
  private static global::rennotia.GS2C_Task_GetCompleted_Res ReadGS2C_Task_GetCompleted_Res(global::rennotia.GS2C_Task_GetCompleted_Res obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          // Every branch creates the object lazily before its first use, and NoteObject registers
          // the new instance with the reader at once. For this reason the same three-line block
          // appears in each case and again after the loop.
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetCompleted_Res gs2CTaskGetCompletedRes = new global::rennotia.GS2C_Task_GetCompleted_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) gs2CTaskGetCompletedRes, source);
            obj = gs2CTaskGetCompletedRes;
          }
          // If field 1 appears more than once, each read overwrites the last, so the final value
          // on the wire wins.
          obj.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetCompleted_Res gs2CTaskGetCompletedRes = new global::rennotia.GS2C_Task_GetCompleted_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) gs2CTaskGetCompletedRes, source);
            obj = gs2CTaskGetCompletedRes;
          }
          // When obj already holds a list, decoded values are appended after its existing entries
          // and do not replace them.
          global::System.Collections.Generic.List<int> taskIds = obj.taskIds;
          if (taskIds == null)
            taskIds = new global::System.Collections.Generic.List<int>();
          // Unpacked form gives each value its own Variant header. For example, [3, 300] arrives
          // as 0x10 0x03 0x10 0xAC 0x02, where 0x10 is (2 << 3) | 0 and 300 is the two-byte varint
          // 0xAC 0x02.
          if (source.WireType != global::ProtoBuf.WireType.String)
          {
            // The current field number is captured so that TryReadFieldHeader consumes the
            // following headers only while they repeat this field. A run of consecutive values is
            // read here, and the first different header is left for the outer loop.
            int field = source.FieldNumber;
            do
            {
              taskIds.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(field));
            continue;
          }
          // Packed form is one length-delimited block of bare varints. For example, [3, 300]
          // arrives as 0x12 0x03 0x03 0xAC 0x02, where 0x12 is field 2 with wire type String and
          // 0x03 is the block length in bytes. StartSubItem limits reading to that length.
          global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // HasSubValue stays true while bytes remain inside the packed block, and each varint is
          // decoded as an Int32. An empty block (length 0) adds nothing.
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
            taskIds.Add(source.ReadInt32());
          // EndSubItem takes the token returned by StartSubItem and restores the outer limit. It
          // has to run before the outer loop reads the next header.
          global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
          continue;
        // Unknown field numbers still cause the object to be created, and SkipField steps over the
        // value using its wire type. Messages that carry extra fields therefore decode without
        // error.
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetCompleted_Res gs2CTaskGetCompletedRes = new global::rennotia.GS2C_Task_GetCompleted_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) gs2CTaskGetCompletedRes, source);
            obj = gs2CTaskGetCompletedRes;
          }
          source.SkipField();
          continue;
      }
    // Reached when the input held no fields at all, as in a zero-length message. An instance is
    // created here so the caller never receives null.
    if (obj == null)
    {
      global::rennotia.GS2C_Task_GetCompleted_Res gs2CTaskGetCompletedRes = new global::rennotia.GS2C_Task_GetCompleted_Res();
      global::ProtoBuf.ProtoReader.NoteObject((object) gs2CTaskGetCompletedRes, source);
      obj = gs2CTaskGetCompletedRes;
    }
    return obj;
  }

  /// <summary>
  /// Writes the ten fields of a label task item in order, field numbers 1 to 10. Each Int32 is
  /// written only when it is nonzero, and title only when it is neither null nor empty. An item
  /// whose values are all zero or empty therefore produces no bytes. The caller supplies the
  /// surrounding length prefix through StartSubItem and EndSubItem.
  /// </summary>
  private static void WriteGetLabels_TaskItem(global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem obj, global::ProtoBuf.ProtoWriter dest)
  {
    // Exact-type check: an instance of a subclass throws through ThrowUnexpectedSubtype and is not
    // written with this layout. GetType on a null obj throws NullReferenceException, so callers
    // must pass a non-null item.
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem), obj.GetType());
    int labelId = obj.labelId;
    if (labelId != 0)
    {
      // The header for field 1 with wire type Variant is (1 << 3) | 0 = 0x08, and a value of 5
      // follows as the single byte 0x05. Under the protobuf int32 encoding, a negative value takes
      // ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(labelId, dest);
    }
    string title = obj.title;
    // Null and empty are both left out, so a reader cannot tell them apart. Its field 2 case never
    // runs, and title keeps whatever the constructor gave it.
    if (title != null && title != "")
    {
      // Field 2 with wire type String has header 0x12, followed by the byte length and then the
      // UTF-8 bytes of the string.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(title, dest);
    }
    int acceptStatus = obj.acceptStatus;
    if (acceptStatus != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(acceptStatus, dest);
    }
    int girlIntimacy = obj.girlIntimacy;
    if (girlIntimacy != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(girlIntimacy, dest);
    }
    int roleRequireType1 = obj.roleRequireType1;
    if (roleRequireType1 != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(roleRequireType1, dest);
    }
    int roleRequireNum1 = obj.roleRequireNum1;
    if (roleRequireNum1 != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(roleRequireNum1, dest);
    }
    int roleHaveNum1 = obj.roleHaveNum1;
    if (roleHaveNum1 != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(roleHaveNum1, dest);
    }
    int roleRequireType2 = obj.roleRequireType2;
    if (roleRequireType2 != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(roleRequireType2, dest);
    }
    int roleRequireNum2 = obj.roleRequireNum2;
    if (roleRequireNum2 != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(roleRequireNum2, dest);
    }
    int roleHaveNum2 = obj.roleHaveNum2;
    // The last field uses an early return instead of an if block, with the same effect: a value of
    // zero adds nothing.
    if (roleHaveNum2 == 0)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(roleHaveNum2, dest);
  }

  /// <summary>
  /// Mirror of WriteGetLabels_TaskItem, using the same numbers 1 to 10. ReadGS2C_Task_GetLabels_Res
  /// calls it with obj null inside an open sub-item, so ReadFieldHeader returns 0 at the end of
  /// this item's bytes rather than at the end of the whole response.
  /// </summary>
  private static global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem ReadGetLabels_TaskItem(global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          // Fields may arrive in any order, and each case assigns only its own member. A field
          // that is absent from the wire leaves that member as the constructor set it.
          obj.labelId = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem target = obj;
          // ReadString consumes the length-prefixed bytes. The null check means title is changed
          // only when a string is actually returned.
          string title = source.ReadString();
          if (title != null)
          {
            target.title = title;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.acceptStatus = source.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.girlIntimacy = source.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleRequireType1 = source.ReadInt32();
          continue;
        case 6:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleRequireNum1 = source.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleHaveNum1 = source.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleRequireType2 = source.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleRequireNum2 = source.ReadInt32();
          continue;
        case 10:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          obj.roleHaveNum2 = source.ReadInt32();
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
            obj = labelsTaskItem;
          }
          // Unknown fields inside an item are skipped by wire type. The enclosing sub-item limit
          // stops the skip from reading past the item.
          source.SkipField();
          continue;
      }
    // A zero-length item on the wire still becomes a fresh instance, so the tasks list never gets
    // a null element from this path.
    if (obj == null)
    {
      global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = new global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem();
      global::ProtoBuf.ProtoReader.NoteObject((object) labelsTaskItem, source);
      obj = labelsTaskItem;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1 every time, then each task item as its own length-delimited field
  /// 2 entry. Unlike the item fields, errorCode is written even when it is zero. A null tasks list
  /// ends the message after errorCode, and an empty list writes nothing more.
  /// </summary>
  private static void WriteGS2C_Task_GetLabels_Res(global::rennotia.GS2C_Task_GetLabels_Res obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_GetLabels_Res))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_GetLabels_Res), obj.GetType());
    int errorCode = obj.errorCode;
    // Because this write is unconditional, an errorCode of 0 still costs two bytes, 0x08 0x00.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> tasks = obj.tasks;
    if (tasks == null)
      return;
    using (global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem>.Enumerator enumerator = tasks.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem current = enumerator.Current;
        // Each element is a separate field 2 entry with wire type String (header 0x12). Repeated
        // messages are never packed, so the reader sees one header per item.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens the length-prefixed region for this element and returns a token.
        // EndSubItem with the same token closes the region, so the length covers exactly the bytes
        // written by WriteGetLabels_TaskItem. The two calls must stay paired around it, and every
        // element must be non-null.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        WriteGetLabels_TaskItem(current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Reads a labels response: field 1 sets errorCode, and each field 2 entry is decoded as a nested
  /// GetLabels_TaskItem and appended in wire order. Other fields are skipped. As in every reader
  /// here, the result is created on demand and is never null.
  /// </summary>
  private static global::rennotia.GS2C_Task_GetLabels_Res ReadGS2C_Task_GetLabels_Res(global::rennotia.GS2C_Task_GetLabels_Res obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res getLabelsRes = new global::rennotia.GS2C_Task_GetLabels_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getLabelsRes, source);
            obj = getLabelsRes;
          }
          obj.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res getLabelsRes = new global::rennotia.GS2C_Task_GetLabels_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getLabelsRes, source);
            obj = getLabelsRes;
          }
          // When obj already holds a list, new items are appended after its existing entries.
          global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> tasks = obj.tasks;
          if (tasks == null)
            tasks = new global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem>();
          // Remembering the field number lets the do-while take a run of consecutive field 2
          // entries in one pass. When an entry reappears after another field, the switch reaches
          // this case again and adds to the list.
          int field = source.FieldNumber;
          do
          {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> labelsTaskItemList = tasks;
            // StartSubItem reads the length prefix and limits the reader to it. Without it, the
            // item reader's header loop would consume the fields of the rest of the response.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes every element a new instance instead of reusing an existing one.
            global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem labelsTaskItem = ReadGetLabels_TaskItem(null, source);
            // EndSubItem restores the outer limit. It must run before TryReadFieldHeader looks at
            // the next header, or that header would be read as inside the finished item.
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            labelsTaskItemList.Add(labelsTaskItem);
          }
          while (source.TryReadFieldHeader(field));
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetLabels_Res getLabelsRes = new global::rennotia.GS2C_Task_GetLabels_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getLabelsRes, source);
            obj = getLabelsRes;
          }
          source.SkipField();
          continue;
      }
    if (obj == null)
    {
      global::rennotia.GS2C_Task_GetLabels_Res getLabelsRes = new global::rennotia.GS2C_Task_GetLabels_Res();
      global::ProtoBuf.ProtoReader.NoteObject((object) getLabelsRes, source);
      obj = getLabelsRes;
    }
    return obj;
  }

  /// <summary>
  /// Writes the five fields of a running task item. The three Int32 fields (1 to 3) are written
  /// only when nonzero, and the two booleans (4 and 5) only when true. An item with zero ids and
  /// both flags false produces no bytes.
  /// </summary>
  private static void WriteGetRunning_TaskItem(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem), obj.GetType());
    int taskId = obj.taskId;
    if (taskId != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
    }
    int girlId = obj.girlId;
    if (girlId != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(girlId, dest);
    }
    // killedNPCNum is written as field 3, header (3 << 3) | 0 = 0x18.
    int killedNpcNum = obj.killedNPCNum;
    if (killedNpcNum != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(killedNpcNum, dest);
    }
    bool isPass = obj.isPass;
    // A true flag encodes as its header followed by 0x01. For isPass that is 0x20 0x01, because (4
    // << 3) | 0 = 32 = 0x20.
    if (isPass)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isPass, dest);
    }
    bool isArrival = obj.isArrival;
    // isArrival is written only when true, using an early return. A false value leaves no trace,
    // so the reader's case 5 does not run.
    if (!isArrival)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(isArrival, dest);
  }

  /// <summary>
  /// Mirror of WriteGetRunning_TaskItem: Int32 values for fields 1 to 3 and booleans for fields 4
  /// and 5. It is normally called with obj null inside the sub-item opened by
  /// ReadGS2C_Task_GetRunning_Res.
  /// </summary>
  private static global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem ReadGetRunning_TaskItem(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          obj.taskId = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          obj.girlId = source.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          obj.killedNPCNum = source.ReadInt32();
          continue;
        case 4:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          // ReadBoolean decodes a Variant, such as the 0x01 written for true. A flag that is
          // absent from the wire keeps the value the constructor gave it.
          obj.isPass = source.ReadBoolean();
          continue;
        case 5:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          obj.isArrival = source.ReadBoolean();
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
            obj = getRunningTaskItem;
          }
          // Unknown fields are skipped, and the sub-item limit keeps the skip inside this item.
          source.SkipField();
          continue;
      }
    if (obj == null)
    {
      global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem();
      global::ProtoBuf.ProtoReader.NoteObject((object) getRunningTaskItem, source);
      obj = getRunningTaskItem;
    }
    return obj;
  }

  /// <summary>
  /// Same shape as WriteGS2C_Task_GetLabels_Res: errorCode is always written as field 1, then each
  /// running item as a length-delimited field 2 entry. A null tasks list ends output after
  /// errorCode.
  /// </summary>
  private static void WriteGS2C_Task_GetRunning_Res(global::rennotia.GS2C_Task_GetRunning_Res obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_GetRunning_Res))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_GetRunning_Res), obj.GetType());
    int errorCode = obj.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> tasks = obj.tasks;
    if (tasks == null)
      return;
    using (global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem>.Enumerator enumerator = tasks.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem current = enumerator.Current;
        // Header 0x12 marks field 2 as length-delimited. StartSubItem and EndSubItem must bracket
        // the item writer so its bytes fall inside this entry's length.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        WriteGetRunning_TaskItem(current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Reads a running response: field 1 sets errorCode, and each field 2 entry becomes a nested
  /// GetRunning_TaskItem appended in wire order. The result is never null.
  /// </summary>
  private static global::rennotia.GS2C_Task_GetRunning_Res ReadGS2C_Task_GetRunning_Res(global::rennotia.GS2C_Task_GetRunning_Res obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res getRunningRes = new global::rennotia.GS2C_Task_GetRunning_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningRes, source);
            obj = getRunningRes;
          }
          obj.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res getRunningRes = new global::rennotia.GS2C_Task_GetRunning_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningRes, source);
            obj = getRunningRes;
          }
          // An existing list on obj keeps its entries, and decoded items are added after them.
          global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> tasks = obj.tasks;
          if (tasks == null)
            tasks = new global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem>();
          // Consecutive field 2 headers are taken inside the do-while. The first header for a
          // different field ends the run and goes back to the switch.
          int field = source.FieldNumber;
          do
          {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> taskItemList = tasks;
            // The reader is limited to this item's length prefix until EndSubItem runs. The limit
            // is what stops ReadGetRunning_TaskItem's loop at the item boundary.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem getRunningTaskItem = ReadGetRunning_TaskItem(null, source);
            // EndSubItem has to come before TryReadFieldHeader so that the next header is read at
            // the outer level.
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            taskItemList.Add(getRunningTaskItem);
          }
          while (source.TryReadFieldHeader(field));
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_GetRunning_Res getRunningRes = new global::rennotia.GS2C_Task_GetRunning_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) getRunningRes, source);
            obj = getRunningRes;
          }
          source.SkipField();
          continue;
      }
    if (obj == null)
    {
      global::rennotia.GS2C_Task_GetRunning_Res getRunningRes = new global::rennotia.GS2C_Task_GetRunning_Res();
      global::ProtoBuf.ProtoReader.NoteObject((object) getRunningRes, source);
      obj = getRunningRes;
    }
    return obj;
  }

  /// <summary>
  /// Writes a kill-count task item: taskId as field 1 and killNPCNumber as field 2, each only when
  /// nonzero, then taskIsCompleted as field 3 only when true. An item with all fields at their
  /// defaults encodes to zero bytes inside its sub-item.
  /// </summary>
  private static void WriteKill_NPC_TaskItem(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem), obj.GetType());
    int taskId = obj.taskId;
    if (taskId != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
    }
    // Example: a killNPCNumber of 150 becomes 0x10 0x96 0x01. The header is (2 << 3) | 0, and 150
    // needs two varint bytes because it is above 127.
    int killNpcNumber = obj.killNPCNumber;
    if (killNpcNumber != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(killNpcNumber, dest);
    }
    bool taskIsCompleted = obj.taskIsCompleted;
    // A false completion flag is simply not written, so on reading it stays at the constructor's
    // value.
    if (!taskIsCompleted)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteBoolean(taskIsCompleted, dest);
  }

  /// <summary>
  /// Mirror of WriteKill_NPC_TaskItem, with fields 1 to 3 and unknown fields skipped. It is called
  /// with obj null from the response reader, inside a sub-item that bounds its loop.
  /// </summary>
  private static global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem ReadKill_NPC_TaskItem(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) killNpcTaskItem, source);
            obj = killNpcTaskItem;
          }
          obj.taskId = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) killNpcTaskItem, source);
            obj = killNpcTaskItem;
          }
          obj.killNPCNumber = source.ReadInt32();
          continue;
        case 3:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) killNpcTaskItem, source);
            obj = killNpcTaskItem;
          }
          // The last occurrence of field 3 decides the flag, because each read overwrites the one
          // before.
          obj.taskIsCompleted = source.ReadBoolean();
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem();
            global::ProtoBuf.ProtoReader.NoteObject((object) killNpcTaskItem, source);
            obj = killNpcTaskItem;
          }
          source.SkipField();
          continue;
      }
    if (obj == null)
    {
      global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem();
      global::ProtoBuf.ProtoReader.NoteObject((object) killNpcTaskItem, source);
      obj = killNpcTaskItem;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1 every time, even when it is 0, and then each kill-count item as a
  /// length-delimited field 2 entry. A null tasks list stops output after errorCode.
  /// </summary>
  private static void WriteGS2C_Task_Kill_NPC_Number_Res(global::rennotia.GS2C_Task_Kill_NPC_Number_Res obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_Kill_NPC_Number_Res))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_Kill_NPC_Number_Res), obj.GetType());
    int errorCode = obj.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    global::System.Collections.Generic.List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> tasks = obj.tasks;
    if (tasks == null)
      return;
    using (global::System.Collections.Generic.List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem>.Enumerator enumerator = tasks.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem current = enumerator.Current;
        // Repeated nested messages are written one header per element, not packed.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        // The item writer runs between StartSubItem and EndSubItem, and the token pairs the two
        // calls. Elements must be non-null, because the item writer calls GetType on them.
        WriteKill_NPC_TaskItem(current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// Reads a kill-count response: field 1 sets errorCode, and each field 2 entry is a nested
  /// Kill_NPC_TaskItem appended in order. Unknown fields are skipped, and an instance is always
  /// returned.
  /// </summary>
  private static global::rennotia.GS2C_Task_Kill_NPC_Number_Res ReadGS2C_Task_Kill_NPC_Number_Res(global::rennotia.GS2C_Task_Kill_NPC_Number_Res obj, global::ProtoBuf.ProtoReader source)
  {
    int tag;
    while ((tag = source.ReadFieldHeader()) > 0)
      switch (tag)
      {
        case 1:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res numberRes = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) numberRes, source);
            obj = numberRes;
          }
          obj.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res numberRes = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) numberRes, source);
            obj = numberRes;
          }
          // If obj already carries a list, decoded items are added after its existing entries.
          global::System.Collections.Generic.List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> tasks = obj.tasks;
          if (tasks == null)
            tasks = new global::System.Collections.Generic.List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem>();
          int field = source.FieldNumber;
          do
          {
            global::System.Collections.Generic.List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> killNpcTaskItemList = tasks;
            // This bounds the reader to one item's bytes, so ReadKill_NPC_TaskItem's header loop
            // ends at the item boundary.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem killNpcTaskItem = ReadKill_NPC_TaskItem(null, source);
            // EndSubItem restores the outer reading limit. It must run before the next header is
            // tried.
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            killNpcTaskItemList.Add(killNpcTaskItem);
          }
          while (source.TryReadFieldHeader(field));
          continue;
        default:
          if (obj == null)
          {
            global::rennotia.GS2C_Task_Kill_NPC_Number_Res numberRes = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res();
            global::ProtoBuf.ProtoReader.NoteObject((object) numberRes, source);
            obj = numberRes;
          }
          source.SkipField();
          continue;
      }
    if (obj == null)
    {
      global::rennotia.GS2C_Task_Kill_NPC_Number_Res numberRes = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res();
      global::ProtoBuf.ProtoReader.NoteObject((object) numberRes, source);
      obj = numberRes;
    }
    return obj;
  }

  /// <summary>
  /// Writes errorCode as field 1 every time, then each value of taskIds as its own Variant field 2
  /// entry, in the unpacked layout. For example, errorCode 0 and [3, 300] give 0x08 0x00 0x10 0x03
  /// 0x10 0xAC 0x02. A null list stops after errorCode, and an empty list adds nothing.
  /// </summary>
  private static void WriteGS2C_Task_Pass_Copy_Res(global::rennotia.GS2C_Task_Pass_Copy_Res obj, global::ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (global::rennotia.GS2C_Task_Pass_Copy_Res))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::rennotia.GS2C_Task_Pass_Copy_Res), obj.GetType());
    int errorCode = obj.errorCode;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
    global::System.Collections.Generic.List<int> taskIds = obj.taskIds;
    if (taskIds == null)
      return;
    using (global::System.Collections.Generic.List<int>.Enumerator enumerator = taskIds.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        int current = enumerator.Current;
        // Each value repeats the one-byte header 0x10 instead of sharing one length-delimited
        // block. A reader that handles both layouts, like the field 2 case in
        // ReadGS2C_Task_GetCompleted_Res, decodes this form through its non-String branch.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
      }
    }
  }
}
