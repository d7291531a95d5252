/*
 * Carries no fields, so protobuf-net writes an empty payload.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Player_Daily_Info_Req")]
	[global::System.Serializable]
	public class C2GS_Player_Daily_Info_Req
	{
		public C2GS_Player_Daily_Info_Req() {}
		
	}

}
