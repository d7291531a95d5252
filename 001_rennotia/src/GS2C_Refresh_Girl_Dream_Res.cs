/*
 * Carries the reply to a girl dream refresh: a required error code, then the long id of the role's
 * girl and the new rank, both optional.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Refresh_Girl_Dream_Res")]
	public class GS2C_Refresh_Girl_Dream_Res
	{
		public GS2C_Refresh_Girl_Dream_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This is a 64-bit field under tag 2. An id of 0 is dropped on write and restored as 0 on
		/// read.
		/// </summary>
		private long _roleGirlId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// The new rank under tag 3 defaults to 0, so a rank of 0 never appears on the wire.
		/// </summary>
		private int _newRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newRank
		{
			get { return _newRank; }
			set { _newRank = value; }
		}
	}
	
}
