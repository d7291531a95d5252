/*
 * Carries the reply to a recharge state update. Its sole field is the required error code under
 * tag 1, serialized as a two's-complement varint.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Recharge_Update_State_Res")]
	public class GS2C_Recharge_Update_State_Res
	{
		public GS2C_Recharge_Update_State_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	
}
