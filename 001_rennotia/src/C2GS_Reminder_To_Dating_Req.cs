/*
 * Pairs a datingId with a girlId, both 64-bit, as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Reminder_To_Dating_Req")]
	[global::System.Serializable]
	public class C2GS_Reminder_To_Dating_Req
	{
		public C2GS_Reminder_To_Dating_Req() {}
		
		private long _datingId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"datingId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long datingId
		{
			get { return _datingId; }
			set { _datingId = value; }
		}
		private long _girlId;
		/// <summary>
		/// girlId uses key 0x10; because it is required, girlId 0 is still emitted as 10 00.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
	}

}
