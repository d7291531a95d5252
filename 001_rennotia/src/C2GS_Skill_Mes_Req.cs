/*
 * Declares no members, so the encoded form is empty.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Skill_Mes_Req")]
	[global::System.Serializable]
	public class C2GS_Skill_Mes_Req
	{
		public C2GS_Skill_Mes_Req() {}
		
	}

}
