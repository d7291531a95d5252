/*
 * Carries one string, Player_Name, as protobuf field 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Player_Req")]
	[global::System.Serializable]
	public class C2GS_Player_Req
	{
		public C2GS_Player_Req() {}
		
		private string _Player_Name;
		/// <summary>
		/// Only the number 1 identifies the field on the wire, so renumbering it breaks any peer
		/// that decodes this message.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Player_Name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string Player_Name
		{
			get { return _Player_Name; }
			set { _Player_Name = value; }
		}
	}

}
