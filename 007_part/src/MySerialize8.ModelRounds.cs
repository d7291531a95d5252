/*
 * Hand-written protobuf-net read and write routines for several ranking and round response
 * messages in the rennotia namespace, forming part of a TypeModel subclass. Each Write method
 * emits fields in ascending field-number order. It always writes errorCode and leaves out other
 * scalars that are zero and strings that are null or empty. Lists become one header per element.
 * Each Read method loops over field headers until the reader returns 0, creates its target lazily,
 * registers it with NoteObject and skips unknown field numbers. Nested messages are bracketed by
 * StartSubItem/EndSubItem pairs around the matching per-type Read or Write call, so each nested
 * call sees only its own bytes.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
     /// <summary>
     /// Fills the given instance, or a new one when instance is null. Field 1 is errorCode, field 2
     /// a nested Magazine_Info for myInfo, and field 3 a run of ModelInfo messages. The method
     /// returns a non-null object even when the message has no fields at all.
     /// </summary>
     private static rennotia.GS2C_Model_Daily_Ranking_Res ReadGS2C_Model_Daily_Ranking_Res(rennotia.GS2C_Model_Daily_Ranking_Res instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is the field number just read, and the reader is then
        // positioned on that field's payload.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case creates the instance before touching it, so a caller that passes
                    // null still gets an object once any field arrives. NoteObject runs straight
                    // after construction so the reader knows about this object before any nested
                    // reads.
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Daily_Ranking_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Int32 varint assigned directly; if field 1 appears twice, the later value
                    // overwrites the earlier one.
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Daily_Ranking_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    rennotia.GS2C_Model_Daily_Ranking_Res getGsModelDailyRankingRes = instance;
                    // The current myInfo is handed to ReadMagazine_Info as its starting instance.
                    // The result is stored only when it is non-null, so a null result leaves
                    // myInfo as it was.
                    rennotia.Magazine_Info myInfo = instance.myInfo;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // message's bytes. EndSubItem must be called with the same token after the
                    // nested read, or the outer loop would resume inside or past the nested data.
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    rennotia.Magazine_Info magazine_Info = ReadMagazine_Info(myInfo, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if (magazine_Info != null)
                    {
                        getGsModelDailyRankingRes.myInfo = magazine_Info;
                        continue;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Daily_Ranking_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> gsCModelDailyRankingResModelInfoList1 = instance.info;
                    if (gsCModelDailyRankingResModelInfoList1 == null)
                        gsCModelDailyRankingResModelInfoList1 = new List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo>();
                    // Saves the current field number so the do-while can keep taking consecutive
                    // field-3 entries without going back through the switch.
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo> modelInfoList = gsCModelDailyRankingResModelInfoList1;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so ReadModelInfo builds a separate object
                        // for every entry and no two list items share state.
                        rennotia.GS2C_Model_Daily_Ranking_Res.ModelInfo modelInfo = ReadModelInfo(null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        modelInfoList.Add(modelInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Daily_Ranking_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown field numbers are skipped according to their wire type, so messages
                    // carrying extra fields still decode.
                    reader.SkipField();
                    continue;
            }
        }
        // An empty message never enters the loop, so this is the path that returns a default
        // instance instead of null.
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Daily_Ranking_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
        
    /// <summary>
    /// Writes the challenge result. errorCode is always written as field 1, and the four score
    /// fields 2 to 5 are written only when they are non-zero.
    /// </summary>
    private static void WriteGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype rather than being written with the base layout.
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_Challenge_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_Challenge_Res), instance.GetType());
        int errorCode = instance.errorCode;
        // errorCode is written even when it is 0, so the output is never empty. With errorCode 0
        // the bytes are 0x08 0x00: the header 1<<3 | 0 (varint wire type), then the value 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int roleAttrScore = instance.roleAttrScore;
        // Zero scores are left out. A reader that never sees field 2 leaves roleAttrScore
        // untouched, so a 0 written here comes back as the instance's existing value.
        if (roleAttrScore != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleAttrScore, dest);
        }
        int roleDresScore = instance.roleDresScore;
        if (roleDresScore != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleDresScore, dest);
        }
        int partnerDresScore = instance.partnerDresScore;
        if (partnerDresScore != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(partnerDresScore, dest);
        }
        int roleBaseScore = instance.roleBaseScore;
        // This early return skips only the last field, since nothing else follows it.
        if (roleBaseScore == 0)
            return;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleBaseScore, dest);
    }
    
    
    
     /// <summary>
     /// Mirror of WriteGS2C_Model_Round_Challenge_Res. Fields 1 to 5 are plain int32 varints
     /// assigned directly to the instance, so if a field number repeats, the last occurrence wins.
     /// Fields absent from the stream keep whatever value the instance already had.
     /// </summary>
     private static rennotia.GS2C_Model_Round_Challenge_Res ReadGS2C_Model_Round_Challenge_Res(rennotia.GS2C_Model_Round_Challenge_Res instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.roleAttrScore = reader.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.roleDresScore = reader.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.partnerDresScore = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.roleBaseScore = reader.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Challenge_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Round_Challenge_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the round-entry data. errorCode is always written. photoNum, needScore, themeId,
    /// levelId and roundType (fields 2 to 6) are written only when non-zero. Then each successGirl
    /// id is written as its own field-7 varint, in unpacked form.
    /// </summary>
    private static void WriteGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_Enter_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_Enter_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int photoNum = instance.photoNum;
        if (photoNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(photoNum, dest);
        }
        int needScore = instance.needScore;
        if (needScore != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(needScore, dest);
        }
        int themeId = instance.themeId;
        if (themeId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(themeId, dest);
        }
        int levelId = instance.levelId;
        if (levelId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(levelId, dest);
        }
        int roundType = instance.roundType;
        if (roundType != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roundType, dest);
        }
        // A null successGirl list writes nothing for field 7. An empty list also writes nothing,
        // because the loop has no items.
        List<long> longList = instance.successGirl;
        if (longList == null)
            return;
        List<long> numList = longList;
        foreach (long num7 in numList)
        {
            // Each element gets its own header byte 0x38 (7<<3 | 0). The reader below accepts this
            // form as well as the packed one.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num7, dest);
        }
    }
    
    /// <summary>
    /// Reads the fields written by WriteGS2C_Model_Round_Enter_Res. Fields 1 to 6 are int32
    /// scalars. Field 7 accepts both packed and unpacked encodings of the 64-bit id list.
    /// </summary>
    private static rennotia.GS2C_Model_Round_Enter_Res ReadGS2C_Model_Round_Enter_Res(rennotia.GS2C_Model_Round_Enter_Res instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.photoNum = reader.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.needScore = reader.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.themeId = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.levelId = reader.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.roundType = reader.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<long> int64List = instance.successGirl;
                    if (int64List == null)
                        int64List = new List<long>();
                    // Field 7 may arrive unpacked, with one varint per header, or packed, as one
                    // length-delimited block with wire type String and header 0x3A. This check
                    // picks the decoding path.
                    if (reader.WireType != WireType.String)
                    {
                        // Unpacked path: keeps reading values while the next header is also field
                        // 7. The first value's header has already been consumed by the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            int64List.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // Packed path: HasSubValue reports whether varint data remains inside the
                    // block, so every value up to the block's end is read. For example, a block of
                    // length 2 holding 0x05 0x07 yields 5 and then 7.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        int64List.Add(reader.ReadInt64());
                    ProtoReader.EndSubItem(token, reader);
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Enter_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Round_Enter_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes one invite candidate. friendType is always written as field 1. Then ids, names and
    /// stats follow in field order 2 to 11, leaving out zero numbers and null or empty strings.
    /// </summary>
    private static void WritecanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl), instance.GetType());
        int friendType = instance.friendType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(friendType, dest);
        long friendId = instance.friendId;
        // friendId is a 64-bit value written with WriteInt64. The girlId at field 5 is 32-bit and
        // uses WriteInt32 instead.
        if (friendId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(friendId, dest);
        }
        string friendName = instance.friendName;
        if (friendName != null)
        {
            // Empty strings are dropped as well as nulls. Both therefore reach the reader as an
            // absent field, and the reader leaves that property untouched.
            if (!(friendName == ""))
            {
                // Strings use the length-delimited wire type, so field 3 has header 0x1A (3<<3 |
                // 2), followed by the byte length and the UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(friendName, dest);
            }
        }
        string friendIcon = instance.friendIcon;
        if (friendIcon != null)
        {
            if (!(friendIcon == ""))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(friendIcon, dest);
            }
        }
        int girlId = instance.girlId;
        if (girlId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlId, dest);
        }
        long roleGirlId = instance.roleGirlId;
        if (roleGirlId != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(roleGirlId, dest);
        }
        string girlName = instance.girlName;
        if (girlName != null)
        {
            if (!(girlName == ""))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(girlName, dest);
            }
        }
        string girlCloth = instance.girlCloth;
        if (girlCloth != null)
        {
            if (!(girlCloth == ""))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(girlCloth, dest);
            }
        }
        int girlCharm = instance.girlCharm;
        if (girlCharm != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlCharm, dest);
        }
        int girlKnowledge = instance.girlKnowledge;
        if (girlKnowledge != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlKnowledge, dest);
        }
        int girlContacts = instance.girlContacts;
        // The early return only skips girlContacts, the last field, so the write order of fields 1
        // to 10 is unaffected.
        if (girlContacts == 0)
            return;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlContacts, dest);
    }
     /// <summary>
     /// Reads one candidate inside the length limit set by the caller's StartSubItem, so the loop
     /// ends at the end of the sub-item rather than the end of the stream. Fields 2 and 6 are read
     /// as int64 and the other numeric fields as int32, matching WritecanInviteGirl.
     /// </summary>
     private static rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl ReadcanInviteGirl(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.friendType = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.friendId = reader.ReadInt64();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl inviteListResCanInviteGirl1 = instance;
                    // The string is stored only when ReadString returns non-null. Otherwise
                    // friendName keeps its previous value. Fields 4, 7 and 8 follow the same rule.
                    string friendName = reader.ReadString();
                    if (friendName != null)
                    {
                        inviteListResCanInviteGirl1.friendName = friendName;
                        continue;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl inviteListResCanInviteGirl2 = instance;
                    string friendIcon = reader.ReadString();
                    if (friendIcon != null)
                    {
                        inviteListResCanInviteGirl2.friendIcon = friendIcon;
                        continue;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.girlId = reader.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.roleGirlId = reader.ReadInt64();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl inviteListResCanInviteGirl3 = instance;
                    string girlName = reader.ReadString();
                    if (girlName != null)
                    {
                        inviteListResCanInviteGirl3.girlName = girlName;
                        continue;
                    }
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl inviteListResCanInviteGirl4 = instance;
                    string girlCloth = reader.ReadString();
                    if (girlCloth != null)
                    {
                        inviteListResCanInviteGirl4.girlCloth = girlCloth;
                        continue;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.girlCharm = reader.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.girlKnowledge = reader.ReadInt32();
                    continue;
                case 11:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.girlContacts = reader.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes errorCode as field 1, then each friendLis entry as a length-delimited field 2 whose
    /// body comes from WritecanInviteGirl. Entries are written in list order.
    /// </summary>
    private static void WriteGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_Invite_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_Invite_List_Res), instance.GetType());
        int num = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> inviteGirlList = instance.friendLis;
        // A null list ends the message right after errorCode.
        if (inviteGirlList == null)
            return;
        List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> inviteListResCanInviteGirlList = inviteGirlList;
        foreach (rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl friend in inviteListResCanInviteGirlList)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem opens the length-prefixed nested message and EndSubItem closes it so
            // its length is recorded. Each element needs its own pair around exactly one
            // WritecanInviteGirl call.
            SubItemToken token = ProtoWriter.StartSubItem(friend, dest);
            WritecanInviteGirl(friend, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
      /// <summary>
      /// Reads errorCode from field 1 and a run of field-2 invite candidates. Unknown fields are
      /// skipped, and an empty message still yields a new instance.
      /// </summary>
      private static rennotia.GS2C_Model_Round_Invite_List_Res ReadGS2C_Model_Round_Invite_List_Res(rennotia.GS2C_Model_Round_Invite_List_Res instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> canInviteGirlList1 = instance.friendLis;
                    if (canInviteGirlList1 == null)
                        canInviteGirlList1 = new List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl>();
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> inviteGirlList = canInviteGirlList1;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is read from null, so ReadcanInviteGirl builds a new object
                        // per element, in the order the entries appear in the stream.
                        rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl inviteListResCanInviteGirl = ReadcanInviteGirl(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        inviteGirlList.Add(inviteListResCanInviteGirl);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_Invite_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Round_Invite_List_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes round-list data. errorCode is always written. themeId, levelId, canEnterCount and
    /// endTime are written as fields 2 to 5 only when non-zero. endTime is an int32 here, so it
    /// travels as a 32-bit varint.
    /// </summary>
    private static void WriteGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_List_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_List_Res), instance.GetType());
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int themeId = instance.themeId;
        if (themeId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(themeId, dest);
        }
        int levelId = instance.levelId;
        if (levelId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(levelId, dest);
        }
        int canEnterCount = instance.canEnterCount;
        if (canEnterCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(canEnterCount, dest);
        }
        int endTime = instance.endTime;
        // A zero endTime ends the message after field 4, or earlier if the preceding fields were
        // also zero.
        if (endTime == 0)
            return;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(endTime, dest);
    }
    
     /// <summary>
     /// Mirror of WriteGS2C_Model_Round_List_Res. All five fields are int32 varints assigned
     /// directly, and the last occurrence of a repeated field number wins.
     /// </summary>
     private static rennotia.GS2C_Model_Round_List_Res ReadGS2C_Model_Round_List_Res(rennotia.GS2C_Model_Round_List_Res instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.themeId = reader.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.levelId = reader.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.canEnterCount = reader.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.endTime = reader.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Model_Round_List_Res();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Model_Round_List_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes a message holding only errorCode, as field 1 even when it is 0. The encoded form is
    /// therefore always at least two bytes: the header 0x08 and one or more varint bytes.
    /// </summary>
    private static void WriteGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof (rennotia.GS2C_Model_Round_Share_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Model_Round_Share_Res), instance.GetType());
        int num = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
    }
}
