/*
 * Packs a 64-bit girlId and a 32-bit taskGirlID into one protobuf message, as required fields 1
 * and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Power_Love_Receive_Req")]
	[global::System.Serializable]
	public class C2GS_Power_Love_Receive_Req
	{
		public C2GS_Power_Love_Receive_Req() {}
		
		private long _girlId;
		/// <summary>
		/// TwosComplement is a plain varint, so small positive ids take one or two bytes and any
		/// negative id takes ten.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _taskGirlID;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"taskGirlID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int taskGirlID
		{
			get { return _taskGirlID; }
			set { _taskGirlID = value; }
		}
	}

}
