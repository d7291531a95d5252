/*
 * Converts daily-task server replies between protobuf wire bytes and their sg message objects,
 * with one private static read or write routine per message type inside the partial MySerialize10
 * type model. Each reader loops over field headers, sends each known field number to its member,
 * skips unknown numbers, and creates its result the first time it needs one, so even an empty
 * payload yields an object. The response writers always emit errorCode as field 1, emit other
 * scalars only when they are nonzero, and write each list element as a length-delimited
 * sub-message. Nested rows go through the TaskDailyInfo, TaskDaily_Mes, ItemInfo and SkillInfo
 * routines, and every call to them is wrapped in StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize10 : TypeModel {
    /// <summary>
    /// Decodes a task-completion reply into message, or into a new object when message is null, and
    /// returns it. Field map: 1 errorCode, 2 taskId, 3 newTask, 4 rewardExp, 5 rewardMoney, 6
    /// rewardIngot, 7 items, 8 skills; any other number is skipped. Scalar fields overwrite earlier
    /// values, so if field 4 arrives twice with 10 and then 25, rewardExp ends as 25.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_Complete_Res ReadGS2C_TaskDaily_Complete_Res(rennotia.GS2C_TaskDaily_Complete_Res message, ProtoReader protoReader){
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item limit, and that
        // ends the loop. Each pass handles exactly one field, or one run of consecutive repeated
        // entries.
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            // The if-chain tests field numbers from 1 upward. The innermost branch is the fallback
            // for unknown numbers, and the else blocks, read from the inside out, handle fields 8
            // down to 1.
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (num != 4)
                  {
                    if (num != 5)
                    {
                      if (num != 6)
                      {
                        if (num != 7)
                        {
                          if (num != 8)
                          {
                            // The same create-on-demand block appears in every branch, so
                            // whichever field comes first creates the object. NoteObject registers
                            // that object with the reader before any member is filled.
                            if (message == null)
                            {
                              rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                              ProtoReader.NoteObject(created, protoReader);
                              message = created;
                            }
                            // SkipField consumes the value according to its wire type. Unknown
                            // field numbers are therefore passed over and the next header is read
                            // correctly.
                            protoReader.SkipField();
                          }
                          else
                          {
                            if (message == null)
                            {
                              rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                              ProtoReader.NoteObject(created, protoReader);
                              message = created;
                            }
                            List<rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo> skillInfos = message.skills;
                            skillInfos = skillInfos == null ? new List<rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo>() : skillInfos;
                            // The current field number is kept so the loop below goes on only
                            // while the next header repeats it. With three consecutive field-8
                            // entries followed by a field-2 header, the loop runs three times and
                            // leaves the field-2 header for the outer loop.
                            int fieldNumber = protoReader.FieldNumber;
                            do
                            {
                              List<rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo> list = skillInfos;
                              // Each entry is length-delimited. StartSubItem limits reading to
                              // that length, so the header loop inside ReadSkillInfo stops at the
                              // entry's end, and EndSubItem then restores the outer limit.
                              SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                              // Passing null makes the nested reader build a fresh element for
                              // every entry, so two entries give two separate SkillInfo objects.
                              rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo skillInfo = ReadSkillInfo(null, protoReader);
                              ProtoReader.EndSubItem(subItemToken, protoReader);
                              list.Add(skillInfo);
                            }
                            while (protoReader.TryReadFieldHeader(fieldNumber));
                          }
                        }
                        else
                        {
                          if (message == null)
                          {
                            rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                            ProtoReader.NoteObject(created, protoReader);
                            message = created;
                          }
                          // Field 7 follows the same run-reading pattern as field 8, using
                          // ReadItemInfo for each entry. A run of two consecutive field-7 entries
                          // adds two ItemInfo objects to the list.
                          List<rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo> items = message.items;
                          items = items == null ? new List<rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo>() : items;
                          int fieldNumber = protoReader.FieldNumber;
                          do
                          {
                            List<rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo> itemInfos = items;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                            // As with skills, null is passed so that each entry becomes its own
                            // ItemInfo instance.
                            rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo itemInfo = ReadItemInfo(null, protoReader);
                            ProtoReader.EndSubItem(subItemToken, protoReader);
                            itemInfos.Add(itemInfo);
                          }
                          while (protoReader.TryReadFieldHeader(fieldNumber));
                        }
                      }
                      else
                      {
                        if (message == null)
                        {
                          rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                          ProtoReader.NoteObject(created, protoReader);
                          message = created;
                        }
                        // Fields 4, 5 and 6 are plain varints read as 32-bit values. Each later
                        // occurrence replaces the earlier one.
                        message.rewardIngot = protoReader.ReadInt32();
                      }
                    }
                    else
                    {
                      if (message == null)
                      {
                        rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                        ProtoReader.NoteObject(created, protoReader);
                        message = created;
                      }
                      message.rewardMoney = protoReader.ReadInt32();
                    }
                  }
                  else
                  {
                    if (message == null)
                    {
                      rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                      ProtoReader.NoteObject(created, protoReader);
                      message = created;
                    }
                    message.rewardExp = protoReader.ReadInt32();
                  }
                }
                else
                {
                  if (message == null)
                  {
                    rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                    ProtoReader.NoteObject(created, protoReader);
                    message = created;
                  }
                  // Field 3 is a single nested message, not a list. The current newTask, which may
                  // be null, is passed to ReadTaskDaily_Mes as its target.
                  rennotia.GS2C_TaskDaily_Complete_Res target = message;
                  rennotia.TaskDaily_Mes existing = message.newTask;
                  SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                  rennotia.TaskDaily_Mes newTask = ReadTaskDaily_Mes(existing, protoReader);
                  ProtoReader.EndSubItem(subItemToken, protoReader);
                  // The result is stored only when it is non-null, so a null result never clears a
                  // newTask that was already set.
                  if (newTask != null)
                  {
                    target.newTask = newTask;
                  }
                }
              }
              else
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                // Field 2 sets taskId. If it is absent, taskId keeps the value the object already
                // had.
                message.taskId = protoReader.ReadInt32();
              }
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.errorCode = protoReader.ReadInt32();
            }
        }
        // message can still be null here only when the payload had no fields at all, as with a
        // zero-length body. In that case the caller still gets a new, registered object instead of
        // null.
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_Complete_Res created = new rennotia.GS2C_TaskDaily_Complete_Res();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes a can-complete refresh reply, which carries only errorCode. The exact-type check
    /// throws for any subclass, because only this type's field would be written. message must be
    /// non-null, since GetType is called on it.
    /// </summary>
    private static void WriteGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res message, ProtoWriter protoWriter) {
        if (message.GetType() != typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res))
        {
          TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res), message.GetType());
        }
        // errorCode is written even when it is 0, unlike the optional fields in the other writers,
        // so a success code still appears on the wire. Field 1 as a varint gives header byte 8 ((1
        // << 3) | 0), then value byte 0, two bytes in all.
        int errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(errorCode, protoWriter);
    }

    /// <summary>
    /// Reads field 1 into errorCode and skips every other field. When field 1 is absent, errorCode
    /// keeps whatever value the new or passed-in object already held.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_Flush_CanComplete_Res ReadGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res message, ProtoReader protoReader) {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num != 1)
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_Flush_CanComplete_Res created = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              // Any field other than 1 is consumed and dropped here, so a longer reply still
              // leaves the reader positioned at the next header.
              protoReader.SkipField();
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_Flush_CanComplete_Res created = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.errorCode = protoReader.ReadInt32();
            }
        }
        // With no fields at all, this still returns a fresh registered object, matching the other
        // readers.
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_Flush_CanComplete_Res created = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes one progress row: taskId as field 1, beginPercent as field 2 and percent as field 3,
    /// each only when nonzero. For taskId 0, beginPercent 40 and percent 100, only fields 2 and 3
    /// are emitted, as the four bytes 16, 40, 24, 100.
    /// </summary>
    private static void WriteTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo message, ProtoWriter protoWriter) {
        if (message.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo))
        {
          TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo), message.GetType());
        }
        int taskId = message.taskId;
        // Because zero is omitted, a row whose taskId is 0 arrives without field 1, and
        // ReadTaskDailyInfo then leaves taskId unassigned.
        if (taskId != 0)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(taskId, protoWriter);
        }
        int beginPercent = message.beginPercent;
        if (beginPercent != 0)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(beginPercent, protoWriter);
        }
        int percent = message.percent;
        if (percent != 0)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(percent, protoWriter);
        }
    }

    /// <summary>
    /// Reverses WriteTaskDailyInfo: fields 1, 2 and 3 set taskId, beginPercent and percent, and any
    /// other number is skipped. It runs inside the sub-item limit set by its caller, so its loop
    /// ends at the row's length rather than at the end of the whole reply.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo ReadTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo message, ProtoReader protoReader) {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (message == null)
                  {
                    rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo created = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
                    ProtoReader.NoteObject(created, protoReader);
                    message = created;
                  }
                  // Skipping keeps the reader aligned inside the row, so the next known field or
                  // the row's end is still found.
                  protoReader.SkipField();
                }
                else
                {
                  if (message == null)
                  {
                    rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo created = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
                    ProtoReader.NoteObject(created, protoReader);
                    message = created;
                  }
                  message.percent = protoReader.ReadInt32();
                }
              }
              else
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo created = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                message.beginPercent = protoReader.ReadInt32();
              }
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo created = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.taskId = protoReader.ReadInt32();
            }
        }
        // A zero-length row, which the writer produces when all three values are 0, creates a
        // fresh object here with no member assigned.
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo created = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes errorCode unconditionally as field 1, then each tasks row as a field-2
    /// length-delimited entry. Field 2 with wire type String gives header byte 18 ((2 &lt;&lt; 3) |
    /// 2) before each row's length prefix.
    /// </summary>
    private static void WriteGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res message, ProtoWriter protoWriter) {
        if (message.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res))
        {
          TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res), message.GetType());
        }
        int errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(errorCode, protoWriter);
        List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> tasks = message.tasks;
        // A null list writes nothing after errorCode, exactly as an empty list does. The early
        // return avoids creating an enumerator.
        if (tasks == null)
        {
          return;
        }
        // The List enumerator throws if tasks is modified while it is being written. The finally
        // block disposes it both on normal exit and when an exception is thrown.
        List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo>.Enumerator enumerator = tasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
            // EndSubItem completes the length prefix for the bytes written by WriteTaskDailyInfo.
            // For the 40/100 row described above, that prefix is 4, so the row takes 18, 4, 16,
            // 40, 24, 100 on the wire.
            SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
            WriteTaskDailyInfo(current, protoWriter);
            ProtoWriter.EndSubItem(subItemToken, protoWriter);
          }
          return;
        }
        finally
        {
          enumerator.Dispose();
        }
    }

    /// <summary>
    /// Reads a task-list reply: field 1 sets errorCode, field 2 supplies TaskDailyInfo rows through
    /// ReadTaskDailyInfo, and other numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_GetList_Res ReadGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res message, ProtoReader protoReader) {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num != 1)
            {
              if (num != 2)
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_GetList_Res created = new rennotia.GS2C_TaskDaily_GetList_Res();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                protoReader.SkipField();
              }
              else
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_GetList_Res created = new rennotia.GS2C_TaskDaily_GetList_Res();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> taskDailyInfos = message.tasks;
                taskDailyInfos = taskDailyInfos == null ? new List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo>() : taskDailyInfos;
                // Rows are consumed in runs of consecutive field-2 headers. If another field
                // interrupts the rows, the outer loop reaches field 2 again later and this branch
                // runs once more.
                int fieldNumber = protoReader.FieldNumber;
                do
                {
                  List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> list = taskDailyInfos;
                  SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                  // A new row object is built for each entry because null is passed as the target.
                  rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo taskDailyInfo = ReadTaskDailyInfo(null, protoReader);
                  ProtoReader.EndSubItem(subItemToken, protoReader);
                  list.Add(taskDailyInfo);
                }
                while (protoReader.TryReadFieldHeader(fieldNumber));
              }
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_GetList_Res created = new rennotia.GS2C_TaskDaily_GetList_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.errorCode = protoReader.ReadInt32();
            }
        }
        // An empty reply still yields an object, so callers receive a non-null result.
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_GetList_Res created = new rennotia.GS2C_TaskDaily_GetList_Res();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        return message;
    }

    /// <summary>
    /// Field map: 1 errorCode always; 2 refreshType, 3 taskId, 4 acceptNumber, 5 refreshOneCount, 6
    /// refreshOneCost, 7 getMoreCount and 8 getMoreCost only when nonzero; 9 once per tasks
    /// element. Fields are emitted in ascending order, matching the branches in
    /// ReadGS2C_TaskDaily_GetRandom_Res.
    /// </summary>
    private static void WriteGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res message, ProtoWriter protoWriter) {
        if (message.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRandom_Res))
        {
          TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRandom_Res), message.GetType());
        }
        int errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(errorCode, protoWriter);
        int refreshType = message.refreshType;
        // Zero values are left off the wire. A reader then keeps its object's existing value for
        // that member, so a zero and an absent field look the same after reading.
        if (refreshType != 0)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(refreshType, protoWriter);
        }
        int taskId = message.taskId;
        if (taskId != 0)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(taskId, protoWriter);
        }
        int acceptNumber = message.acceptNumber;
        if (acceptNumber != 0)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(acceptNumber, protoWriter);
        }
        int refreshOneCount = message.refreshOneCount;
        if (refreshOneCount != 0)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(refreshOneCount, protoWriter);
        }
        int refreshOneCost = message.refreshOneCost;
        if (refreshOneCost != 0)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(refreshOneCost, protoWriter);
        }
        int getMoreCount = message.getMoreCount;
        if (getMoreCount != 0)
        {
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(getMoreCount, protoWriter);
        }
        int getMoreCost = message.getMoreCost;
        if (getMoreCost != 0)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(getMoreCost, protoWriter);
        }
        // A null tasks list ends the message after the scalar fields, and no field-9 entry is
        // written.
        List<rennotia.TaskDaily_Mes> tasks = message.tasks;
        if (tasks == null)
        {
          return;
        }
        // The enumerator is disposed in the finally block, even if writing a task throws partway
        // through the list.
        List<rennotia.TaskDaily_Mes>.Enumerator enumerator = tasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            rennotia.TaskDaily_Mes current = enumerator.Current;
            // Field 9 length-delimited gives header byte 74 ((9 << 3) | 2). Each task's bytes then
            // follow under their own length prefix.
            ProtoWriter.WriteFieldHeader(9, WireType.String, protoWriter);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
            WriteTaskDaily_Mes(current, protoWriter);
            ProtoWriter.EndSubItem(subItemToken, protoWriter);
          }
          return;
        }
        finally
        {
          enumerator.Dispose();
        }
    }

    /// <summary>
    /// Reverses the GetRandom writer: fields 1 to 8 assign the matching int members, field 9
    /// appends TaskDaily_Mes entries, and other numbers are skipped. Fields may arrive in any
    /// order, and each one is handled when its header is seen.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_GetRandom_Res ReadGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res message, ProtoReader protoReader) {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (num != 4)
                  {
                    if (num != 5)
                    {
                      if (num != 6)
                      {
                        if (num != 7)
                        {
                          if (num != 8)
                          {
                            if (num != 9)
                            {
                              if (message == null)
                              {
                                rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                                ProtoReader.NoteObject(created, protoReader);
                                message = created;
                              }
                              protoReader.SkipField();
                            }
                            else
                            {
                              if (message == null)
                              {
                                rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                                ProtoReader.NoteObject(created, protoReader);
                                message = created;
                              }
                              List<rennotia.TaskDaily_Mes> tasks = message.tasks;
                              tasks = tasks == null ? new List<rennotia.TaskDaily_Mes>() : tasks;
                              // The loop reads consecutive field-9 entries in one run. Field-9
                              // entries separated by other fields are read in later passes of the
                              // outer loop.
                              int fieldNumber = protoReader.FieldNumber;
                              do
                              {
                                List<rennotia.TaskDaily_Mes> list = tasks;
                                SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                                // null makes ReadTaskDaily_Mes create a separate task for every
                                // entry.
                                rennotia.TaskDaily_Mes task = ReadTaskDaily_Mes(null, protoReader);
                                ProtoReader.EndSubItem(subItemToken, protoReader);
                                list.Add(task);
                              }
                              while (protoReader.TryReadFieldHeader(fieldNumber));
                            }
                          }
                          else
                          {
                            if (message == null)
                            {
                              rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                              ProtoReader.NoteObject(created, protoReader);
                              message = created;
                            }
                            // Field 8 is getMoreCost here. The same member name is field 9 in the
                            // GetRunning messages, so the numbers cannot be shared between the two
                            // pairs of routines.
                            message.getMoreCost = protoReader.ReadInt32();
                          }
                        }
                        else
                        {
                          if (message == null)
                          {
                            rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                            ProtoReader.NoteObject(created, protoReader);
                            message = created;
                          }
                          message.getMoreCount = protoReader.ReadInt32();
                        }
                      }
                      else
                      {
                        if (message == null)
                        {
                          rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                          ProtoReader.NoteObject(created, protoReader);
                          message = created;
                        }
                        message.refreshOneCost = protoReader.ReadInt32();
                      }
                    }
                    else
                    {
                      if (message == null)
                      {
                        rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                        ProtoReader.NoteObject(created, protoReader);
                        message = created;
                      }
                      message.refreshOneCount = protoReader.ReadInt32();
                    }
                  }
                  else
                  {
                    if (message == null)
                    {
                      rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                      ProtoReader.NoteObject(created, protoReader);
                      message = created;
                    }
                    message.acceptNumber = protoReader.ReadInt32();
                  }
                }
                else
                {
                  if (message == null)
                  {
                    rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                    ProtoReader.NoteObject(created, protoReader);
                    message = created;
                  }
                  message.taskId = protoReader.ReadInt32();
                }
              }
              else
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                // Field 2 is refreshType, which is written only when nonzero. An absent field 2
                // leaves the member unassigned.
                message.refreshType = protoReader.ReadInt32();
              }
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.errorCode = protoReader.ReadInt32();
            }
        }
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_GetRandom_Res created = new rennotia.GS2C_TaskDaily_GetRandom_Res();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        // A body with no fields produces a fresh object instead of null.
        return message;
    }

    /// <summary>
    /// Field map: 1 errorCode always; 2 taskCategory, 3 maxNumber, 4 acceptNumber, 5 nowTime, 6
    /// refreshOneCount, 7 refreshOneCost, 8 getMoreCount and 9 getMoreCost only when nonzero; 10
    /// once per tasks element. Members that share names with GetRandom sit one number higher from
    /// refreshOneCount on, so each reader must stay paired with its own writer.
    /// </summary>
    private static void WriteGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res message, ProtoWriter protoWriter) {
        if (message.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRunning_Res))
        {
          TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRunning_Res), message.GetType());
        }
        int errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
        ProtoWriter.WriteInt32(errorCode, protoWriter);
        int taskCategory = message.taskCategory;
        if (taskCategory != 0)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(taskCategory, protoWriter);
        }
        int maxNumber = message.maxNumber;
        if (maxNumber != 0)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(maxNumber, protoWriter);
        }
        int acceptNumber = message.acceptNumber;
        if (acceptNumber != 0)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(acceptNumber, protoWriter);
        }
        // nowTime is written with WriteInt64, so values beyond the int32 range are kept whole.
        // Like the other optional fields, it is omitted when zero.
        long nowTime = message.nowTime;
        if (nowTime != 0L)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt64(nowTime, protoWriter);
        }
        int refreshOneCount = message.refreshOneCount;
        if (refreshOneCount != 0)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(refreshOneCount, protoWriter);
        }
        int refreshOneCost = message.refreshOneCost;
        if (refreshOneCost != 0)
        {
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(refreshOneCost, protoWriter);
        }
        int getMoreCount = message.getMoreCount;
        if (getMoreCount != 0)
        {
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(getMoreCount, protoWriter);
        }
        int getMoreCost = message.getMoreCost;
        if (getMoreCost != 0)
        {
          ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
          ProtoWriter.WriteInt32(getMoreCost, protoWriter);
        }
        // A null tasks list ends the message after the scalars, as in the GetRandom writer.
        List<rennotia.TaskDaily_Mes> tasks = message.tasks;
        if (tasks == null)
        {
          return;
        }
        List<rennotia.TaskDaily_Mes>.Enumerator enumerator = tasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            rennotia.TaskDaily_Mes current = enumerator.Current;
            // Field 10 length-delimited gives header byte 82 ((10 << 3) | 2). This is still a
            // single byte, because headers for field numbers up to 15 fit in one byte.
            ProtoWriter.WriteFieldHeader(10, WireType.String, protoWriter);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(current, protoWriter);
            WriteTaskDaily_Mes(current, protoWriter);
            ProtoWriter.EndSubItem(subItemToken, protoWriter);
          }
          return;
        }
        finally
        {
          // Disposing in finally releases the enumerator on every exit path, including an
          // exception from WriteTaskDaily_Mes.
          enumerator.Dispose();
        }
    }

    /// <summary>
    /// Reverses the GetRunning writer: fields 1 to 9 assign scalars, field 10 appends TaskDaily_Mes
    /// entries, and other numbers are skipped. Omitted zero fields leave their members as they were
    /// on the new or passed-in object.
    /// </summary>
    private static rennotia.GS2C_TaskDaily_GetRunning_Res ReadGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res message, ProtoReader protoReader) {
        int num;
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num != 1)
            {
              if (num != 2)
              {
                if (num != 3)
                {
                  if (num != 4)
                  {
                    if (num != 5)
                    {
                      if (num != 6)
                      {
                        if (num != 7)
                        {
                          if (num != 8)
                          {
                            if (num != 9)
                            {
                              if (num != 10)
                              {
                                if (message == null)
                                {
                                  rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                                  ProtoReader.NoteObject(created, protoReader);
                                  message = created;
                                }
                                protoReader.SkipField();
                              }
                              else
                              {
                                if (message == null)
                                {
                                  rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                                  ProtoReader.NoteObject(created, protoReader);
                                  message = created;
                                }
                                List<rennotia.TaskDaily_Mes> tasks = message.tasks;
                                tasks = tasks == null ? new List<rennotia.TaskDaily_Mes>() : tasks;
                                // The loop keeps reading while the next header is field 10 again.
                                // A run of three tasks adds three entries before control returns
                                // to the outer loop.
                                int fieldNumber = protoReader.FieldNumber;
                                do
                                {
                                  List<rennotia.TaskDaily_Mes> list = tasks;
                                  SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
                                  // Passing null builds a new TaskDaily_Mes for each entry rather
                                  // than reusing one.
                                  rennotia.TaskDaily_Mes task = ReadTaskDaily_Mes(null, protoReader);
                                  ProtoReader.EndSubItem(subItemToken, protoReader);
                                  list.Add(task);
                                }
                                while (protoReader.TryReadFieldHeader(fieldNumber));
                              }
                            }
                            else
                            {
                              if (message == null)
                              {
                                rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                                ProtoReader.NoteObject(created, protoReader);
                                message = created;
                              }
                              message.getMoreCost = protoReader.ReadInt32();
                            }
                          }
                          else
                          {
                            if (message == null)
                            {
                              rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                              ProtoReader.NoteObject(created, protoReader);
                              message = created;
                            }
                            message.getMoreCount = protoReader.ReadInt32();
                          }
                        }
                        else
                        {
                          if (message == null)
                          {
                            rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                            ProtoReader.NoteObject(created, protoReader);
                            message = created;
                          }
                          message.refreshOneCost = protoReader.ReadInt32();
                        }
                      }
                      else
                      {
                        if (message == null)
                        {
                          rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                          ProtoReader.NoteObject(created, protoReader);
                          message = created;
                        }
                        message.refreshOneCount = protoReader.ReadInt32();
                      }
                    }
                    else
                    {
                      if (message == null)
                      {
                        rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                        ProtoReader.NoteObject(created, protoReader);
                        message = created;
                      }
                      // Field 5 is read with ReadInt64 to match WriteInt64 in the writer, so a
                      // time value above the int32 range comes back whole.
                      message.nowTime = protoReader.ReadInt64();
                    }
                  }
                  else
                  {
                    if (message == null)
                    {
                      rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                      ProtoReader.NoteObject(created, protoReader);
                      message = created;
                    }
                    message.acceptNumber = protoReader.ReadInt32();
                  }
                }
                else
                {
                  if (message == null)
                  {
                    rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                    ProtoReader.NoteObject(created, protoReader);
                    message = created;
                  }
                  // Field 3 is maxNumber, and field 4 is acceptNumber in this message. In
                  // GetRandom, field 3 is taskId instead.
                  message.maxNumber = protoReader.ReadInt32();
                }
              }
              else
              {
                if (message == null)
                {
                  rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                  ProtoReader.NoteObject(created, protoReader);
                  message = created;
                }
                message.taskCategory = protoReader.ReadInt32();
              }
            }
            else
            {
              if (message == null)
              {
                rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
                ProtoReader.NoteObject(created, protoReader);
                message = created;
              }
              message.errorCode = protoReader.ReadInt32();
            }
        }
        // Reached with message still null only for a reply with no fields. The caller still
        // receives a registered object.
        if (message == null)
        {
          rennotia.GS2C_TaskDaily_GetRunning_Res created = new rennotia.GS2C_TaskDaily_GetRunning_Res();
          ProtoReader.NoteObject(created, protoReader);
          message = created;
        }
        return message;
    }
}
