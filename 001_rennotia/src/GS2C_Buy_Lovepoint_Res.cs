/*
 * The result of a purchase: a required result code and an optional buy type that is omitted while
 * it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Buy_Lovepoint_Res")]
	public class GS2C_Buy_Lovepoint_Res
	{
		private int _errorCode;
		private int _buyType = (int) 0;


		public GS2C_Buy_Lovepoint_Res()
		{
		}

		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="buyType", DataFormat=DataFormat.TwosComplement)]
		public int buyType
		{
			get { return _buyType; }
			set { _buyType = value; }
		}
	}
}
