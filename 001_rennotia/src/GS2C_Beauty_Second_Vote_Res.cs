/*
 * The reply to a vote request. It is a required result code plus optional amounts, names and the
 * target's new standing, each left off the wire while it holds 0 or an empty string. As a result,
 * a receiver can only take those fields as meaningful when they are non-zero or non-empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Beauty_Second_Vote_Res")]
	public class GS2C_Beauty_Second_Vote_Res
	{
		private int _errorCode;
		/// <summary>
		/// payMoney and reward are separate ints at tags 2 and 3; a vote that cost or gave nothing
		/// sends neither.
		/// </summary>
		private int _payMoney = (int) 0;
		private int _reward = (int) 0;
		private string _roleName = "";
		/// <summary>
		/// targetNewRank and targetNewTickets describe the voted-for entry after this vote, not the
		/// caller. Both default to 0.
		/// </summary>
		private int _targetNewRank = (int) 0;
		private int _targetNewTickets = (int) 0;
		private string _girlName = "";
		/// <summary>
		/// The same name and meaning appear at tag 7 of the ranking reply but at tag 8 here. Tag
		/// numbers are per message, so the two must not be assumed equal.
		/// </summary>
		private int _remainVotingNum = (int) 0;


		public GS2C_Beauty_Second_Vote_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="payMoney", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int payMoney
		{
			get { return _payMoney; }
			set { _payMoney = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="reward", DataFormat=DataFormat.TwosComplement)]
		public int reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		[ProtoMember(4, IsRequired = false, Name="roleName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name="targetNewRank", DataFormat=DataFormat.TwosComplement)]
		public int targetNewRank
		{
			get { return _targetNewRank; }
			set { _targetNewRank = value; }
		}

		[ProtoMember(6, IsRequired = false, Name="targetNewTickets", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int targetNewTickets
		{
			get { return _targetNewTickets; }
			set { _targetNewTickets = value; }
		}

		[ProtoMember(7, IsRequired = false, Name="girlName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string girlName
		{
			get { return _girlName; }
			set { _girlName = value; }
		}

		[ProtoMember(8, IsRequired = false, Name="remainVotingNum", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int remainVotingNum
		{
			get { return _remainVotingNum; }
			set { _remainVotingNum = value; }
		}

	}
}
