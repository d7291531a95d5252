/*
 * Declares an empty protobuf contract, serialized as a zero-length payload.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_C2GS_Player_Job_Exp_Req")]
	[global::System.Serializable]
	public class C2GS_C2GS_Player_Job_Exp_Req
	{
		public C2GS_C2GS_Player_Job_Exp_Req() {}
		
	}

}
