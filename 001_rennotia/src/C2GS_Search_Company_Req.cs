/*
 * Carries the searchCompanyName string as required protobuf field 1.
 */
namespace rennotia
{
	/// <summary>
	/// 公会搜索请求
	/// </summary>
	[ProtoBuf.ProtoContract(Name=@"C2GS_Search_Company_Req")]
	[global::System.Serializable]
	public class C2GS_Search_Company_Req
	{
		public C2GS_Search_Company_Req() {}
		
		private string _searchCompanyName;
		/// <summary>
		/// It is length-prefixed UTF-8, so an empty name is still written as key 0A followed by
		/// length 00.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"searchCompanyName", DataFormat = ProtoBuf.DataFormat.Default)]
		public string searchCompanyName
		{
			get { return _searchCompanyName; }
			set { _searchCompanyName = value; }
		}
	}

}
