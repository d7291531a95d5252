/*
 * Carries amount, channelId and orderId as required fields 1 to 3, plus an optional int, point, at
 * tag 4.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Recharge_Add_Req")]
	[global::System.Serializable]
	public class C2GS_Recharge_Add_Req
	{
		public C2GS_Recharge_Add_Req() {}
		
		private int _amount;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private int _channelId;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"channelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int channelId
		{
			get { return _channelId; }
			set { _channelId = value; }
		}
		private string _orderId;
		/// <summary>
		/// orderId is length-prefixed UTF-8; because it is required, an empty string is still
		/// written as key 1A followed by length 00.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orderId", DataFormat = ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		/// <summary>
		/// The initial value matches DefaultValue 0, so point 0 is left off the wire and a missing
		/// tag 4 reads back as 0, while point 7 goes out as 20 07.
		/// </summary>
		private int _point = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"point", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
	}

}
