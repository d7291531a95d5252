/*
 * Carries the reply to a rank package claim: a required error code and an optional flag for
 * whether the package was received.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Receive_Rank_Package_Res")]
	public class GS2C_Receive_Rank_Package_Res
	{
		public GS2C_Receive_Rank_Package_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// False equals the declared default, so only a true flag is written. An absent tag 2 reads
		/// as false.
		/// </summary>
		private bool _rankPackageIsReceive = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankPackageIsReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool rankPackageIsReceive
		{
			get { return _rankPackageIsReceive; }
			set { _rankPackageIsReceive = value; }
		}
	}
	
}
