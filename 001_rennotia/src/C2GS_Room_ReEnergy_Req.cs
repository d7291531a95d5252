/*
 * Declares no members, so the encoded payload is empty.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_ReEnergy_Req")]
	[global::System.Serializable]
	public class C2GS_Room_ReEnergy_Req
	{
		public C2GS_Room_ReEnergy_Req() {}
		
	}

}
