/*
 * Defines a protobuf message with no members, so its encoded form has no bytes at all.
 */
namespace rennotia
{
	/// <summary>
	/// 公会系统
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"C2GS_Player_Company_Info_Req")]
	[global::System.Serializable]
	public class C2GS_Player_Company_Info_Req
	{
		public C2GS_Player_Company_Info_Req() {}
		
	}

}
