/*
 * Converts several server-to-client response messages, and the records nested in them, to and from
 * the protobuf wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write method
 * emits the fields of one type under fixed field numbers. Each Read method loops over field
 * headers and assigns the value under the same number, so the numbers and wire types in a
 * Write/Read pair must stay in step. Parent types hand nested records and list elements to the
 * matching child method inside a StartSubItem/EndSubItem pair, which frames the child as a
 * length-delimited block. Every Read method creates its instance lazily, so a null argument yields
 * a fresh object, while a non-null argument is updated in place.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

using System.Collections.Generic;

public sealed partial class MySerialize9 : TypeModel {
    /// <summary>
    /// Reads a company info response, merging into the given instance when it is non-null. Fields 1
    /// and 2 are plain varints. Fields 3 and 4 are nested messages, and each is handed to its own
    /// reader with the current sub-object so that its values are merged into that sub-object.
    /// Unknown field numbers are skipped, not rejected, so a stream from a newer message layout
    /// still parses.
    /// </summary>
    private static rennotia.GS2C_Player_Company_Info_Res ReadGS2C_Player_Company_Info_Res(rennotia.GS2C_Player_Company_Info_Res instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. The same field number may occur more than once, and each occurrence
        // overwrites the scalar read before it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    // Every case repeats this null check so that the object exists before any
                    // field is assigned. NoteObject hands the new object to the reader at the
                    // moment it is created, before its fields are filled.
                    if (instance == null) {
                        rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.isJoin = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    // The instance is captured before the nested read so that the result of
                    // ReadCompany_Info is stored on the same parent object.
                    rennotia.GS2C_Player_Company_Info_Res companyTarget = instance;
                    rennotia.Company_Info existingCompanyInfo = instance.companyInfo;
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Passing the existing companyInfo (possibly null) means a second
                        // occurrence of field 3 merges into the first rather than replacing it. A
                        // null existing value lets the child reader create one.
                        rennotia.Company_Info companyInfo = ReadCompany_Info(existingCompanyInfo, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        // Only a non-null result is stored, so the current companyInfo is kept if
                        // the child reader returns nothing.
                        if (companyInfo != null)
                            companyTarget.companyInfo = companyInfo;
                    }
                    continue;
                case 4:
                    if (instance == null) {
                        rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    rennotia.GS2C_Player_Company_Info_Res playerTarget = instance;
                    rennotia.Player_Company_Info existingPlayerInfo = instance.playerInfo;
                    {
                        // Same merge pattern as field 3. StartSubItem limits the child reader to
                        // the length-prefixed block, and EndSubItem must follow it to restore the
                        // outer message's bounds.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        rennotia.Player_Company_Info playerInfo = ReadPlayer_Company_Info(existingPlayerInfo, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (playerInfo != null)
                            playerTarget.playerInfo = playerInfo;
                    }
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    // SkipField consumes the value of an unrecognised field according to its wire
                    // type, keeping the reader aligned on the next header.
                    source.SkipField();
                    continue;
            }
        }
        // An empty message has no headers, so the loop never runs. This block then still returns a
        // default-constructed object rather than null.
        if (instance == null) {
            rennotia.GS2C_Player_Company_Info_Res created = new rennotia.GS2C_Player_Company_Info_Res();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes one daily task record. taskId and completeCount are always emitted, even when zero,
    /// whereas isCompleteTask is emitted only when true. A reader that gets no field 3 therefore
    /// keeps whatever isCompleteTask value the new object starts with.
    /// </summary>
    private static void WriteDaliyTask(rennotia.GS2C_Player_Daily_Info_Res.DaliyTask instance, ProtoWriter dest) {
        // Only the exact declared type is accepted. A derived instance is passed to
        // ThrowUnexpectedSubtype, because its extra members would have no field numbers here.
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Daily_Info_Res.DaliyTask))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Daily_Info_Res.DaliyTask), ((object)instance).GetType());
        int taskId = instance.taskId;
        // The header packs field number and wire type into one varint: (1 << 3) | 0 = 8 for
        // taskId, and 16 for completeCount.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 with the Variant wire type writes a negative value as a ten-byte varint. A
        // count of 300 takes two bytes: 0xAC 0x02.
        ProtoWriter.WriteInt32(taskId, dest);
        int completeCount = instance.completeCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(completeCount, dest);
        bool isCompleteTask = instance.isCompleteTask;
        // A false flag is omitted entirely. A true flag is written as header 24 followed by the
        // single byte 1.
        if (isCompleteTask) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isCompleteTask, dest);
        }
    }

    /// <summary>
    /// Reads one daily task. When called from the list reader it always receives null, so each list
    /// element is a new object. Fields 1 to 3 map to taskId, completeCount and isCompleteTask, and
    /// anything else is skipped.
    /// </summary>
    private static rennotia.GS2C_Player_Daily_Info_Res.DaliyTask ReadDaliyTask(rennotia.GS2C_Player_Daily_Info_Res.DaliyTask instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res.DaliyTask created = new rennotia.GS2C_Player_Daily_Info_Res.DaliyTask();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.taskId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res.DaliyTask created = new rennotia.GS2C_Player_Daily_Info_Res.DaliyTask();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.completeCount = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res.DaliyTask created = new rennotia.GS2C_Player_Daily_Info_Res.DaliyTask();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    // ReadBoolean reads a varint, so a field written by WriteDaliyTask as byte 1
                    // yields true.
                    instance.isCompleteTask = source.ReadBoolean();
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res.DaliyTask created = new rennotia.GS2C_Player_Daily_Info_Res.DaliyTask();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Daily_Info_Res.DaliyTask created = new rennotia.GS2C_Player_Daily_Info_Res.DaliyTask();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the daily info response. errorCode is always present. liveness is written only when
    /// non-zero. Each task becomes its own length-delimited field 3, and each reward id becomes its
    /// own varint field 4.
    /// </summary>
    private static void WriteGS2C_Player_Daily_Info_Res(rennotia.GS2C_Player_Daily_Info_Res instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Daily_Info_Res))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Daily_Info_Res), ((object)instance).GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int liveness = instance.liveness;
        // Zero liveness produces no bytes. The reader then leaves liveness at the instance's
        // existing value.
        if (liveness != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(liveness, dest);
        }
        List <rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> tasks = instance.tasks;
        // A null tasks list writes nothing, and an empty list also writes nothing. The two cannot
        // be told apart on the wire.
        if (tasks != null) {
            List <rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> list = tasks;
            foreach (rennotia.GS2C_Player_Daily_Info_Res.DaliyTask daliyTask in list) {
                // Repeated messages are written unpacked, with one header per element. For field 3
                // with the String wire type the header is (3 << 3) | 2 = 26.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested task so that its length prefix
                // matches the bytes WriteDaliyTask emits between them. The two calls must stay
                // paired and in this order.
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)daliyTask, dest);
                WriteDaliyTask(daliyTask, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        List <int> rewardId = instance.rewardId;
        // The method returns early when rewardId is null. Nothing follows field 4, so the early
        // return skips no other field.
        if (rewardId == null)
            return;
        List <int> rewardList = rewardId;
        foreach (int reward in rewardList) {
            // Each reward gets its own header 32 ((4 << 3) | 0). For rewards 5 and 7 the bytes are
            // 32 5 32 7, which is the unpacked form the reader handles in its non-String branch.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(reward, dest);
        }
    }
    
    /// <summary>
    /// Reads the daily info response. Field 3 collects nested tasks, and field 4 collects reward
    /// ids in either unpacked or packed form. Both repeated cases read every consecutive occurrence
    /// of their field in one pass before returning to the main loop.
    /// </summary>
    private static rennotia.GS2C_Player_Daily_Info_Res ReadGS2C_Player_Daily_Info_Res(rennotia.GS2C_Player_Daily_Info_Res instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.liveness = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> existingTasks = instance.tasks;
                    if (existingTasks == null)
                        existingTasks = new List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask>();
                    // The current field number is remembered so that TryReadFieldHeader below can
                    // test whether the next header repeats it.
                    int repeatedField = source.FieldNumber;
                    do {
                        List<rennotia.GS2C_Player_Daily_Info_Res.DaliyTask> list = existingTasks;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each element is read into a fresh object. Passing null makes
                        // ReadDaliyTask create one even when the element's block is empty.
                        rennotia.GS2C_Player_Daily_Info_Res.DaliyTask task = ReadDaliyTask((rennotia.GS2C_Player_Daily_Info_Res.DaliyTask)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        list.Add(task);
                    }
                    while (source.TryReadFieldHeader(repeatedField));
                    continue;
                case 4:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    List<int> existingRewards = instance.rewardId;
                    if (existingRewards == null)
                        existingRewards = new List<int>();
                    // A Variant wire type means unpacked values, one per header, as
                    // WriteGS2C_Player_Daily_Info_Res writes them. The String wire type means a
                    // packed block of varints behind one length prefix.
                    if (source.WireType != WireType.String) {
                        repeatedField = source.FieldNumber;
                        do {
                            existingRewards.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(repeatedField));
                        continue;
                    }
                    // Packed example: rewards 5 and 7 arrive as header 34 ((4 << 3) | 2), length
                    // 2, then bytes 5 7. HasSubValue stays true until both bytes are consumed.
                    SubItemToken packedToken = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        existingRewards.Add(source.ReadInt32());
                    // EndSubItem checks that the packed block was consumed to its declared length
                    // and returns the reader to the outer message.
                    ProtoReader.EndSubItem(packedToken, source);
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Daily_Info_Res created = new rennotia.GS2C_Player_Daily_Info_Res();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the feedback response, whose only field is errorCode. It is always written, so even a
    /// zero code produces the two bytes 8 0.
    /// </summary>
    private static void WriteGS2C_Player_Feed_Back_Res(rennotia.GS2C_Player_Feed_Back_Res instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Feed_Back_Res))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Feed_Back_Res), ((object)instance).GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Reads the feedback response. Field 1 sets errorCode, and every other field is skipped, so an
    /// empty message yields a new object with its default errorCode.
    /// </summary>
    private static rennotia.GS2C_Player_Feed_Back_Res ReadGS2C_Player_Feed_Back_Res(rennotia.GS2C_Player_Feed_Back_Res instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Feed_Back_Res created = new rennotia.GS2C_Player_Feed_Back_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Feed_Back_Res created = new rennotia.GS2C_Player_Feed_Back_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Feed_Back_Res created = new rennotia.GS2C_Player_Feed_Back_Res();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes one job experience entry. All four fields are emitted unconditionally under numbers 1
    /// to 4, so a zero level or experience still appears on the wire.
    /// </summary>
    private static void WriteJob_Exp(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Job_Exp_Res.Job_Exp))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Job_Exp_Res.Job_Exp), ((object)instance).GetType());
        int type = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        int exp = instance.exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(exp, dest);
        int maxExp = instance.maxExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(maxExp, dest);
        int lv = instance.lv;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(lv, dest);
    }

    /// <summary>
    /// Reads one job experience entry. Its field numbers mirror WriteJob_Exp. It is called with
    /// null from the list reader, so each entry is built from scratch.
    /// </summary>
    private static rennotia.GS2C_Player_Job_Exp_Res.Job_Exp ReadJob_Exp(rennotia.GS2C_Player_Job_Exp_Res.Job_Exp instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.type = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.exp = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.maxExp = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.lv = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Job_Exp_Res.Job_Exp created = new rennotia.GS2C_Player_Job_Exp_Res.Job_Exp();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the job experience response. errorCode comes first. Then each list entry follows as
    /// its own length-delimited field 2, with header (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private static void WriteGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Job_Exp_Res))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Job_Exp_Res), ((object)instance).GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List <rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> job_exp = instance.job_exp;
        if (job_exp != null) {
            List <rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> list = job_exp;
            foreach (rennotia.GS2C_Player_Job_Exp_Res.Job_Exp jobExp in list) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem frame each entry so that the reader's StartSubItem
                // can bound ReadJob_Exp to exactly that entry's bytes.
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)jobExp, dest);
                WriteJob_Exp(jobExp, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
    }
    
    /// <summary>
    /// Reads the job experience response. Field 2 gathers a run of consecutive entries in one pass,
    /// using the same repeated-field loop as the daily task list.
    /// </summary>
    private static rennotia.GS2C_Player_Job_Exp_Res ReadGS2C_Player_Job_Exp_Res(rennotia.GS2C_Player_Job_Exp_Res instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res created = new rennotia.GS2C_Player_Job_Exp_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res created = new rennotia.GS2C_Player_Job_Exp_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> existingJobExps = instance.job_exp;
                    if (existingJobExps == null)
                        existingJobExps = new List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp>();
                    // The remembered field number lets TryReadFieldHeader keep reading entries as
                    // long as the next header is also field 2.
                    int repeatedField = source.FieldNumber;
                    do {
                        List<rennotia.GS2C_Player_Job_Exp_Res.Job_Exp> list = existingJobExps;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each entry is read with a null instance, so ReadJob_Exp creates a new
                        // object per element.
                        rennotia.GS2C_Player_Job_Exp_Res.Job_Exp jobExp = ReadJob_Exp((rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        list.Add(jobExp);
                    }
                    while (source.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Job_Exp_Res created = new rennotia.GS2C_Player_Job_Exp_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Job_Exp_Res created = new rennotia.GS2C_Player_Job_Exp_Res();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes one reminder record. type and date are always emitted. isDone, placeId, placeName,
    /// girlId, datingID and FestivalInfo are emitted only when they differ from false, zero, null
    /// or the empty string.
    /// </summary>
    private static void WriteRecord(rennotia.GS2C_Player_Reminder_List_Res.Record instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Reminder_List_Res.Record))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Reminder_List_Res.Record), ((object)instance).GetType());
        int type = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        // The date is a 64-bit varint. Values up to 2^63 - 1 fit in at most nine bytes, and
        // negative values take ten.
        long date = instance.date;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(date, dest);
        bool isDone = instance.isDone;
        if (isDone) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isDone, dest);
        }
        int placeId = instance.placeId;
        if (placeId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(placeId, dest);
        }
        string placeName = instance.placeName;
        // Both null and "" are skipped, so a reader cannot tell them apart. It sees no field 5 in
        // either case.
        if (placeName != null && !(placeName == "")) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(placeName, dest);
        }
        long girlId = instance.girlId;
        // A zero girlId is left out. The reader then keeps the object's starting value for that
        // field.
        if (girlId != 0L) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(girlId, dest);
        }
        long datingID = instance.datingID;
        if (datingID != 0L) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(datingID, dest);
        }
        string festivalInfo = instance.FestivalInfo;
        // The early return applies only to field 8, because it is the last field written.
        if (festivalInfo == null || festivalInfo == "")
            return;
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        ProtoWriter.WriteString(festivalInfo, dest);
    }

    /// <summary>
    /// Reads one reminder record. Field numbers 1 to 8 mirror WriteRecord. The two string fields
    /// are assigned only when ReadString returns a non-null value, and unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Player_Reminder_List_Res.Record ReadRecord(rennotia.GS2C_Player_Reminder_List_Res.Record instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.type = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    // ReadInt64 pairs with WriteInt64 for date. Reading it with ReadInt32 would
                    // misread values beyond the 32-bit range.
                    instance.date = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.isDone = source.ReadBoolean();
                    continue;
                case 4:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.placeId = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    rennotia.GS2C_Player_Reminder_List_Res.Record placeTarget = instance;
                    string placeName = source.ReadString();
                    // The null guard keeps any existing placeName when the read yields null. An
                    // empty string is still assigned.
                    if (placeName != null)
                        placeTarget.placeName = placeName;
                    continue;
                case 6:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.girlId = source.ReadInt64();
                    continue;
                case 7:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.datingID = source.ReadInt64();
                    continue;
                case 8:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    rennotia.GS2C_Player_Reminder_List_Res.Record festivalTarget = instance;
                    string festivalInfo = source.ReadString();
                    // Same guard as placeName: FestivalInfo changes only when a non-null string is
                    // read.
                    if (festivalInfo != null)
                        festivalTarget.FestivalInfo = festivalInfo;
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Reminder_List_Res.Record created = new rennotia.GS2C_Player_Reminder_List_Res.Record();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the reminder list response. errorCode and nowTime are always written. Each record
    /// then follows as a length-delimited field 3 framed by its own sub-item.
    /// </summary>
    private static void WriteGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof (rennotia.GS2C_Player_Reminder_List_Res))
            ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Player_Reminder_List_Res), ((object)instance).GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        long nowTime = instance.nowTime;
        // nowTime uses a 64-bit varint under header 16. Unlike the optional record fields, a zero
        // value is still written.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(nowTime, dest);
        List <rennotia.GS2C_Player_Reminder_List_Res.Record> records = instance.records;
        if (records != null) {
            List <rennotia.GS2C_Player_Reminder_List_Res.Record> list = records;
            foreach (rennotia.GS2C_Player_Reminder_List_Res.Record record in list) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)record, dest);
                // WriteRecord runs inside the sub-item, so each record's optional fields stay
                // local to its own length-prefixed block.
                WriteRecord(record, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
    }
    
    /// <summary>
    /// Reads the reminder list response. Field 1 and field 2 are scalars. Field 3 collects records
    /// through the repeated-field loop, and anything else is skipped.
    /// </summary>
    private static rennotia.GS2C_Player_Reminder_List_Res ReadGS2C_Player_Reminder_List_Res(rennotia.GS2C_Player_Reminder_List_Res instance, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res created = new rennotia.GS2C_Player_Reminder_List_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.errorCode = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res created = new rennotia.GS2C_Player_Reminder_List_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    instance.nowTime = source.ReadInt64();
                    continue;
                case 3:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res created = new rennotia.GS2C_Player_Reminder_List_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    List<rennotia.GS2C_Player_Reminder_List_Res.Record> existingRecords = instance.records;
                    if (existingRecords == null)
                        existingRecords = new List<rennotia.GS2C_Player_Reminder_List_Res.Record>();
                    // The field number read here drives TryReadFieldHeader, so a run of
                    // consecutive field 3 headers is drained in one pass.
                    int repeatedField = source.FieldNumber;
                    do {
                        List<rennotia.GS2C_Player_Reminder_List_Res.Record> list = existingRecords;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // A null instance makes ReadRecord build a separate object for every
                        // record in the run.
                        rennotia.GS2C_Player_Reminder_List_Res.Record record = ReadRecord((rennotia.GS2C_Player_Reminder_List_Res.Record)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        list.Add(record);
                    }
                    while (source.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if (instance == null) {
                        rennotia.GS2C_Player_Reminder_List_Res created = new rennotia.GS2C_Player_Reminder_List_Res();
                        ProtoReader.NoteObject((object)created, source);
                        instance = created;
                    }
                    source.SkipField();
                    continue;
            }
        }
        if (instance == null) {
            rennotia.GS2C_Player_Reminder_List_Res created = new rennotia.GS2C_Player_Reminder_List_Res();
            ProtoReader.NoteObject((object)created, source);
            instance = created;
        }
        return instance;
    }
}
