/*
 * Carries the reply to reading an email: a required error code plus an optional email id.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Read_Email_Res")]
	public class GS2C_Read_Email_Res
	{
		public GS2C_Read_Email_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// With a declared default of 0, protobuf-net omits an emailId of 0 when writing. A reply
		/// without tag 2 leaves this field at 0 after reading.
		/// </summary>
		private long _emailId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long emailId
		{
			get { return _emailId; }
			set { _emailId = value; }
		}
	}
	
}
