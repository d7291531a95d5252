/*
 * Returns one page of companies. It holds a required error code, a required page number and a list
 * of Company_Info items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Get_Company_List_Res")]
	public class GS2C_Get_Company_List_Res
	{
		public GS2C_Get_Company_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// pageNum is required, so page 0 is still sent explicitly. The class does not check it
		/// against the size of the list.
		/// </summary>
		private int _pageNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNum
		{
			get { return _pageNum; }
			set { _pageNum = value; }
		}
		/// <summary>
		/// Getter-only and created with the object, so an empty page deserializes to an empty list.
		/// </summary>
		private readonly List<Company_Info> _companyList = new List<Company_Info>();
		[global::ProtoBuf.ProtoMember(3, Name=@"companyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Company_Info> companyList
		{
			get { return _companyList; }
		}
	}
    
}
