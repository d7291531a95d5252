/*
 * Response holding a required error code and a spend amount that is written only when non-zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Get_GirlDating_Spend_Res")]
	public class GS2C_Get_GirlDating_Spend_Res
	{
		public GS2C_Get_GirlDating_Spend_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// When the field is absent, the initializer leaves spendNum at 0, the same value an
		/// explicit 0 gives.
		/// </summary>
		private int _spendNum = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int spendNum
		{
			get { return _spendNum; }
			set { _spendNum = value; }
		}
	}
    
}
