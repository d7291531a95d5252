/*
 * Lists applicants as a required error code and a list of nested Player_Apply_Info entries.
 * Player_Apply_Info is its own contract nested in this class. All four of its members are
 * required, so every entry always carries an id, name, rank and avatar on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Get_Company_Apply_Res")]
	public class GS2C_Get_Company_Apply_Res
	{
		public GS2C_Get_Company_Apply_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Entries arrive as separate tag-2 submessages and are appended to this readonly list.
		/// </summary>
		private readonly List<Player_Apply_Info> _applyInfo = new List<Player_Apply_Info>();
		[global::ProtoBuf.ProtoMember(2, Name=@"applyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Player_Apply_Info> applyInfo
		{
			get { return _applyInfo; }
		}
  
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Player_Apply_Info")]
		public class Player_Apply_Info
		{
			public Player_Apply_Info() {}
			
			private long _playerId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long playerId
			{
				get { return _playerId; }
				set { _playerId = value; }
			}
			private string _playerName;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string playerName
			{
				get { return _playerName; }
				set { _playerName = value; }
			}
			/// <summary>
			/// playerRank is required and has no DefaultValue, so a rank of 0 is still written. The
			/// optional ints elsewhere in these messages are dropped at 0.
			/// </summary>
			private int _playerRank;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int playerRank
			{
				get { return _playerRank; }
				set { _playerRank = value; }
			}
			private string _playerAvatar;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playerAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string playerAvatar
			{
				get { return _playerAvatar; }
				set { _playerAvatar = value; }
			}
		}
		
	}
	
}
