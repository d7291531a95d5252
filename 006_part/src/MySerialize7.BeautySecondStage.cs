/*
 * Converts several contest reply messages to and from protobuf wire data by hand, with one Write
 * and one Read method per type inside the MySerialize7 type model. Each Write emits fields in
 * ascending field-number order. Each Read walks field headers until its message or sub-item ends,
 * assigns values by field number and skips unknown ones. Nested rank and contestant entries are
 * framed by StartSubItem/EndSubItem token pairs that must wrap the nested Read or Write call. Read
 * methods create their target lazily and register it with NoteObject, so a caller may pass null or
 * an existing object to merge into.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Fills obj from the reader, or a new instance when obj is null. Fields absent from the data
	/// keep obj's current values, so passing an existing object merges into it.
	/// </summary>
	private static GS2C_Beauty_Second_Rank_Res ReadGS2C_Beauty_Second_Rank_Res(GS2C_Beauty_Second_Rank_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
		// loop. Any positive value is a field number.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only once a field arrives and is noted at once, so it is
			// registered with the reader before any nested item is read.
			if (obj == null)
			{
				GS2C_Beauty_Second_Rank_Res created = new GS2C_Beauty_Second_Rank_Res();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			switch (fieldNumber)
			{
			case 1:
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				obj.chartType = reader.ReadInt32();
				break;
			case 3:
				obj.nowPage = reader.ReadInt32();
				break;
			case 4:
				obj.totalPage = reader.ReadInt32();
				break;
			case 5:
			{
				string themeName = reader.ReadString();
				// A null string leaves the earlier value in place rather than clearing it.
				if (themeName != null)
				{
					obj.themeName = themeName;
				}
				break;
			}
			case 6:
			{
				// The current myRank is handed to Readrank, so a second occurrence of field 6
				// merges into it instead of starting over.
				GS2C_Beauty_Second_Rank_Res.rank existingMyRank = obj.myRank;
				// The token marks where the nested rank ends. EndSubItem must get this same token
				// after Readrank, or the reader's position in the outer message is wrong.
				SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
				GS2C_Beauty_Second_Rank_Res.rank myRank = MySerialize7.Readrank(existingMyRank, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				if (myRank != null)
				{
					obj.myRank = myRank;
				}
				break;
			}
			case 7:
				obj.remainVotingNum = reader.ReadInt32();
				break;
			case 8:
			{
				List<GS2C_Beauty_Second_Rank_Res.rank> rankRecord = obj.rankRecord;
				if (rankRecord == null)
				{
					rankRecord = new List<GS2C_Beauty_Second_Rank_Res.rank>();
				}
				// Repeated entries arrive as consecutive field-8 headers. TryReadFieldHeader
				// consumes the next header only if it repeats this number, so three adjacent
				// field-8 items are read in one pass and any other header is left for the outer
				// loop.
				int repeatedFieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					// Each entry is read with null, so it is a new rank object rather than a merge
					// into an existing one.
					GS2C_Beauty_Second_Rank_Res.rank rank = MySerialize7.Readrank(null, reader);
					ProtoReader.EndSubItem(subItemToken, reader);
					rankRecord.Add(rank);
				}
				while (reader.TryReadFieldHeader(repeatedFieldNumber));
				break;
			}
			case 9:
				obj.dataType = reader.ReadInt32();
				break;
			case 10:
				obj.viewType = reader.ReadInt32();
				break;
			// Unknown field numbers are skipped, so data with extra fields still reads.
			default:
				reader.SkipField();
				break;
			}
		}
		// An input with no fields still returns a registered instance instead of null.
		if (obj == null)
		{
			GS2C_Beauty_Second_Rank_Res created = new GS2C_Beauty_Second_Rank_Res();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Emits obj's fields in order 1 to 15. Fields 1 to 3 are always written; the others are
	/// written only when non-zero or non-empty, so a reader leaves those fields untouched.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws rather than being written
		// without its extra members.
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Reward_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Reward_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		// The header packs the field number and wire type as (number << 3) | type, so field 1 as
		// Variant is the single byte 8. Every field number used here, up to 15, fits in one header
		// byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNumber, writer);
		int rewardType = obj.rewardType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rewardType, writer);
		int rank = obj.rank;
		// Zero is omitted. On read the field is then not assigned and keeps whatever value the
		// object already had.
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		string girlName = obj.girlName;
		// Null and empty strings are both left out, so a reader cannot tell them apart.
		if (girlName != null && girlName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(girlName, writer);
		}
		int girlId = obj.girlId;
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(girlId, writer);
		}
		int auditionNum = obj.auditionNum;
		if (auditionNum != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(auditionNum, writer);
		}
		int score = obj.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(score, writer);
		}
		int rewardIngot = obj.rewardIngot;
		if (rewardIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardIngot, writer);
		}
		int rewardMoney = obj.rewardMoney;
		if (rewardMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rewardMoney, writer);
		}
		int popularityNum = obj.popularityNum;
		if (popularityNum != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(popularityNum, writer);
		}
		// voteRoleId is 64-bit and is written with WriteInt64 under the same Variant wire type as
		// the 32-bit fields.
		long voteRoleId = obj.voteRoleId;
		if (voteRoleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt64(voteRoleId, writer);
		}
		string voteRoleName = obj.voteRoleName;
		if (voteRoleName != null && voteRoleName != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(voteRoleName, writer);
		}
		int totalVoteGirl = obj.totalVoteGirl;
		if (totalVoteGirl != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalVoteGirl, writer);
		}
		int totalJackpotNum = obj.totalJackpotNum;
		if (totalJackpotNum != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalJackpotNum, writer);
		}
	}

	/// <summary>
	/// Mirrors WriteGS2C_Beauty_Second_Reward_Res field for field. Each number must keep the same
	/// type on both sides; for example, field 12 is Int64 in both.
	/// </summary>
	private static GS2C_Beauty_Second_Reward_Res ReadGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Reward_Res created = new GS2C_Beauty_Second_Reward_Res();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			switch (fieldNumber)
			{
			case 1:
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				obj.contestNumber = reader.ReadInt32();
				break;
			case 3:
				obj.rewardType = reader.ReadInt32();
				break;
			case 4:
				obj.rank = reader.ReadInt32();
				break;
			case 5:
			{
				string girlName = reader.ReadString();
				if (girlName != null)
				{
					obj.girlName = girlName;
				}
				break;
			}
			case 6:
				obj.girlId = reader.ReadInt32();
				break;
			case 7:
				obj.auditionNum = reader.ReadInt32();
				break;
			case 8:
				obj.score = reader.ReadInt32();
				break;
			case 9:
				obj.rewardIngot = reader.ReadInt32();
				break;
			case 10:
				obj.rewardMoney = reader.ReadInt32();
				break;
			case 11:
				obj.popularityNum = reader.ReadInt32();
				break;
			case 12:
				obj.voteRoleId = reader.ReadInt64();
				break;
			case 13:
			{
				string voteRoleName = reader.ReadString();
				if (voteRoleName != null)
				{
					obj.voteRoleName = voteRoleName;
				}
				break;
			}
			case 14:
				obj.totalVoteGirl = reader.ReadInt32();
				break;
			case 15:
				obj.totalJackpotNum = reader.ReadInt32();
				break;
			default:
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_Second_Reward_Res created = new GS2C_Beauty_Second_Reward_Res();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are written even when they are zero or false. Fields 5 to 7 are written only
	/// when non-zero.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Stage_Res(GS2C_Beauty_Second_Stage_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Stage_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Stage_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNumber, writer);
		long remainTime = obj.remainTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(remainTime, writer);
		// isEnter goes out as a Variant of 0 or 1, even when it is false.
		bool isEnter = obj.isEnter;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isEnter, writer);
		int score = obj.score;
		if (score != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(score, writer);
		}
		int rank = obj.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		long roleGirlId = obj.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt64(roleGirlId, writer);
		}
	}

	/// <summary>
	/// Data produced by WriteGS2C_Beauty_Second_Stage_Res always carries fields 1 to 4, so those
	/// are assigned. Fields 5 to 7 keep their prior values when absent.
	/// </summary>
	private static GS2C_Beauty_Second_Stage_Res ReadGS2C_Beauty_Second_Stage_Res(GS2C_Beauty_Second_Stage_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Stage_Res created = new GS2C_Beauty_Second_Stage_Res();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			switch (fieldNumber)
			{
			case 1:
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				obj.contestNumber = reader.ReadInt32();
				break;
			case 3:
				obj.remainTime = reader.ReadInt64();
				break;
			case 4:
				obj.isEnter = reader.ReadBoolean();
				break;
			case 5:
				obj.score = reader.ReadInt32();
				break;
			case 6:
				obj.rank = reader.ReadInt32();
				break;
			case 7:
				obj.roleGirlId = reader.ReadInt64();
				break;
			default:
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_Second_Stage_Res created = new GS2C_Beauty_Second_Stage_Res();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Only errorCode is unconditional. Every other field is skipped when it is zero, null or
	/// empty.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Vote_Res(GS2C_Beauty_Second_Vote_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Vote_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Vote_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int payMoney = obj.payMoney;
		if (payMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(payMoney, writer);
		}
		int reward = obj.reward;
		if (reward != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(reward, writer);
		}
		string roleName = obj.roleName;
		if (roleName != null && roleName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(roleName, writer);
		}
		int targetNewRank = obj.targetNewRank;
		if (targetNewRank != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(targetNewRank, writer);
		}
		int targetNewTickets = obj.targetNewTickets;
		if (targetNewTickets != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(targetNewTickets, writer);
		}
		string girlName = obj.girlName;
		if (girlName != null && girlName != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(girlName, writer);
		}
		int remainVotingNum = obj.remainVotingNum;
		if (remainVotingNum != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(remainVotingNum, writer);
		}
	}

	/// <summary>
	/// Follows the same pattern as the other readers. roleName and girlName keep their previous
	/// value when ReadString returns null.
	/// </summary>
	private static GS2C_Beauty_Second_Vote_Res ReadGS2C_Beauty_Second_Vote_Res(GS2C_Beauty_Second_Vote_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Vote_Res created = new GS2C_Beauty_Second_Vote_Res();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			switch (fieldNumber)
			{
			case 1:
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				obj.payMoney = reader.ReadInt32();
				break;
			case 3:
				obj.reward = reader.ReadInt32();
				break;
			case 4:
			{
				string roleName = reader.ReadString();
				if (roleName != null)
				{
					obj.roleName = roleName;
				}
				break;
			}
			case 5:
				obj.targetNewRank = reader.ReadInt32();
				break;
			case 6:
				obj.targetNewTickets = reader.ReadInt32();
				break;
			case 7:
			{
				string girlName = reader.ReadString();
				if (girlName != null)
				{
					obj.girlName = girlName;
				}
				break;
			}
			case 8:
				obj.remainVotingNum = reader.ReadInt32();
				break;
			default:
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_Second_Vote_Res created = new GS2C_Beauty_Second_Vote_Res();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes each contestant as its own field-1 entry with WireType.String, which is
	/// length-delimited. A null or empty list writes nothing.
	/// </summary>
	private static void WriteContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants), obj.GetType());
		}
		List<Beauty_Contestant> contestants = obj.contestants;
		if (contestants != null)
		{
			using (List<Beauty_Contestant>.Enumerator enumerator = contestants.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Beauty_Contestant beautyContestant = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem opens a length-prefixed region for the element.
					// WriteBeauty_Contestant must run between it and EndSubItem with the same
					// token, so the prefix matches the bytes written.
					SubItemToken subItemToken = ProtoWriter.StartSubItem(beautyContestant, writer);
					MySerialize7.WriteBeauty_Contestant(beautyContestant, writer);
					ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads only field-1 entries; every other field number is skipped.
	/// </summary>
	private static GS2C_Beauty_Third_Enter_Judge_Res.Contestants ReadContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Third_Enter_Judge_Res.Contestants created = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			// continue returns to ReadFieldHeader for the next field.
			if (fieldNumber != 1)
			{
				reader.SkipField();
				continue;
			}
			List<Beauty_Contestant> contestants = obj.contestants;
			if (contestants == null)
			{
				contestants = new List<Beauty_Contestant>();
			}
			int repeatedFieldNumber = reader.FieldNumber;
			// One pass reads all adjacent field-1 entries. A field-1 entry that comes after some
			// other field starts a new pass.
			do
			{
				SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
				// Null is passed, so ReadBeauty_Contestant builds each contestant fresh.
				Beauty_Contestant beautyContestant = MySerialize7.ReadBeauty_Contestant(null, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				contestants.Add(beautyContestant);
			}
			while (reader.TryReadFieldHeader(repeatedFieldNumber));
		}
		// Empty input still gives a registered instance rather than null.
		if (obj == null)
		{
			GS2C_Beauty_Third_Enter_Judge_Res.Contestants created = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
