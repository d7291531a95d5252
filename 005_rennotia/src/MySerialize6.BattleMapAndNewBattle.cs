/*
 * Encodes and decodes the protobuf wire form of a battle map reply and its cells, and of a
 * new-battle reply and its per-step records, as static helpers on the partial MySerialize6 model.
 * Each Read method loops over field headers until the reader reports the end of the current
 * message or sub-item. It creates its target object on first need and registers it with
 * NoteObject. Each Write method emits fields in ascending field-number order. Nested and repeated
 * messages are framed with StartSubItem and EndSubItem around a call to the matching per-type Read
 * or Write method, and each token must go back to EndSubItem on the same reader or writer after
 * that inner call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one BattleCellInfo, merging into obj when it is non-null. Fields 1 to 7 map to
    /// cellNum, isFirstCell, isLastCell, nextPositions, type, id and isPass, and other field
    /// numbers are skipped. Returns obj, or a new instance when obj was null, even when no field
    /// was present.
    /// </summary>
    private static rennotia.BattleCellInfo ReadBattleCellInfo(rennotia.BattleCellInfo obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop when this runs inside a StartSubItem window opened by a caller.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: {
            // The instance is created lazily inside the branch and passed to NoteObject right
            // after construction, so the reader's object tracking sees it before any of its fields
            // are set.
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.cellNum = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.isFirstCell = source.ReadBoolean();
            break;
            }

            case 3: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.isLastCell = source.ReadBoolean();
            break;
            }

            case 4: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            // Elements are appended, so entries already in an existing list stay ahead of the
            // newly decoded ones.
            List<int> nextPositions = obj.nextPositions;
            if (nextPositions == null) nextPositions = new List<int>();
            // Accepts both encodings of a repeated int field: any wire type other than
            // length-delimited means one varint per header, while WireType.String means a packed
            // run of varints behind a single length prefix.
            if (source.WireType != WireType.String) {
                    // TryReadFieldHeader consumes the next header only when it carries this same
                    // field number. Three headers for field 4 in a row are therefore all read in
                    // this one pass, while a non-adjacent repeat comes back through the outer
                    // switch.
                    int repeatedFieldNumber = source.FieldNumber;
                    do {
                    nextPositions.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(repeatedFieldNumber));
            } else {
                    // StartSubItem reads the packed block's length and limits the reader to that
                    // span; HasSubValue then reports whether another varint remains, so an empty
                    // packed block adds nothing.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant,source)) {
                    nextPositions.Add(source.ReadInt32());

                    }
                    // EndSubItem closes the packed window and restores the outer bounds, and it
                    // has to run before the next ReadFieldHeader.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.type = source.ReadInt32();
            break;
            }

            case 6: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.id = source.ReadInt32();
            break;
            }

            case 7: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.isPass = source.ReadBoolean();
            break;
            }

        // Unknown field numbers are skipped according to their wire type, so data carrying extra
        // fields still decodes. The object is still created here, so a message holding only
        // unknown fields yields an instance.
        default: {
            if (obj == null) {
                rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            source.SkipField();
            break;
        }
    }
    }
    // An empty message, or a sub-item of length zero, never enters the loop, so the instance is
    // created here and the result is non-null.
    if (obj == null) {
        rennotia.BattleCellInfo created=new rennotia.BattleCellInfo();
        ProtoBuf.ProtoReader.NoteObject(created,source);
        obj= created;
    }
    return obj;
    }

    /// <summary>
    /// Writes a GS2C_BattleLevelMap_Res in ascending field order. errorCode is always written;
    /// mapType, isTowerSuccess and currentBuildingId are written only when nonzero or true. Each
    /// battle cell becomes its own length-delimited field 3 entry.
    /// </summary>
    private static void WriteGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, since a derived object could hold data this writer
        // knows nothing of; ThrowUnexpectedSubtype raises instead of writing a partial message.
        if (obj.GetType() != typeof(rennotia.GS2C_BattleLevelMap_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleLevelMap_Res), obj.GetType());
        int errorCode=obj.errorCode;
            // errorCode has no default check, so a zero still costs two bytes: header 8 (field 1
            // shifted left three, with wire type 0), then the value 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        int mapType=obj.mapType;
        // Zero is omitted, which a reader cannot tell apart from an absent field; decoding then
        // leaves mapType as the target already held it.
        if(mapType!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(mapType, dest);
        }
        List<rennotia.BattleCellInfo> battleCellInfo=obj.battleCellInfo;
        // A null list writes nothing, and so does an empty one because the loop never runs; a
        // reader sees both as no field 3.
        if (battleCellInfo != null)
        {
            List<rennotia.BattleCellInfo>.Enumerator enumerator = battleCellInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.BattleCellInfo current=enumerator.Current;
                // Each element gets its own header, 26 for field 3 with wire type 2, rather than
                // one packed block, because message elements cannot be packed.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem reserves the element's length prefix and EndSubItem fills it in
                // after WriteBattleCellInfo has emitted the fields, so these three calls must stay
                // in this order.
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WriteBattleCellInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool isTowerSuccess=obj.isTowerSuccess;
        if(isTowerSuccess){
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isTowerSuccess, dest);
        }
        int currentBuildingId=obj.currentBuildingId;
        if(currentBuildingId!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(currentBuildingId, dest);
        }
    }

    /// <summary>
    /// Decodes a GS2C_BattleLevelMap_Res, merging into obj when it is non-null. Fields 1 to 5 match
    /// what WriteGS2C_BattleLevelMap_Res emits, and unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_BattleLevelMap_Res ReadGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.errorCode = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.mapType = source.ReadInt32();
            break;
            }

            case 3: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            List<rennotia.BattleCellInfo> battleCellInfo = obj.battleCellInfo;
            if (battleCellInfo == null) battleCellInfo = new List<rennotia.BattleCellInfo>();
            // The field number is kept so that the loop below keeps reading cells while the
            // following headers are also field 3.
            int repeatedFieldNumber = source.FieldNumber;
                do {
                List<rennotia.BattleCellInfo> items=battleCellInfo;
                // Each cell sits behind its own length prefix, and StartSubItem limits the reader
                // to that span so ReadBattleCellInfo stops at the cell's end.
                SubItemToken cellToken = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes each cell a fresh instance, rather than merging successive
                // cells into one object.
                rennotia.BattleCellInfo cell = ReadBattleCellInfo(null, source);
                ProtoBuf.ProtoReader.EndSubItem(cellToken, source);
                // Cells are appended in wire order, after any already in an existing list.
                items.Add(cell);
                } while (source.TryReadFieldHeader(repeatedFieldNumber));
            break;
            }

            case 4: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.isTowerSuccess = source.ReadBoolean();
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.currentBuildingId = source.ReadInt32();
            break;
            }

        default: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            source.SkipField();
            break;
        }
    }
    }
    if (obj == null) {
        rennotia.GS2C_BattleLevelMap_Res created=new rennotia.GS2C_BattleLevelMap_Res();
        ProtoBuf.ProtoReader.NoteObject(created,source);
        obj= created;
    }
    return obj;
    }

    /// <summary>
    /// Writes a GS2C_BattleNew_Res. errorCode and result are always written, the steps become
    /// repeated field 2, and enemyInfo and selfInfo become nested fields 3 and 4 when non-null. The
    /// remaining ints are written only when nonzero.
    /// </summary>
    private static void WriteGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.GS2C_BattleNew_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleNew_Res), obj.GetType());
        int errorCode=obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.BattleStepInfo> battleInfo=obj.battleInfo;
        if (battleInfo != null)
        {
            List<rennotia.BattleStepInfo>.Enumerator enumerator = battleInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.BattleStepInfo current=enumerator.Current;
                // Each step is its own length-delimited field 2 entry, encoded by
                // WriteBattleStepInfo below.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WriteBattleStepInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        rennotia.BattleBaseInfo enemyInfo=obj.enemyInfo;
        // A null side writes no field, so a reader keeps whatever enemyInfo its target already
        // had.
        if(enemyInfo!=null){
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken enemyInfoToken=ProtoBuf.ProtoWriter.StartSubItem(enemyInfo, dest);
                // Both sides go through the same WriteBattleBaseInfo; only the field number, 3 or
                // 4, tells enemy from self.
                WriteBattleBaseInfo(enemyInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(enemyInfoToken, dest);
        }
        rennotia.BattleBaseInfo selfInfo=obj.selfInfo;
        if(selfInfo!=null){
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken selfInfoToken=ProtoBuf.ProtoWriter.StartSubItem(selfInfo, dest);
                WriteBattleBaseInfo(selfInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(selfInfoToken, dest);
        }
        // Like errorCode, result is written even when it is zero.
        int result=obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        int mapType=obj.mapType;
        if(mapType!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(mapType, dest);
        }
        // The four final values and rebornTimes follow the zero-omission rule, so a value of 0
        // produces no bytes at all.
        int finalSelfhp=obj.finalSelfhp;
        if(finalSelfhp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalSelfhp, dest);
        }
        int finalSelfmp=obj.finalSelfmp;
        if(finalSelfmp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalSelfmp, dest);
        }
        int finalOtherhp=obj.finalOtherhp;
        if(finalOtherhp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalOtherhp, dest);
        }
        int finalOthermp=obj.finalOthermp;
        if(finalOthermp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(finalOthermp, dest);
        }
        int rebornTimes=obj.rebornTimes;
        if(rebornTimes!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rebornTimes, dest);
        }
    }

    /// <summary>
    /// Decodes a GS2C_BattleNew_Res into obj or a new instance. Repeated steps are appended, nested
    /// enemy and self records are merged, and unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_BattleNew_Res ReadGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.errorCode = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            List<rennotia.BattleStepInfo> battleInfo = obj.battleInfo;
            if (battleInfo == null) battleInfo = new List<rennotia.BattleStepInfo>();
            int repeatedFieldNumber = source.FieldNumber;
                // Every adjacent field 2 entry is read in this pass, and each step is decoded into
                // a new instance by ReadBattleStepInfo inside its own sub-item window.
                do {
                List<rennotia.BattleStepInfo> items=battleInfo;
                SubItemToken stepToken = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.BattleStepInfo step = ReadBattleStepInfo(null, source);
                ProtoBuf.ProtoReader.EndSubItem(stepToken, source);
                items.Add(step);
                } while (source.TryReadFieldHeader(repeatedFieldNumber));
            break;
            }

            case 3: {
                if (obj == null) {
                    rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                    ProtoBuf.ProtoReader.NoteObject(created,source);
                    obj= created;
                }
                rennotia.GS2C_BattleNew_Res target=obj;
                // The existing enemyInfo is handed to ReadBattleBaseInfo, so a second field 3 in
                // the stream merges into the first record instead of replacing it, as protobuf
                // merge rules require.
                rennotia.BattleBaseInfo existingEnemyInfo=obj.enemyInfo;
                SubItemToken enemyInfoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.BattleBaseInfo enemyInfo = ReadBattleBaseInfo(existingEnemyInfo, source);
                ProtoBuf.ProtoReader.EndSubItem(enemyInfoToken, source);
                // Storing the returned record covers the case where enemyInfo started out null and
                // a new record had to be created.
                if (enemyInfo != null) target.enemyInfo = enemyInfo;
            break;
            }

            case 4: {
                if (obj == null) {
                    rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                    ProtoBuf.ProtoReader.NoteObject(created,source);
                    obj= created;
                }
                rennotia.GS2C_BattleNew_Res target=obj;
                rennotia.BattleBaseInfo existingSelfInfo=obj.selfInfo;
                SubItemToken selfInfoToken = ProtoBuf.ProtoReader.StartSubItem(source);
                // Same merge-then-store pattern as field 3, applied to selfInfo.
                rennotia.BattleBaseInfo selfInfo = ReadBattleBaseInfo(existingSelfInfo, source);
                ProtoBuf.ProtoReader.EndSubItem(selfInfoToken, source);
                if (selfInfo != null) target.selfInfo = selfInfo;
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.result = source.ReadInt32();
            break;
            }

            case 6: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.mapType = source.ReadInt32();
            break;
            }

            case 7: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.finalSelfhp = source.ReadInt32();
            break;
            }

            case 8: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.finalSelfmp = source.ReadInt32();
            break;
            }

            case 9: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.finalOtherhp = source.ReadInt32();
            break;
            }

            case 10: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.finalOthermp = source.ReadInt32();
            break;
            }

            case 11: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            obj.rebornTimes = source.ReadInt32();
            break;
            }

        default: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(created,source);
                obj= created;
            }
            source.SkipField();
            break;
        }
    }
    }
    if (obj == null) {
        rennotia.GS2C_BattleNew_Res created=new rennotia.GS2C_BattleNew_Res();
        ProtoBuf.ProtoReader.NoteObject(created,source);
        obj= created;
    }
    return obj;
    }

    /// <summary>
    /// Writes a BattleStepInfo in field order 1 to 19. isMyDamage and DamageType are always
    /// written, and four PassiveSkillInfo lists become repeated fields 2, 3, 13 and 14. Every other
    /// int or bool is omitted when zero or false.
    /// </summary>
    private static void WriteBattleStepInfo(rennotia.BattleStepInfo obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.BattleStepInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStepInfo), obj.GetType());
        int step=obj.step;
        if(step!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(step, dest);
        }
        // All four skill lists share WritePassiveSkillInfo, so only the field number separates
        // them; swapping two numbers here would move entries between lists on the reading side.
        List<rennotia.PassiveSkillInfo> myPassiveSkillInfo=obj.MyPassiveSkillInfo;
        if (myPassiveSkillInfo != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = myPassiveSkillInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<rennotia.PassiveSkillInfo> otherPassiveSkillInfo=obj.OtherPassiveSkillInfo;
        if (otherPassiveSkillInfo != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = otherPassiveSkillInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool isMyDamage=obj.isMyDamage;
            // isMyDamage has no false check, so false is sent explicitly as header 32 (field 4,
            // wire type 0) followed by value 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isMyDamage, dest);
        int selfSpeed=obj.selfSpeed;
        if(selfSpeed!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(selfSpeed, dest);
        }
        int otherSpeed=obj.otherSpeed;
        if(otherSpeed!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(otherSpeed, dest);
        }
        int damageType=obj.DamageType;
            // DamageType is also always sent, so a zero value still appears on the wire as field
            // 7.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(damageType, dest);
        int magicId=obj.magicId;
        if(magicId!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(magicId, dest);
        }
        int magicLv=obj.magicLv;
        if(magicLv!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(magicLv, dest);
        }
        bool isMiss=obj.isMiss;
        // Unlike isMyDamage, isMiss is skipped when false.
        if(isMiss){
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isMiss, dest);
        }
        int critValue=obj.critValue;
        if(critValue!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(critValue, dest);
        }
        int damage=obj.damage;
        if(damage!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(damage, dest);
        }
        // The attack and defence skill lists take fields 13 and 14, between damage and the hp and
        // mp values, which keeps the output in ascending field order.
        List<rennotia.PassiveSkillInfo> attackActiveSkillInfo=obj.AttackActiveSkillInfo;
        if (attackActiveSkillInfo != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = attackActiveSkillInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<rennotia.PassiveSkillInfo> defenceActiveSkillInfo=obj.DefenceActiveSkillInfo;
        if (defenceActiveSkillInfo != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = defenceActiveSkillInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        int selfhp=obj.selfhp;
        if(selfhp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(selfhp, dest);
        }
        int selfmp=obj.selfmp;
        if(selfmp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(selfmp, dest);
        }
        int otherhp=obj.otherhp;
        if(otherhp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(otherhp, dest);
        }
        int othermp=obj.othermp;
        if(othermp!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(othermp, dest);
        }
        // magicRank ends the message at field 19; no end marker is written, because the enclosing
        // sub-item's length prefix bounds it.
        int magicRank=obj.magicRank;
        if(magicRank!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(magicRank, dest);
        }
    }
}
