/*
 * Wraps loginDay as required varint tag 1, so day 7 encodes as 08 07.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Receive_Login_Package_Req")]
	[global::System.Serializable]
	public class C2GS_Receive_Login_Package_Req
	{
		public C2GS_Receive_Login_Package_Req() {}
		
		private int _loginDay;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"loginDay", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int loginDay
		{
			get { return _loginDay; }
			set { _loginDay = value; }
		}
	}

}
