/*
 * The contract has no fields, so protobuf-net emits zero bytes.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Receive_Rank_Package_Req")]
	[global::System.Serializable]
	public class C2GS_Receive_Rank_Package_Req
	{
		public C2GS_Receive_Rank_Package_Req() {}
		
	}

}
