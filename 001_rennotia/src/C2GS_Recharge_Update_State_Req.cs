/*
 * Reports channelId, orderId and state as three required protobuf fields, numbered 1 to 3.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Recharge_Update_State_Req")]
	[global::System.Serializable]
	public class C2GS_Recharge_Update_State_Req
	{
		public C2GS_Recharge_Update_State_Req() {}
		
		private int _channelId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int channelId
		{
			get { return _channelId; }
			set { _channelId = value; }
		}
		private string _orderId;
		/// <summary>
		/// Here orderId is tag 2, with key 12; field numbers belong to each message, so this need
		/// not match tag 3 in the recharge-add message.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		private int _state;
		/// <summary>
		/// state is a plain varint, so a negative state takes ten bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
	}

}
