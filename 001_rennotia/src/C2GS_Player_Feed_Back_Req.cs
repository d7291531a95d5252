/*
 * Wraps one string, feddBack, as protobuf field 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Player_Feed_Back_Req")]
	[global::System.Serializable]
	public class C2GS_Player_Feed_Back_Req
	{
		public C2GS_Player_Feed_Back_Req() {}
		
		private string _feddBack;
		/// <summary>
		/// The string is written as length-prefixed UTF-8 under key 0A, and because it is required
		/// an empty string still goes out.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"feddBack", DataFormat = ProtoBuf.DataFormat.Default)]
		public string feddBack
		{
			get { return _feddBack; }
			set { _feddBack = value; }
		}
	}

}
