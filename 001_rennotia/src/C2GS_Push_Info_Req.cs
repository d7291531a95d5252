/*
 * Sends a token string together with an optional publishChannel string, as protobuf fields 1 and
 * 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Push_Info_Req")]
	[global::System.Serializable]
	public class C2GS_Push_Info_Req
	{
		public C2GS_Push_Info_Req() {}
		
		private string _token;
		/// <summary>
		/// It is required, so an empty token is still written.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = ProtoBuf.DataFormat.Default)]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}
		/// <summary>
		/// The initial value matches the DefaultValue below, so protobuf-net leaves the field off
		/// the wire while it is unchanged, and a receiver that gets no tag 2 ends up holding that
		/// same value.
		/// </summary>
		private string _publishChannel = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"publishChannel", DataFormat = ProtoBuf.DataFormat.Default)]
		public string publishChannel
		{
			get { return _publishChannel; }
			set { _publishChannel = value; }
		}
	}

}
