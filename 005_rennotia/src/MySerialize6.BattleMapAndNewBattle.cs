using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one cell from the current sub-message; fields 1-7 are known, anything else is skipped.
    /// An empty sub-message still yields a new default cell, never null.
    /// </summary>
    private static rennotia.BattleCellInfo ReadBattleCellInfo(rennotia.BattleCellInfo obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
            case 1: {
            // The instance is created lazily on the first field so that a caller-supplied obj is
            // merged into rather than replaced; NoteObject registers it with the reader for
            // reference tracking.
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.cellNum = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.isFirstCell = source.ReadBoolean();
            break;
            }

            case 3: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.isLastCell = source.ReadBoolean();
            break;
            }

            case 4: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            // Values are appended to any existing list, so reading into a pre-filled cell merges
            // rather than replaces the positions.
            List<int> local2 = obj.nextPositions;
            // The new list is filled but never assigned back to obj.nextPositions, so if that
            // field starts null the values read here are not kept on the object.
            if (local2 == null) local2 = new List<int>();
            // Field 4 may arrive either unpacked (one varint per header) or packed (a single
            // length-delimited block); both encodings must be accepted because the writer side
            // decides which one to use.
            if (source.WireType != WireType.String) {
                    // Unpacked form: keep consuming consecutive headers with the same field
                    // number, e.g. three entries of field 4 in a row give three Adds in one pass.
                    int fieldNumber = source.FieldNumber;
                    do {
                    local2.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(fieldNumber));
            } else {
                    // Packed form: the block length bounds the loop, and each value inside is a
                    // bare varint with no header.
                    SubItemToken local3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant,source)) {
                    local2.Add(source.ReadInt32());

                    }
                    // EndSubItem must pair with StartSubItem or the reader position no longer
                    // matches the enclosing message.
                    ProtoBuf.ProtoReader.EndSubItem(local3, source);
            }
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.type = source.ReadInt32();
            break;
            }

            case 6: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.id = source.ReadInt32();
            break;
            }

            case 7: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.isPass = source.ReadBoolean();
            break;
            }

        // Unknown fields are skipped for forward compatibility; the object is still created so a
        // message made only of unknown fields does not come back null.
        default: {
            if (obj == null) {
                rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            source.SkipField();
            break;
        }
    }
    }
    // Covers a message with no fields at all: the result is always a non-null cell.
    if (obj == null) {
        rennotia.BattleCellInfo local=new rennotia.BattleCellInfo();
        ProtoBuf.ProtoReader.NoteObject(local,source);
        obj= local;
    }
    return obj;
    }

    /// <summary>
    /// Writes a level-map response. Only the exact type is allowed, since subtype data would be
    /// silently dropped by this fixed layout.
    /// </summary>
    private static void WriteGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.GS2C_BattleLevelMap_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleLevelMap_Res), obj.GetType());
        // errorCode is written unconditionally, so a reader always sees field 1, even when it is
        // 0.
        int local=obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local, dest);
        int local2=obj.mapType;
        // Zero values are omitted to save space; the reader leaves such fields at their default,
        // which is also 0.
        if(local2!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local2, dest);
        }
        List<rennotia.BattleCellInfo> local3=obj.battleCellInfo;
        // A null list and an empty list both produce no field 3 entries, so the reader cannot tell
        // them apart.
        if (local3 != null)
        {
            List<rennotia.BattleCellInfo>.Enumerator enumerator = local3.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.BattleCellInfo current=enumerator.Current;
                // Each cell becomes its own length-prefixed field 3 entry, which is the unpacked
                // repeated form the reader loop expects.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The token from StartSubItem must be passed to the matching EndSubItem so the
                // length prefix can be filled in.
                SubItemToken local4=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WriteBattleCellInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local4, dest);
            }
        }
        bool local5=obj.isTowerSuccess;
        // A false bool is omitted, like a zero int.
        if(local5){
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(local5, dest);
        }
        int local6=obj.currentBuildingId;
        if(local6!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local6, dest);
        }
    }

    /// <summary>
    /// Reads a level-map response, merging into obj when it is supplied.
    /// </summary>
    private static rennotia.GS2C_BattleLevelMap_Res ReadGS2C_BattleLevelMap_Res(rennotia.GS2C_BattleLevelMap_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
            case 1: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.errorCode = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.mapType = source.ReadInt32();
            break;
            }

            case 3: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            // Cells are appended to any existing list. A newly created list is not assigned back
            // to the object, so when battleCellInfo starts null the cells read here are not stored
            // on it.
            List<rennotia.BattleCellInfo> local2 = obj.battleCellInfo;
            if (local2 == null) local2 = new List<rennotia.BattleCellInfo>();
            // Repeated message fields are consumed in one pass while the next header keeps the
            // same field number; later non-adjacent entries reenter this case and append again.
            int fieldNumber = source.FieldNumber;
                do {
                List<rennotia.BattleCellInfo> local3=local2;
                SubItemToken local4 = ProtoBuf.ProtoReader.StartSubItem(source);
                // Each cell is read fresh (null), so cells are never merged with list entries
                // already there.
                rennotia.BattleCellInfo local5 = ReadBattleCellInfo(null, source);
                ProtoBuf.ProtoReader.EndSubItem(local4, source);
                local3.Add(local5);
                } while (source.TryReadFieldHeader(fieldNumber));
            break;
            }

            case 4: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.isTowerSuccess = source.ReadBoolean();
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.currentBuildingId = source.ReadInt32();
            break;
            }

        default: {
            if (obj == null) {
                rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            source.SkipField();
            break;
        }
    }
    }
    if (obj == null) {
        rennotia.GS2C_BattleLevelMap_Res local=new rennotia.GS2C_BattleLevelMap_Res();
        ProtoBuf.ProtoReader.NoteObject(local,source);
        obj= local;
    }
    return obj;
    }

    /// <summary>
    /// Writes a battle result. errorCode (1) and result (5) are always emitted; the other scalars
    /// only when they are non-zero.
    /// </summary>
    private static void WriteGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.GS2C_BattleNew_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_BattleNew_Res), obj.GetType());
        int local=obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local, dest);
        List<rennotia.BattleStepInfo> local2=obj.battleInfo;
        if (local2 != null)
        {
            List<rennotia.BattleStepInfo>.Enumerator enumerator = local2.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.BattleStepInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken local3=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WriteBattleStepInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local3, dest);
            }
        }
        // enemyInfo and selfInfo share the BattleBaseInfo writer and differ only in field number
        // (3 vs 4). Swapping those numbers would swap sides for every reader.
        rennotia.BattleBaseInfo local4=obj.enemyInfo;
        if(local4!=null){
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken local5=ProtoBuf.ProtoWriter.StartSubItem(local4, dest);
                WriteBattleBaseInfo(local4, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local5, dest);
        }
        rennotia.BattleBaseInfo local6=obj.selfInfo;
        if(local6!=null){
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken local7=ProtoBuf.ProtoWriter.StartSubItem(local6, dest);
                WriteBattleBaseInfo(local6, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local7, dest);
        }
        int local8=obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local8, dest);
        int local9=obj.mapType;
        if(local9!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local9, dest);
        }
        int local10=obj.finalSelfhp;
        if(local10!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local10, dest);
        }
        int local11=obj.finalSelfmp;
        if(local11!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local11, dest);
        }
        int local12=obj.finalOtherhp;
        if(local12!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local12, dest);
        }
        int local13=obj.finalOthermp;
        if(local13!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local13, dest);
        }
        int local14=obj.rebornTimes;
        if(local14!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local14, dest);
        }
    }

    /// <summary>
    /// Reads a battle result. Steps (field 2) are appended in wire order, which is the order they
    /// were written.
    /// </summary>
    private static rennotia.GS2C_BattleNew_Res ReadGS2C_BattleNew_Res(rennotia.GS2C_BattleNew_Res obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
            case 1: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.errorCode = source.ReadInt32();
            break;
            }

            case 2: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            // As with the cell list, a list created here is not attached to obj when battleInfo
            // starts null.
            List<rennotia.BattleStepInfo> local2 = obj.battleInfo;
            if (local2 == null) local2 = new List<rennotia.BattleStepInfo>();
            int fieldNumber = source.FieldNumber;
                do {
                List<rennotia.BattleStepInfo> local3=local2;
                SubItemToken local4 = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.BattleStepInfo local5 = ReadBattleStepInfo(null, source);
                ProtoBuf.ProtoReader.EndSubItem(local4, source);
                local3.Add(local5);
                } while (source.TryReadFieldHeader(fieldNumber));
            break;
            }

            case 3: {
                if (obj == null) {
                    rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                    ProtoBuf.ProtoReader.NoteObject(local,source);
                    obj= local;
                }
                // The existing enemyInfo is passed in so repeated field 3 entries merge into one
                // object instead of replacing it, as protobuf requires for message fields.
                rennotia.GS2C_BattleNew_Res local2=obj;
                rennotia.BattleBaseInfo local3=obj.enemyInfo;
                SubItemToken local4 = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.BattleBaseInfo local5 = ReadBattleBaseInfo(local3, source);
                ProtoBuf.ProtoReader.EndSubItem(local4, source);
                // The guard keeps the current value if the nested read yields nothing.
                if (local5 != null) local2.enemyInfo = local5;
            break;
            }

            case 4: {
                if (obj == null) {
                    rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                    ProtoBuf.ProtoReader.NoteObject(local,source);
                    obj= local;
                }
                rennotia.GS2C_BattleNew_Res local2=obj;
                // The same merge rule applies to selfInfo under field 4.
                rennotia.BattleBaseInfo local3=obj.selfInfo;
                SubItemToken local4 = ProtoBuf.ProtoReader.StartSubItem(source);
                rennotia.BattleBaseInfo local5 = ReadBattleBaseInfo(local3, source);
                ProtoBuf.ProtoReader.EndSubItem(local4, source);
                if (local5 != null) local2.selfInfo = local5;
            break;
            }

            case 5: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.result = source.ReadInt32();
            break;
            }

            case 6: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.mapType = source.ReadInt32();
            break;
            }

            case 7: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.finalSelfhp = source.ReadInt32();
            break;
            }

            case 8: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.finalSelfmp = source.ReadInt32();
            break;
            }

            case 9: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.finalOtherhp = source.ReadInt32();
            break;
            }

            case 10: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.finalOthermp = source.ReadInt32();
            break;
            }

            case 11: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            obj.rebornTimes = source.ReadInt32();
            break;
            }

        default: {
            if (obj == null) {
                rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
                ProtoBuf.ProtoReader.NoteObject(local,source);
                obj= local;
            }
            source.SkipField();
            break;
        }
    }
    }
    if (obj == null) {
        rennotia.GS2C_BattleNew_Res local=new rennotia.GS2C_BattleNew_Res();
        ProtoBuf.ProtoReader.NoteObject(local,source);
        obj= local;
    }
    return obj;
    }

    /// <summary>
    /// Writes one combat step. isMyDamage (4) and DamageType (7) are always written, so false and 0
    /// still appear on the wire, unlike the other scalars here.
    /// </summary>
    private static void WriteBattleStepInfo(rennotia.BattleStepInfo obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(rennotia.BattleStepInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStepInfo), obj.GetType());
        int local=obj.step;
        if(local!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local, dest);
        }
        // Four skill lists share the PassiveSkillInfo layout. Field numbers 2, 3, 13 and 14 alone
        // distinguish my passive, other passive, attack active and defence active skills.
        List<rennotia.PassiveSkillInfo> local2=obj.MyPassiveSkillInfo;
        if (local2 != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = local2.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                // Each skill is its own length-delimited field entry, written in list order; null
                // lists write nothing.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken local3=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local3, dest);
            }
        }
        List<rennotia.PassiveSkillInfo> local4=obj.OtherPassiveSkillInfo;
        if (local4 != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = local4.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken local5=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local5, dest);
            }
        }
        bool local6=obj.isMyDamage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(local6, dest);
        int local7=obj.selfSpeed;
        if(local7!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local7, dest);
        }
        int local8=obj.otherSpeed;
        if(local8!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local8, dest);
        }
        int local9=obj.DamageType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local9, dest);
        int local10=obj.magicId;
        if(local10!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local10, dest);
        }
        int local11=obj.magicLv;
        if(local11!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local11, dest);
        }
        bool local12=obj.isMiss;
        if(local12){
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(local12, dest);
        }
        int local13=obj.critValue;
        if(local13!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local13, dest);
        }
        int local14=obj.damage;
        if(local14!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local14, dest);
        }
        // The active-skill lists use field numbers 13 and 14, after the scalars 4-12. The wire
        // order follows the field numbers, not the grouping of the fields on the type.
        List<rennotia.PassiveSkillInfo> local15=obj.AttackActiveSkillInfo;
        if (local15 != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = local15.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                SubItemToken local16=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local16, dest);
            }
        }
        List<rennotia.PassiveSkillInfo> local17=obj.DefenceActiveSkillInfo;
        if (local17 != null)
        {
            List<rennotia.PassiveSkillInfo>.Enumerator enumerator = local17.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.PassiveSkillInfo current=enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                SubItemToken local18=ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                WritePassiveSkillInfo(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(local18, dest);
            }
        }
        // The per-step hp and mp values (15-18) are omitted when 0, so a reader treats a missing
        // field and a zero value the same way.
        int local19=obj.selfhp;
        if(local19!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local19, dest);
        }
        int local20=obj.selfmp;
        if(local20!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local20, dest);
        }
        int local21=obj.otherhp;
        if(local21!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local21, dest);
        }
        int local22=obj.othermp;
        if(local22!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local22, dest);
        }
        int local23=obj.magicRank;
        if(local23!=0){
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(local23, dest);
        }
    }
}
