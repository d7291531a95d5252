/*
 * Sends apartmentId and costType as required fields 1 and 2, with an optional roomId at tag 3.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_Buy_Req")]
	[global::System.Serializable]
	public class C2GS_Room_Buy_Req
	{
		public C2GS_Room_Buy_Req() {}
		
		private int _apartmentId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
		private int _costType;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int costType
		{
			get { return _costType; }
			set { _costType = value; }
		}
		/// <summary>
		/// The initial value matches DefaultValue 0, so roomId 0 is left off the wire and an absent
		/// tag 3 leaves 0 on decode, while roomId 12 is sent as 18 0C.
		/// </summary>
		private int _roomId = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roomId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
	}

}
