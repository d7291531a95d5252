/*
 * Quotes a purchase: a required result code and an optional buy type, a cost and an amount gained.
 * Each optional field is omitted while 0, so a zero cost and an unsent cost read the same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Buy_Lovepoint_Price_Res")]
	public class GS2C_Buy_Lovepoint_Price_Res
	{
		private int _errorCode;
		/// <summary>
		/// The same buyType tag 2 is used in the purchase reply, which lets a client match a quote
		/// to the result.
		/// </summary>
		private int _buyType = (int) 0;
		private int _costIngot = (int) 0;
		private int _gainLovepoint = (int) 0;


		public GS2C_Buy_Lovepoint_Price_Res()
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

		[ProtoMember(3, IsRequired = false, Name="costIngot", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name="gainLovepoint", DataFormat=DataFormat.TwosComplement)]
		public int gainLovepoint
		{
			get { return _gainLovepoint; }
			set { _gainLovepoint = value; }
		}

    }
}
