/*
 * Carries the reply to a company search: a required error code and a repeated list of Company_Info
 * entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Search_Company_Res")]
	public class GS2C_Search_Company_Res
	{
		public GS2C_Search_Company_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list starts empty and is never replaced. Deserialization appends entries to it, so a
		/// reply with no tag-2 entries leaves it empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Company_Info> _companyList = new global::System.Collections.Generic.List<Company_Info>();
		[global::ProtoBuf.ProtoMember(2, Name=@"companyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Company_Info> companyList
		{
			get { return _companyList; }
		}
	}
	
}
