/*
 * Carries chestId as required varint field 1; chestId 1 serializes to bytes 08 01.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Random_Copy_Chest_Req")]
	[global::System.Serializable]
	public class C2GS_Random_Copy_Chest_Req
	{
		public C2GS_Random_Copy_Chest_Req() {}
		
		private int _chestId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chestId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int chestId
		{
			get { return _chestId; }
			set { _chestId = value; }
		}
	}

}
