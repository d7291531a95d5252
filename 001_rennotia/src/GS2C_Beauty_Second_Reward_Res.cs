/*
 * The result of a reward request. A result code, a contest number and a reward type are always
 * written, followed by optional details: placement, a girl's name and id, counts, score, amounts
 * awarded, popularity, a voter and totals. Every optional member starts at 0, 0L or an empty
 * string and declares that same DefaultValue, so a receiver cannot tell an unsent field from one
 * explicitly set to its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Second_Reward_Res")]
	public class GS2C_Beauty_Second_Reward_Res
	{
		/// <summary>
		/// The only members with no initializer and no DefaultValue; they are tags 1 to 3 and are
		/// required.
		/// </summary>
		private int _errorCode;
		private int _contestNumber;
		private int _rewardType;
		/// <summary>
		/// Zero means "not sent" on the wire, so a placement of 0 cannot be told apart from a
		/// missing one.
		/// </summary>
		private int _rank = (int) 0;
		private string _girlName = "";
		private int _girlId = (int) 0;
		private int _auditionNum = (int) 0;
		private int _score = (int) 0;
		/// <summary>
		/// rewardIngot and rewardMoney are separate tags (9 and 10) and 32-bit ints, so each amount
		/// tops out at 2,147,483,647.
		/// </summary>
		private int _rewardIngot = (int) 0;
		private int _rewardMoney = (int) 0;
		private int _popularityNum = (int) 0;
		/// <summary>
		/// A 64-bit id at tag 12, paired with voteRoleName at tag 13. Its DefaultValue is written
		/// as 0L so that it matches the long type.
		/// </summary>
		private long _voteRoleId = (long) 0;
		private string _voteRoleName = "";
		/// <summary>
		/// totalVoteGirl and totalJackpotNum are the last tags (14 and 15); any new member needs a
		/// number above 15 or an unused one.
		/// </summary>
		private int _totalVoteGirl = (int) 0;
		private int _totalJackpotNum = (int) 0;


		public GS2C_Beauty_Second_Reward_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, IsRequired = true, Name="contestNumber", DataFormat=DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}

		[ProtoMember(3, IsRequired = true, Name="rewardType", DataFormat=DataFormat.TwosComplement)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}

		[ProtoMember(4, IsRequired = false, Name="rank", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name="girlName", DataFormat=DataFormat.Default)]
		public string girlName
		{
			get { return _girlName; }
			set { _girlName = value; }
		}

		[ProtoMember(6, IsRequired = false, Name="girlId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

		[ProtoMember(7, IsRequired = false, Name="auditionNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int auditionNum
		{
			get { return _auditionNum; }
			set { _auditionNum = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, Name="score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		[ProtoMember(9, IsRequired = false, Name="rewardIngot", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rewardIngot
		{
			get { return _rewardIngot; }
			set { _rewardIngot = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, Name="rewardMoney", DataFormat=DataFormat.TwosComplement)]
		public int rewardMoney
		{
			get { return _rewardMoney; }
			set { _rewardMoney = value; }
		}

		[ProtoMember(11, IsRequired = false, Name="popularityNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int popularityNum
		{
			get { return _popularityNum; }
			set { _popularityNum = value; }
		}

		[ProtoMember(12, IsRequired = false, Name="voteRoleId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public long voteRoleId
		{
			get { return _voteRoleId; }
			set { _voteRoleId = value; }
		}

		[DefaultValue("")]
		[ProtoMember(13, IsRequired = false, Name="voteRoleName", DataFormat=DataFormat.Default)]
		public string voteRoleName
		{
			get { return _voteRoleName; }
			set { _voteRoleName = value; }
		}

		[ProtoMember(14, IsRequired = false, Name="totalVoteGirl", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int totalVoteGirl
		{
			get { return _totalVoteGirl; }
			set { _totalVoteGirl = value; }
		}

		[ProtoMember(15, IsRequired = false, Name="totalJackpotNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int totalJackpotNum
		{
			get { return _totalJackpotNum; }
			set { _totalJackpotNum = value; }
		}

    }
}
