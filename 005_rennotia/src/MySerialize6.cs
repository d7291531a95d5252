/*
 * Hand-written protobuf-net readers and writers for arena tower response messages and their nested
 * reward and ranking records, plus the writer for a battle cell record. Each Write method emits
 * fields in ascending field-number order through a ProtoWriter, and each Read method loops over
 * field headers from a ProtoReader and assigns the matching member. Nested messages go through
 * StartSubItem/EndSubItem on both sides, so a child message is length-prefixed inside its parent
 * and the child's own Read/Write method handles the fields between the two calls. The Read and
 * Write methods for one type must agree on field numbers and wire types, or data will land in the
 * wrong member.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Builds or fills a base-info response from the reader. Passing a non-null value merges the
    /// incoming fields into it, while passing null makes the method create the object on the first
    /// field. The object is returned even when the stream held no fields.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_BaseInfo_Res ReadGS2C_Arena_Tower_BaseInfo_Res(rennotia.GS2C_Arena_Tower_BaseInfo_Res value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop. Fields may arrive in any order and each is handled by its case.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is reused instead of replaced. The same guard
                    // repeats in every case because any field number can come first.
                    if(value==null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
						// Registers the new object with the reader as soon as it exists, before
						// its fields are read. This is protobuf-net's reference-tracking hook.
						ProtoReader.NoteObject(value,source);
                    }
                    // Each scalar case overwrites the member, so if a field number repeats in the
                    // stream the last value wins. For example, header byte 0x08 followed by 0x05
                    // sets errorCode to 5.
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.roleRank = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The current lastReward is handed to the nested reader so an existing reward
                    // object can be filled instead of discarded. Its result is stored back only
                    // when it is non-null, so a null result leaves the previous reward in place.
                    rennotia.GS2C_Arena_Tower_BaseInfo_Res owner = value;
                    rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards oldReward = value.lastReward;
                    // StartSubItem reads the length prefix and limits the reader to the child's
                    // bytes, so the nested reader's header loop stops at the child's end.
                    // EndSubItem must follow to restore the parent's position.
                    var rewardToken = ProtoReader.StartSubItem(source);
                    rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards newReward = ReadArena_Tower_Rewards(oldReward, source);
                    ProtoReader.EndSubItem(rewardToken, source);
                    if (newReward != null)
                    {
                        owner.lastReward = newReward;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    // remainTime is the one 64-bit member in this message, so it is read with
                    // ReadInt64 to match the writer's WriteInt64 for this field.
                    value.remainTime = source.ReadInt64();
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.SelfpvpScore = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.nowTowerScore = source.ReadInt32();
                    break;
                case 7:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.towerId = source.ReadInt32();
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.cellId = source.ReadInt32();
                    break;
                case 9:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.chanllengeState = source.ReadInt32();
                    break;
                // Unknown field numbers are skipped by wire type rather than rejected, so a
                // message with extra fields still parses. The object is still created here, so a
                // message made only of unknown fields yields an empty instance rather than null.
                default:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // Covers an empty message, where the loop never runs. The caller then gets a fresh default
        // object, not null.
        if (value == null)
		{
			value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res();
			ProtoReader.NoteObject(value, source);
		}
        return value;
    }

    /// <summary>
    /// Writes an exit response. errorCode always goes out, and the remaining integer fields are
    /// written only when they are non-zero.
    /// </summary>
    private static void WriteGS2C_Arena_Tower_Exit_Res(rennotia.GS2C_Arena_Tower_Exit_Res value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // before any bytes are written, because its extra members would not be written by this
        // method.
        if (value.GetType() != typeof(rennotia.GS2C_Arena_Tower_Exit_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_Exit_Res), value.GetType());
        int errorCode = value.errorCode;
        // errorCode is written even when it is 0, so a zero result code is explicit on the wire as
        // the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int selfpvpScore = value.SelfpvpScore;
        // A zero score is left out entirely. The reader then leaves the member at its default,
        // which is 0 for a fresh object, so the round trip holds.
        if (selfpvpScore != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(selfpvpScore, dest);
        }
        int nowTowerScore = value.nowTowerScore;
        if (nowTowerScore != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(nowTowerScore, dest);
        }
        int challengeState = value.chanllengeState;
        if (challengeState != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(challengeState, dest);
        }
    }

    /// <summary>
    /// Reads the exit response using the same numbers as its writer: 1 for errorCode, 2 for
    /// SelfpvpScore, 3 for nowTowerScore and 4 for chanllengeState. Unknown numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_Exit_Res ReadGS2C_Arena_Tower_Exit_Res(rennotia.GS2C_Arena_Tower_Exit_Res value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_Exit_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_Exit_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.SelfpvpScore = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_Exit_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.nowTowerScore = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_Exit_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.chanllengeState = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_Exit_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
		{
			value = new rennotia.GS2C_Arena_Tower_Exit_Res();
			ProtoReader.NoteObject(value, source);
		}
        return value;
    }

    /// <summary>
    /// Writes one ranking entry as the body of a sub-item. The caller writes the field header and
    /// length wrapper around this call. Zero numbers, false flags and null or empty strings are
    /// omitted.
    /// </summary>
    private static void WriteArena_Tower_Role_Ranking(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking value, ProtoWriter dest)
    {
		if (value.GetType() != typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking), value.GetType());
		bool isNpc = value.isNpc;
		// A bool is written only when it is true. For example, isNpc true becomes 0x08 0x01, and
		// false writes nothing, which reads back as false.
		if (isNpc)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isNpc, dest);
		}
		long roleId = value.roleId;
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleId, dest);
		}
		string admiralName = value.admiralName;
		// Strings are skipped when null or empty and use the length-delimited wire type. As a
		// result, both null and "" read back as the member's default.
		if (admiralName != null && admiralName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		string admiralAvatar = value.admiralAvatar;
		if (admiralAvatar != null && admiralAvatar != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(admiralAvatar, dest);
		}
		int ranking = value.ranking;
		if (ranking != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ranking, dest);
		}
		string roleAddress = value.roleAddress;
		if (roleAddress != null && roleAddress != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(roleAddress, dest);
		}
		int level = value.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(level, dest);
		}
		int pvpScore = value.pvpScore;
		if (pvpScore != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pvpScore, dest);
		}
    }

    /// <summary>
    /// Reads one ranking entry, either on its own or as the sub-item body inside the ranking-list
    /// reader. It follows the same create-on-first-field pattern as the other readers.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking ReadArena_Tower_Role_Ranking(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.isNpc = source.ReadBoolean();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.roleId = source.ReadInt64();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The string is assigned only when ReadString returns non-null, so a null
                    // result leaves the member's current value untouched. Cases 4 and 6 follow the
                    // same rule.
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking nameOwner = value;
                    string admiralName = source.ReadString();
                    if (admiralName != null)
                    {
                        nameOwner.admiralName = admiralName;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking avatarOwner = value;
                    string admiralAvatar = source.ReadString();
                    if (admiralAvatar != null)
                    {
                        avatarOwner.admiralAvatar = admiralAvatar;
                    }
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.ranking = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking addressOwner = value;
                    string roleAddress = source.ReadString();
                    if (roleAddress != null)
                    {
                        addressOwner.roleAddress = roleAddress;
                    }
                    break;
                case 7:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.level = source.ReadInt32();
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.pvpScore = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
		{
			value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking();
			ProtoReader.NoteObject(value, source);
		}
        return value;
    }
    /// <summary>
    /// Writes a reward record of four integer fields, each omitted when 0. The ranking-list writer
    /// calls it inside a sub-item for lastReward.
    /// </summary>
    private static void WriteArena_Tower_Reward(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward value, ProtoWriter dest)
    {
		if (value.GetType() != typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward), value.GetType());
		int rank = value.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rank, dest);
		}
		int arenaDiamond = value.arenaDiamond;
		if (arenaDiamond != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(arenaDiamond, dest);
		}
		int arenaMoney = value.arenaMoney;
		if (arenaMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(arenaMoney, dest);
		}
		int addTowerScore = value.addTowerScore;
		if (addTowerScore != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addTowerScore, dest);
		}
    }

    /// <summary>
    /// Reads a reward record. It always returns a non-null object, because the object is created on
    /// the first field or at the end of the loop.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward ReadArena_Tower_Reward(rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.rank = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.arenaDiamond = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.arenaMoney = source.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.addTowerScore = source.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
                        ProtoReader.NoteObject(value, source);
                    }
					source.SkipField();
                    break;
            }
        }
        if (value == null)
		{
			value = new rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward();
			ProtoReader.NoteObject(value, source);
		}
        return value;
    }

    /// <summary>
    /// Writes the ranking-list response. The scalar fields come first, then lastReward as an
    /// embedded message, then one sub-item per ranking entry under field 8.
    /// </summary>
    private static void WriteGS2C_Arena_Tower_RankingLst_Res(rennotia.GS2C_Arena_Tower_RankingLst_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_RankingLst_Res), value.GetType());
        int errorCode = value.errorCode;
        // As in the exit response, errorCode is the one field written unconditionally.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int roleRank = value.roleRank;
        if (roleRank != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleRank, dest);
        }
        rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward lastReward = value.lastReward;
        if (lastReward != null) {
            // Header 3 uses the length-delimited wire type for the embedded reward. For example, a
            // reward with only rank 3 is written as 1A 02 08 03: the header (3<<3|2 = 26), the
            // length 2, then the inner rank field.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);SubItemToken rewardToken = ProtoWriter.StartSubItem(lastReward, dest);
            WriteArena_Tower_Reward(lastReward, dest);
            ProtoWriter.EndSubItem(rewardToken, dest);
        }
        long remainTime = value.remainTime;
        if (remainTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(remainTime, dest);
        }
        int challengeNum = value.challengeNum;
        if (challengeNum != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(challengeNum, dest);
        }
        int buyNum = value.buyNum;
        if (buyNum != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(buyNum, dest);
        }
        int selfpvpScore = value.SelfpvpScore;
        if (selfpvpScore != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(selfpvpScore, dest);
        }
        List<rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking> playerRanking = value.playerRanking;
        // A null list writes nothing, and so does an empty list. Either way the reader never
        // reaches case 8 and leaves playerRanking as it was.
        if (playerRanking != null)
        {
            var list = playerRanking;
            using (List<rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking ranking = enumerator.Current;
                    // Each entry gets its own header and length prefix (0x42 for field 8,
                    // length-delimited), so the list is written as repeated embedded messages
                    // rather than a packed block.
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    SubItemToken rankingToken = ProtoWriter.StartSubItem(ranking, dest);
                    WriteArena_Tower_Role_Ranking(ranking, dest);
                    ProtoWriter.EndSubItem(rankingToken, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads the ranking-list response. Scalars overwrite, lastReward merges into any existing
    /// reward, and field 8 entries are collected into a list.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_RankingLst_Res ReadGS2C_Arena_Tower_RankingLst_Res(rennotia.GS2C_Arena_Tower_RankingLst_Res value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.roleRank = source.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    // ReadArena_Tower_Reward never returns null, so the assignment below always
                    // runs. Passing the existing reward means a second field-3 occurrence updates
                    // the same object.
                    rennotia.GS2C_Arena_Tower_RankingLst_Res owner = value;
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward oldReward = value.lastReward;
                    var rewardToken = ProtoReader.StartSubItem(source);
                    rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward newReward = ReadArena_Tower_Reward(oldReward, source);
                    ProtoReader.EndSubItem(rewardToken, source);
                    if (newReward != null)
                    {
                        owner.lastReward = newReward;
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.remainTime = source.ReadInt64();
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.challengeNum = source.ReadInt32();
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.buyNum = source.ReadInt32();
                    break;
                case 7:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.SelfpvpScore = source.ReadInt32();
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Entries are appended to the list already held by the member, or to a new
                    // list when the member is null.
                    List<rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking> playerRanking = value.playerRanking;
                    if (playerRanking == null)
                    {
                        playerRanking = new List<rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking>();
                    }
                    // The current field number is saved so the loop below can keep consuming
                    // consecutive headers with that same number.
                    int repeatedFieldNumber = source.FieldNumber;
                    do
                    {
						List<rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking> rankings = playerRanking;
                        var rankingToken = ProtoReader.StartSubItem(source);
                        // Each entry is read into a new object, because null is passed, and is
                        // added after its sub-item is closed.
                        rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking ranking = ReadArena_Tower_Role_Ranking(null, source);
                        ProtoReader.EndSubItem(rankingToken, source);
                        rankings.Add(ranking);
                    } while (source.TryReadFieldHeader(repeatedFieldNumber));
                    break;
                default:
                    if (value == null)
                    {
                        value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
                        ProtoReader.NoteObject(value, source);
                    }
					source.SkipField();
                    break;
            }
        }
        if (value == null)
		{
			value = new rennotia.GS2C_Arena_Tower_RankingLst_Res();
			ProtoReader.NoteObject(value, source);
		}
        return value;
    }

    /// <summary>
    /// Writes a battle cell record. cellNum always goes out, flags only when true, positions as
    /// repeated values, and type and id only when non-zero.
    /// </summary>
    private static void WriteBattleCellInfo(rennotia.BattleCellInfo value, ProtoWriter dest)
    {
		if (value.GetType() != typeof(rennotia.BattleCellInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleCellInfo), value.GetType());
		int cellNum = value.cellNum;
		// cellNum is written even when 0, just as errorCode is in the response writers.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(cellNum, dest);
		bool isFirstCell = value.isFirstCell;
		if (isFirstCell)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFirstCell, dest);
		}
		bool isLastCell = value.isLastCell;
		if (isLastCell)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isLastCell, dest);
		}
		// Positions are written unpacked, with a header per element. For example, [4, 7] becomes
		// 20 04 20 07. A null list writes nothing.
		List<int> nextPositions = value.nextPositions;
		if (nextPositions != null)
		{
			var list = nextPositions;
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int position = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					ProtoWriter.WriteInt32(position, dest);
				}
			}
		}
		// Zero type or id values are dropped, so a reader cannot tell an explicit 0 from an absent
		// field.
		int type = value.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int id = value.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		// isPass follows the true-only rule used for the other flags.
		bool isPass = value.isPass;
		if (isPass)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isPass, dest);
		}
    }
}
