/*
 * Carries the reply listing seeds: a required error code and a repeated list of nested seed
 * entries. Each entry holds a required id and a required count.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_Seed_Get_Res")]
	public class GS2C_Room_Seed_Get_Res
	{
		public GS2C_Room_Seed_Get_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so protobuf-net appends each tag-2 entry to
		/// it on read. An empty list writes no entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<seed> _seeds = new global::System.Collections.Generic.List<seed>();
		[global::ProtoBuf.ProtoMember(2, Name=@"seeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<seed> seeds
		{
			get { return _seeds; }
		}
  
		[global::System.Serializable, ProtoContract(Name=@"seed")]
		public class seed
		{
			public seed() {}
			
			/// <summary>
			/// Both seed fields are required, so a count of 0 is still written, unlike the optional
			/// ints in the other replies.
			/// </summary>
			private int _seedId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int seedId
			{
				get { return _seedId; }
				set { _seedId = value; }
			}
			private int _seedNum;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int seedNum
			{
				get { return _seedNum; }
				set { _seedNum = value; }
			}
		}
	}
	
}
