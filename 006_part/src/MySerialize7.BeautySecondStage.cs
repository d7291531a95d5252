using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Fills obj from the reader, or creates it if obj is null. Fields already on obj that are
	/// absent from the stream keep their values. Never returns null: an empty message still yields
	/// a fresh instance.
	/// </summary>
	private static GS2C_Beauty_Second_Rank_Res ReadGS2C_Beauty_Second_Rank_Res(GS2C_Beauty_Second_Rank_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The object is created only once the first field header arrives. NoteObject registers
			// it with the reader before any nested item is read, so the order here matters for
			// reference tracking.
			if (obj == null)
			{
				GS2C_Beauty_Second_Rank_Res gs2c_Beauty_Second_Rank_Res = new GS2C_Beauty_Second_Rank_Res();
				ProtoReader.NoteObject(gs2c_Beauty_Second_Rank_Res, reader);
				obj = gs2c_Beauty_Second_Rank_Res;
			}
			switch (num)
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
				string text = reader.ReadString();
				// A null string leaves the earlier themeName unchanged.
				if (text != null)
				{
					obj.themeName = text;
				}
				break;
			}
			case 6:
			{
				// The existing myRank is passed in so that a second field 6 merges into it rather
				// than replacing it.
				GS2C_Beauty_Second_Rank_Res.rank rank = obj.myRank;
				SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
				GS2C_Beauty_Second_Rank_Res.rank rank2 = MySerialize7.Readrank(rank, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				// A null result leaves the previous myRank in place instead of clearing it.
				if (rank2 != null)
				{
					obj.myRank = rank2;
				}
				break;
			}
			case 7:
				obj.remainVotingNum = reader.ReadInt32();
				break;
			case 8:
			{
				List<GS2C_Beauty_Second_Rank_Res.rank> list = obj.rankRecord;
				if (list == null)
				{
					list = new List<GS2C_Beauty_Second_Rank_Res.rank>();
				}
				// Each element of a repeated field has its own header. TryReadFieldHeader consumes
				// the following elements only while they carry this same field number. An element
				// with another number in between goes back through the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
					// Each list element is read into a new object, so elements never share state.
					GS2C_Beauty_Second_Rank_Res.rank rank3 = MySerialize7.Readrank(null, reader);
					ProtoReader.EndSubItem(subItemToken2, reader);
					list.Add(rank3);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 9:
				obj.dataType = reader.ReadInt32();
				break;
			case 10:
				obj.viewType = reader.ReadInt32();
				break;
			// Unknown field numbers are skipped, so newer senders with extra fields can still be
			// read.
			default:
				reader.SkipField();
				break;
			}
		}
		// This is reached only when the message had no fields at all.
		if (obj == null)
		{
			GS2C_Beauty_Second_Rank_Res gs2c_Beauty_Second_Rank_Res2 = new GS2C_Beauty_Second_Rank_Res();
			ProtoReader.NoteObject(gs2c_Beauty_Second_Rank_Res2, reader);
			obj = gs2c_Beauty_Second_Rank_Res2;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 3 are always written, even when zero. Fields 4 to 15 are written only when
	/// non-zero or non-empty. An omitted field is not sent, so the reading side keeps whatever the
	/// member held on construction. For example, rank 0 with girlId 5 sends field 6 but no field 4.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws, because its extra members
		// would be lost in this layout.
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Reward_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Reward_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNumber, writer);
		int rewardType = obj.rewardType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rewardType, writer);
		int num = obj.rank;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		string text = obj.girlName;
		// Both null and the empty string are left out. The reader sees no field 5 either way and
		// cannot tell them apart.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num2 = obj.girlId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.auditionNum;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.score;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.rewardIngot;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		int num6 = obj.rewardMoney;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		int num7 = obj.popularityNum;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num7, writer);
		}
		// voteRoleId is a 64-bit value and goes through WriteInt64. Writing it as Int32 would cut
		// off the high bits.
		long num8 = obj.voteRoleId;
		if (num8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num8, writer);
		}
		string text2 = obj.voteRoleName;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		int num9 = obj.totalVoteGirl;
		if (num9 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num9, writer);
		}
		int num10 = obj.totalJackpotNum;
		if (num10 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num10, writer);
		}
	}

	/// <summary>
	/// Mirrors the writer field for field. Numbers 1 to 15 must stay in step with
	/// WriteGS2C_Beauty_Second_Reward_Res.
	/// </summary>
	private static GS2C_Beauty_Second_Reward_Res ReadGS2C_Beauty_Second_Reward_Res(GS2C_Beauty_Second_Reward_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Reward_Res gs2c_Beauty_Second_Reward_Res = new GS2C_Beauty_Second_Reward_Res();
				ProtoReader.NoteObject(gs2c_Beauty_Second_Reward_Res, reader);
				obj = gs2c_Beauty_Second_Reward_Res;
			}
			switch (num)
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
				string text = reader.ReadString();
				if (text != null)
				{
					obj.girlName = text;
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
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.voteRoleName = text2;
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
			GS2C_Beauty_Second_Reward_Res gs2c_Beauty_Second_Reward_Res2 = new GS2C_Beauty_Second_Reward_Res();
			ProtoReader.NoteObject(gs2c_Beauty_Second_Reward_Res2, reader);
			obj = gs2c_Beauty_Second_Reward_Res2;
		}
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are always written, including isEnter when false and remainTime when zero.
	/// Score, rank and roleGirlId are left out when zero.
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
		bool isEnter = obj.isEnter;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isEnter, writer);
		int num = obj.score;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.rank;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		// roleGirlId is 64-bit. Its zero test uses 0L, and it is read back with ReadInt64 in field
		// 7.
		long num3 = obj.roleGirlId;
		if (num3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num3, writer);
		}
	}

	/// <summary>
	/// Field numbers and wire types must match WriteGS2C_Beauty_Second_Stage_Res. Reading field 3
	/// or 7 as Int32 would reject or misread large values.
	/// </summary>
	private static GS2C_Beauty_Second_Stage_Res ReadGS2C_Beauty_Second_Stage_Res(GS2C_Beauty_Second_Stage_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Stage_Res gs2c_Beauty_Second_Stage_Res = new GS2C_Beauty_Second_Stage_Res();
				ProtoReader.NoteObject(gs2c_Beauty_Second_Stage_Res, reader);
				obj = gs2c_Beauty_Second_Stage_Res;
			}
			switch (num)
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
			GS2C_Beauty_Second_Stage_Res gs2c_Beauty_Second_Stage_Res2 = new GS2C_Beauty_Second_Stage_Res();
			ProtoReader.NoteObject(gs2c_Beauty_Second_Stage_Res2, reader);
			obj = gs2c_Beauty_Second_Stage_Res2;
		}
		return obj;
	}

	/// <summary>
	/// Only errorCode is always sent. Every other field is omitted when zero or empty, so a reply
	/// that carries only an error code is one field long.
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
		int num = obj.payMoney;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.reward;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		string text = obj.roleName;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num3 = obj.targetNewRank;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.targetNewTickets;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		string text2 = obj.girlName;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		int num5 = obj.remainVotingNum;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
	}

	/// <summary>
	/// A missing roleName or girlName leaves the member as it was on obj.
	/// </summary>
	private static GS2C_Beauty_Second_Vote_Res ReadGS2C_Beauty_Second_Vote_Res(GS2C_Beauty_Second_Vote_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Second_Vote_Res gs2c_Beauty_Second_Vote_Res = new GS2C_Beauty_Second_Vote_Res();
				ProtoReader.NoteObject(gs2c_Beauty_Second_Vote_Res, reader);
				obj = gs2c_Beauty_Second_Vote_Res;
			}
			switch (num)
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
				string text = reader.ReadString();
				if (text != null)
				{
					obj.roleName = text;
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
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.girlName = text2;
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
			GS2C_Beauty_Second_Vote_Res gs2c_Beauty_Second_Vote_Res2 = new GS2C_Beauty_Second_Vote_Res();
			ProtoReader.NoteObject(gs2c_Beauty_Second_Vote_Res2, reader);
			obj = gs2c_Beauty_Second_Vote_Res2;
		}
		return obj;
	}

	/// <summary>
	/// Each contestant is written under its own field 1 header as a length-prefixed sub-message. A
	/// null list writes nothing, and so does an empty one. A null element is passed to StartSubItem
	/// as is.
	/// </summary>
	private static void WriteContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Third_Enter_Judge_Res.Contestants), obj.GetType());
		}
		List<Beauty_Contestant> list = obj.contestants;
		if (list != null)
		{
			using (List<Beauty_Contestant>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Beauty_Contestant beauty_Contestant = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// The token must be closed by EndSubItem after the nested write so the length
					// prefix covers exactly this contestant.
					SubItemToken subItemToken = ProtoWriter.StartSubItem(beauty_Contestant, writer);
					MySerialize7.WriteBeauty_Contestant(beauty_Contestant, writer);
					ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
		}
	}

	/// <summary>
	/// Only field 1 is understood. Every other field is skipped, and runs of field 1 are collected
	/// by the inner do loop.
	/// </summary>
	private static GS2C_Beauty_Third_Enter_Judge_Res.Contestants ReadContestants(GS2C_Beauty_Third_Enter_Judge_Res.Contestants obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				GS2C_Beauty_Third_Enter_Judge_Res.Contestants contestants = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
				ProtoReader.NoteObject(contestants, reader);
				obj = contestants;
			}
			if (num != 1)
			{
				reader.SkipField();
				continue;
			}
			List<Beauty_Contestant> list = obj.contestants;
			if (list == null)
			{
				list = new List<Beauty_Contestant>();
			}
			int fieldNumber = reader.FieldNumber;
			do
			{
				// StartSubItem and EndSubItem bound the read to one contestant's length, so
				// ReadBeauty_Contestant cannot run into the next element.
				SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
				Beauty_Contestant beauty_Contestant = MySerialize7.ReadBeauty_Contestant(null, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				list.Add(beauty_Contestant);
			}
			while (reader.TryReadFieldHeader(fieldNumber));
		}
		if (obj == null)
		{
			GS2C_Beauty_Third_Enter_Judge_Res.Contestants contestants2 = new GS2C_Beauty_Third_Enter_Judge_Res.Contestants();
			ProtoReader.NoteObject(contestants2, reader);
			obj = contestants2;
		}
		return obj;
	}
}
