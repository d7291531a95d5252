/*
 * Carries roomId as required protobuf field 1, and a zero value is still sent.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_SaveRoomId_Req")]
	[global::System.Serializable]
	public class C2GS_Room_SaveRoomId_Req
	{
		public C2GS_Room_SaveRoomId_Req() {}
		
		private int _roomId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
	}

}
