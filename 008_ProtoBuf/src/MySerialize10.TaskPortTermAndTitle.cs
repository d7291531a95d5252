/*
 * Converts several server-to-client task, term, title and tower response messages to and from the
 * protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each message type has a
 * Write method that emits its fields in ascending field-number order and a Read method that loops
 * over field headers, dispatching on the field number, until the reader reports the end. Nested
 * messages (RandomTask inside GS2C_Task_Port_Res, RewardInfo inside GS2C_Task_Take_Picture_Res)
 * travel as length-delimited sub-items. The outer method opens each sub-item and calls the inner
 * Write or Read method between StartSubItem and EndSubItem. All methods are static and share no
 * state beyond the reader or writer passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class MySerialize10 : TypeModel {
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. When instance is null, the object is created lazily on the first field seen and
    /// registered with NoteObject so the reader can track it. A non-null instance passed in is
    /// filled in place instead.
    /// </summary>
    private static rennotia.GS2C_Task_Pass_Copy_Res ReadGS2C_Task_Pass_Copy_Res(rennotia.GS2C_Task_Pass_Copy_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                // Unknown field numbers are skipped rather than rejected, so a payload carrying
                // extra fields still decodes. The instance is created here too, so a payload with
                // only unknown fields still returns an object.
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Pass_Copy_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Pass_Copy_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final value on the wire wins.
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Pass_Copy_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated int field: each value read is added to the list taken from
                    // instance.taskIds, so any items already in that list stay in front of the new
                    // ones.
                    List<int> taskIds = instance.taskIds;
                    if (taskIds == null)
                        taskIds = new List<int>();
                    // Any wire type other than length-delimited means unpacked encoding, with one
                    // varint per header. After the first value, TryReadFieldHeader consumes the
                    // next header only if it carries the same field number. A run such as 0x10
                    // 0x03 0x10 0x07 (field 2, values 3 and 7) is read in one pass, and any other
                    // header is left for the outer loop.
                    if (source.WireType != WireType.String) {
                        int fieldNumber = source.FieldNumber;
                        do
                            taskIds.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    } else {
                        // Packed encoding is one length prefix followed by back-to-back varints.
                        // HasSubValue stays true until that block's bytes are used up, and
                        // EndSubItem then closes the block before the outer loop resumes.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                            taskIds.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(subItemToken, source);
                        break;
                    }
            }
        }
        // An empty payload never enters the loop, so this fallback still returns a fresh,
        // registered instance rather than null.
        if (instance == null) {
            instance = new rennotia.GS2C_Task_Pass_Copy_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// The exact-type check makes a derived instance throw through ThrowUnexpectedSubtype, because
    /// this layout has no fields for subtypes. buildId is always written, even when it is 0. taskId
    /// and isMain are omitted at their defaults, and the reader then leaves those members as the
    /// new object initialised them.
    /// </summary>
    private static void WriteRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Task_Port_Res.RandomTask))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res.RandomTask), instance.GetType());
        // Example: buildId 5, taskId 0 and isMain false produce only the bytes 0x08 0x05, which is
        // field 1 with the varint wire type ((1 << 3) | 0 = 8) followed by value 5.
        int buildId = instance.buildId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(buildId, dest);
        int taskId = instance.taskId;
        if (taskId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(taskId, dest);
        }
        // isMain is the last field, so returning early when it is false just ends the message.
        // When it is true, the bytes 0x18 0x01 are added ((3 << 3) | 0 = 24 = 0x18).
        bool isMain = instance.isMain;
        if (!isMain)
            return;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isMain, dest);
    }

    /// <summary>
    /// ReadGS2C_Task_Port_Res calls this with null while a sub-item is open. ReadFieldHeader
    /// therefore returns 0 at the end of that one nested RandomTask, not at the end of the whole
    /// stream, and each call yields a separate object.
    /// </summary>
    private static rennotia.GS2C_Task_Port_Res.RandomTask ReadRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res.RandomTask();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Skipping unknown fields keeps the reader aligned on the next header inside
                    // the sub-item, so later fields of the same RandomTask are still read.
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res.RandomTask();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res.RandomTask();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.taskId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res.RandomTask();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean takes the varint written by WriteBoolean. If field 3 is absent,
                    // which is what the writer produces for false, isMain keeps its initial value.
                    instance.isMain = source.ReadBoolean();
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Task_Port_Res.RandomTask();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// errorCode is always written, even when it is 0. RandomTasks goes out as repeated field 3,
    /// one length-delimited sub-item per element. Nothing follows that list, so a null list simply
    /// ends the message. Field number 2 is not used by this writer or by the matching reader.
    /// </summary>
    private static void WriteGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Task_Port_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.GS2C_Task_Port_Res.RandomTask> randomTasks = instance.RandomTasks;
        if (randomTasks == null)
            return;
        // Each element gets its own header, 0x1A ((3 << 3) | 2 for field 3, length-delimited).
        // StartSubItem opens the nested block, WriteRandomTask fills its body, and EndSubItem
        // completes the length prefix once the body size is known, so these three calls must stay
        // paired in this order.
        foreach (rennotia.GS2C_Task_Port_Res.RandomTask task in randomTasks) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(task, dest);
            MySerialize10.WriteRandomTask(task, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Dispatches on field numbers 1 and 3 only, matching the writer. Anything else, including a
    /// field 2 from another encoder, is skipped.
    /// </summary>
    private static rennotia.GS2C_Task_Port_Res ReadGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Port_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // RandomTask items decoded below are added to the list taken from
                    // instance.RandomTasks, after any items it already holds.
                    List<rennotia.GS2C_Task_Port_Res.RandomTask> randomTasks = instance.RandomTasks;
                    if (randomTasks == null)
                        randomTasks = new List<rennotia.GS2C_Task_Port_Res.RandomTask>();
                    // This is an unpacked repeated message. The outer loop has already consumed
                    // the first field-3 header, and TryReadFieldHeader pulls in each following
                    // field-3 header, so consecutive RandomTask items are collected in one pass.
                    // With three items on the wire, the do-loop body runs three times before the
                    // outer loop sees the next different field.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<rennotia.GS2C_Task_Port_Res.RandomTask> list = randomTasks;
                        // The sub-item token limits ReadRandomTask to this element's bytes.
                        // Passing null gives every element a fresh object instead of merging
                        // fields into a shared one.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.GS2C_Task_Port_Res.RandomTask task = MySerialize10.ReadRandomTask(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(task);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Task_Port_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// All three RewardInfo fields are written unconditionally, so zeros still appear on the wire.
    /// For example, rewardType 1, rewardId 0 and rewardNum 2 become 0x08 0x01 0x10 0x00 0x18 0x02.
    /// </summary>
    private static void WriteRewardInfo(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo), instance.GetType());
        int rewardType = instance.rewardType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rewardType, dest);
        int rewardId = instance.rewardId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rewardId, dest);
        int rewardNum = instance.rewardNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(rewardNum, dest);
    }

    /// <summary>
    /// Called with null from inside a field-5 sub-item, so the loop stops at that sub-item's end.
    /// Because the writer always emits all three fields, a RewardInfo it produced has every member
    /// set from the wire.
    /// </summary>
    private static rennotia.GS2C_Task_Take_Picture_Res.RewardInfo ReadRewardInfo(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rewardType = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rewardId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rewardNum = source.ReadInt32();
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// errorCode is always written. picScore, nextProgress, isEnd and getTotal are skipped when
    /// they are 0, so the reader sees their absence and leaves the defaults. The RewardInfo list
    /// sits between fields 4 and 6 as repeated field 5, which keeps field numbers ascending.
    /// </summary>
    private static void WriteGS2C_Task_Take_Picture_Res(rennotia.GS2C_Task_Take_Picture_Res instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Task_Take_Picture_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Take_Picture_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int picScore = instance.picScore;
        // Example: picScore 80 adds 0x10 0x50, while picScore 0 adds nothing and decodes back as
        // the new object's default.
        if (picScore != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(picScore, dest);
        }
        int nextProgress = instance.nextProgress;
        if (nextProgress != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(nextProgress, dest);
        }
        int isEnd = instance.isEnd;
        if (isEnd != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isEnd, dest);
        }
        List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo> rewardInfo = instance.rewardInfo;
        // A null list writes nothing for field 5. Each element gets header 0x2A ((5 << 3) | 2) and
        // its own length-delimited block written by WriteRewardInfo.
        if (rewardInfo != null) {
            foreach (rennotia.GS2C_Task_Take_Picture_Res.RewardInfo reward in rewardInfo) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
                MySerialize10.WriteRewardInfo(reward, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // getTotal is the final field, so the early return when it is 0 only skips this one field.
        int getTotal = instance.getTotal;
        if (getTotal == 0)
            return;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(getTotal, dest);
    }

    /// <summary>
    /// Mirrors WriteGS2C_Task_Take_Picture_Res field for field. Scalar fields overwrite on repeat,
    /// and field 5 accumulates RewardInfo items through the sub-item loop.
    /// </summary>
    private static rennotia.GS2C_Task_Take_Picture_Res ReadGS2C_Task_Take_Picture_Res(rennotia.GS2C_Task_Take_Picture_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.picScore = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.nextProgress = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // isEnd is an int on the wire and in the object, read as a varint like the
                    // other counters rather than as a boolean.
                    instance.isEnd = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Decoded RewardInfo items are added after any entries already in the list
                    // taken from instance.rewardInfo.
                    List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo> rewardInfo = instance.rewardInfo;
                    if (rewardInfo == null)
                        rewardInfo = new List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo>();
                    // As with field 3 of the task port response, TryReadFieldHeader keeps
                    // consuming headers only while they carry field 5. An interleaved field 6 ends
                    // this run and is handled by the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo> list = rewardInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.GS2C_Task_Take_Picture_Res.RewardInfo reward = MySerialize10.ReadRewardInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(reward);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 6:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Task_Take_Picture_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.getTotal = source.ReadInt32();
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Task_Take_Picture_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Single-field message: errorCode is written even when it is 0, so the encoded form is never
    /// empty. For example, errorCode 0 gives 0x08 0x00.
    /// </summary>
    private static void WriteGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Term_Choose_Dept_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_Choose_Dept_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Reads only field 1 and skips everything else. An empty input still returns a new instance
    /// through the fallback below.
    /// </summary>
    private static rennotia.GS2C_Term_Choose_Dept_Res ReadGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_Choose_Dept_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_Choose_Dept_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Term_Choose_Dept_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// All three fields are always written regardless of value, so chooseFaculty false still emits
    /// 0x18 0x00 and TermId 0 emits 0x10 0x00.
    /// </summary>
    private static void WriteGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Term_IsFinish_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_IsFinish_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int termId = instance.TermId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(termId, dest);
        bool chooseFaculty = instance.chooseFaculty;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(chooseFaculty, dest);
    }

    /// <summary>
    /// Fields 1 to 3 map to errorCode, TermId and chooseFaculty. The writer always emits all three,
    /// so they are normally all present when reading its output.
    /// </summary>
    private static rennotia.GS2C_Term_IsFinish_Res ReadGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_IsFinish_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_IsFinish_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_IsFinish_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.TermId = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Term_IsFinish_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.chooseFaculty = source.ReadBoolean();
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Term_IsFinish_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// errorCode and titleType are always written. The two strings are omitted only when they are
    /// null, so an empty string still goes out as a header plus a zero length, for example 0x1A
    /// 0x00 for tilePrefix.
    /// </summary>
    private static void WriteGS2C_Title_Res(rennotia.GS2C_Title_Res instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Title_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Title_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int titleType = instance.titleType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(titleType, dest);
        string tilePrefix = instance.tilePrefix;
        if (tilePrefix != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tilePrefix, dest);
        }
        // condition is the last field, so a null condition just ends the message after the
        // optional tilePrefix.
        string condition = instance.condition;
        if (condition == null)
            return;
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(condition, dest);
    }

    /// <summary>
    /// Strings arrive as length-delimited fields 3 and 4. Absent strings leave the members as the
    /// new object initialised them.
    /// </summary>
    private static rennotia.GS2C_Title_Res ReadGS2C_Title_Res(rennotia.GS2C_Title_Res instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Title_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Title_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Title_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.titleType = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Title_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The member is assigned only for a non-null result, so otherwise it keeps its
                    // prior value. A zero-length payload sets an empty string.
                    string tilePrefix = source.ReadString();
                    if (tilePrefix != null)
                        instance.tilePrefix = tilePrefix;
                    break;
                case 4:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Title_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string condition = source.ReadString();
                    if (condition != null)
                        instance.condition = condition;
                    break;
            }
        }
        if (instance == null) {
            instance = new rennotia.GS2C_Title_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Every field is omitted at its default. towerId 0, maxFloor 0 and isOpen false produce an
    /// empty body, and ReadTowers_State still turns an empty body into a new object through its
    /// fallback.
    /// </summary>
    private static void WriteTowers_State(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State), instance.GetType());
        // Example: towerId 2, maxFloor 10 and isOpen true give 0x08 0x02 0x10 0x0A 0x18 0x01.
        int towerId = instance.towerId;
        if (towerId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(towerId, dest);
        }
        int maxFloor = instance.maxFloor;
        if (maxFloor != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxFloor, dest);
        }
        bool isOpen = instance.isOpen;
        if (!isOpen)
            return;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isOpen, dest);
    }

    /// <summary>
    /// Fields 1 to 3 fill towerId, maxFloor and isOpen. A field that appears more than once
    /// overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static rennotia.GS2C_Tower_BaseInfo_Res.Towers_State ReadTowers_State(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State instance, ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
                case 1:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.towerId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.maxFloor = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) {
                        instance = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Because the writer drops false, a missing field 3 is the normal encoding of
                    // a closed tower and leaves isOpen at its initial value.
                    instance.isOpen = source.ReadBoolean();
                    break;
            }
        }
        // Reached with a null instance only when no field header was read at all, as with the
        // empty body the writer produces for an all-default Towers_State.
        if (instance == null) {
            instance = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
