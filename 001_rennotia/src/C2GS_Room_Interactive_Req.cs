/*
 * Carries a girlId and an apartmentId, both 32-bit, as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_Interactive_Req")]
	[global::System.Serializable]
	public class C2GS_Room_Interactive_Req
	{
		public C2GS_Room_Interactive_Req() {}
		
		private int _girlId;
		/// <summary>
		/// girlId is declared int here, unlike the long girlId in the other messages, so values
		/// outside the int range cannot be carried.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _apartmentId;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"apartmentId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
	}

}
