/*
 * Carries the server's reply to a rank worship request as a protobuf-net contract. It holds an
 * error code, a rank type, a worship start count and an ingot reward under tags 1 to 4, and all
 * four are marked required.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Rank_Worship_Res")]
	public class GS2C_Rank_Worship_Res
	{
		public GS2C_Rank_Worship_Res() {}
		
		private int _errorCode;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero. With
		/// TwosComplement, a 0 goes out as key byte 8 (tag 1, varint) followed by byte 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _rankType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
		private int _worshipStartCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"worshipStartCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int worshipStartCount
		{
			get { return _worshipStartCount; }
			set { _worshipStartCount = value; }
		}
		private int _rewardIngot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardIngot
		{
			get { return _rewardIngot; }
			set { _rewardIngot = value; }
		}
	}
	
}
