/*
 * Returns company entries as a protobuf-net message. It holds a required error code and a list of
 * Company_Info items under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"GS2C_Get_Apply_Company_List_Res")]
	public class GS2C_Get_Apply_Company_List_Res
	{
		public GS2C_Get_Apply_Company_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Created once and getter-only, so it is empty rather than null when no companies arrive.
		/// </summary>
		private readonly List<Company_Info> _companyList = new List<Company_Info>();
		[global::ProtoBuf.ProtoMember(2, Name=@"companyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Company_Info> companyList
		{
			get { return _companyList; }
		}
	}
    
}
