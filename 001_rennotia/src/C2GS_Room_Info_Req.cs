/*
 * Encodes to nothing, since the contract declares no fields.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_Info_Req")]
	[global::System.Serializable]
	public class C2GS_Room_Info_Req
	{
		public C2GS_Room_Info_Req() {}
		
	}

}
