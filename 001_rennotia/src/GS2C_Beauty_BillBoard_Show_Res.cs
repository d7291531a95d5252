/*
 * Carries a billboard show response: a required errorCode, optional stage, contestNumber and
 * remainVotingNum ints, and an optional nested BoardShowInfo holding the list of winners.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_BillBoard_Show_Res")]
	public class GS2C_Beauty_BillBoard_Show_Res
	{
		public GS2C_Beauty_BillBoard_Show_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _stage = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stage
		{
			get { return _stage; }
			set { _stage = value; }
		}
		private int _contestNumber = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contestNumber
		{
			get { return _contestNumber; }
			set { _contestNumber = value; }
		}
		/// <summary>
		/// showInfo stays null when tag 4 is absent, so code reading winners must check it first.
		/// When present it is decoded as a nested message.
		/// </summary>
		private rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo _showInfo = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"showInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo showInfo
		{
			get { return _showInfo; }
			set { _showInfo = value; }
		}
		private int _remainVotingNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainVotingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainVotingNum
		{
			get { return _remainVotingNum; }
			set { _remainVotingNum = value; }
		}
		
		/// <summary>
		/// BoardShowInfo is nested, so its C# name is GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo.
		/// On the wire it is just the contents of tag 4, and its own tag numbering is separate from
		/// the outer message.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoardShowInfo")]
		public class BoardShowInfo
		{
			public BoardShowInfo() {}
			
			/// <summary>
			/// Winners are appended in wire order to this never-null list; no ranking or sorting is
			/// applied here.
			/// </summary>
			private readonly global::System.Collections.Generic.List<rennotia.Beauty_Contestant> _winners = new global::System.Collections.Generic.List<rennotia.Beauty_Contestant>();
			[global::ProtoBuf.ProtoMember(1, Name=@"winners", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<rennotia.Beauty_Contestant> winners
			{
				get { return _winners; }
			}
		}
	}
}
