/*
 * Defines protobuf-net message contracts for two arena tower replies. The first is a ranking reply
 * that carries the player's own rank, scores and counters, an optional reward record, and a
 * repeated list of ranked entries. The second is an exit reply with scores and a state code. The
 * types hold no logic. The serializer reads and writes them by tag number, so compatibility with
 * the other end depends on the tags and data formats, not on the property names. The nested entry
 * and reward types travel as length-delimited sub-messages inside the outer reply.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
	/// The contract Name only labels the message for schema purposes; protobuf-net matches fields
	/// by their tag number, so renaming the class or a property leaves the binary form unchanged,
	/// while changing a tag breaks it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Arena_Tower_RankingLst_Res")]
	public class GS2C_Arena_Tower_RankingLst_Res
	{
		public GS2C_Arena_Tower_RankingLst_Res() {}
		
		/// <summary>
		/// Marked required with no DefaultValue, so errorCode is written even when it is 0, and a
		/// reader always finds tag 1 in the reply.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _roleRank = (int)0;
		/// <summary>
		/// The initializer and the DefaultValue are both 0, so a roleRank of 0 is left off the wire
		/// and a reader that finds no tag 2 keeps 0. Keep the two in step: if they differed, an
		/// absent field would read back as the initializer, not as the value the writer skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int roleRank
		{
			get { return _roleRank; }
			set { _roleRank = value; }
		}
		
		private Arena_Tower_Reward _lastReward = null;
		/// <summary>
		/// A null lastReward is not written, and a reader that sees no tag 3 leaves it null, so
		/// consumers must check for null before reading the reward amounts.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="lastReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Arena_Tower_Reward lastReward
		{
			get { return _lastReward; }
			set { _lastReward = value; }
		}
		
		private long _remainTime = (long)0;
		/// <summary>
		/// TwosComplement writes a plain varint, so small positive values take a byte or two, but
		/// any negative value such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((long)0)]
		public long remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		
		private int _challengeNum = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int challengeNum
		{
			get { return _challengeNum; }
			set { _challengeNum = value; }
		}
		
		private int _buyNum = (int)0;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int buyNum
		{
			get { return _buyNum; }
			set { _buyNum = value; }
		}
		
		private int _SelfpvpScore = (int)0;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="SelfpvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int SelfpvpScore
		{
			get { return _SelfpvpScore; }
			set { _SelfpvpScore = value; }
		}
		
		/// <summary>
		/// The list is readonly and its property has no setter, so protobuf-net fills it by adding
		/// to the existing instance, and senders must Add entries rather than assign a list. An
		/// empty list writes nothing and reads back empty, never null. Each entry is written as its
		/// own tag 8 sub-message, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Arena_Tower_Role_Ranking> _playerRanking = new global::System.Collections.Generic.List<Arena_Tower_Role_Ranking>();
		[global::ProtoBuf.ProtoMember(8, Name=@"playerRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Arena_Tower_Role_Ranking> playerRanking
		{
			get { return _playerRanking; }
		}

  
		/// <summary>
		/// Declared inside the reply class, so code names it through the outer type, but on the
		/// wire it is only the element type of tag 8.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Arena_Tower_Role_Ranking")]
		public class Arena_Tower_Role_Ranking
		{
			public Arena_Tower_Role_Ranking() {}
			
			private bool _isNpc = (bool)false;
			/// <summary>
			/// False is the default and is omitted, so an entry that is not flagged carries no tag
			/// 1 at all.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isNpc
			{
				get { return _isNpc; }
				set { _isNpc = value; }
			}
			
			private long _roleId = (long)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((long)0)]
			public long roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}
			
			private string _admiralName = "";
			/// <summary>
			/// Strings start as "" and declare "" as their default, so an empty name or avatar is
			/// omitted and reads back as "".
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string admiralName
			{
				get { return _admiralName; }
				set { _admiralName = value; }
			}
			
			private string _admiralAvatar = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string admiralAvatar
			{
				get { return _admiralAvatar; }
				set { _admiralAvatar = value; }
			}
			
			private int _ranking = (int)0;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int ranking
			{
				get { return _ranking; }
				set { _ranking = value; }
			}
			
			private string _roleAddress = "";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="roleAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string roleAddress
			{
				get { return _roleAddress; }
				set { _roleAddress = value; }
			}
			
			private int _level = (int)0;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			
			private int _pvpScore = (int)0;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="pvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int pvpScore
			{
				get { return _pvpScore; }
				set { _pvpScore = value; }
			}
		}
			
		/// <summary>
		/// Reward amounts sit in tags 1 to 4, each defaulting to 0. A reward object with every
		/// field at 0 still appears as an empty sub-message when it is set, which is how a reader
		/// can tell it apart from a null lastReward.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Arena_Tower_Reward")]
		public class Arena_Tower_Reward
		{
			public Arena_Tower_Reward() {}
			
			private int _rank = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			
			private int _arenaDiamond = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="arenaDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int arenaDiamond
			{
				get { return _arenaDiamond; }
				set { _arenaDiamond = value; }
			}
			
			private int _arenaMoney = (int)0;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="arenaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int arenaMoney
			{
				get { return _arenaMoney; }
				set { _arenaMoney = value; }
			}
			
			private int _addTowerScore = (int)0;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="addTowerScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int addTowerScore
			{
				get { return _addTowerScore; }
				set { _addTowerScore = value; }
			}
		}
	}

	/// <summary>
	/// A separate contract whose tags start again at 1. SelfpvpScore is tag 2 here but tag 7 in the
	/// ranking reply, because tags are local to each message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Arena_Tower_Exit_Res")]
	public class GS2C_Arena_Tower_Exit_Res
	{
		public GS2C_Arena_Tower_Exit_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _SelfpvpScore = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="SelfpvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int SelfpvpScore
		{
			get { return _SelfpvpScore; }
			set { _SelfpvpScore = value; }
		}
		
		private int _nowTowerScore = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nowTowerScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int nowTowerScore
		{
			get { return _nowTowerScore; }
			set { _nowTowerScore = value; }
		}
		
		private int _chanllengeState = (int)0;
		/// <summary>
		/// A plain int code with 0 as its default; a 0 state is not transmitted and reads back as
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="chanllengeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int chanllengeState
		{
			get { return _chanllengeState; }
			set { _chanllengeState = value; }
		}
	}
}
