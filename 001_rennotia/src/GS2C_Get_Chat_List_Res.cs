/*
 * Returns chat lines as a required error code and a list of Get_Chat_Detail entries. The entries
 * keep the order in which they appear on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Get_Chat_List_Res")]
	public class GS2C_Get_Chat_List_Res
	{
		public GS2C_Get_Chat_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Getter-only, so entries read from the wire are appended here. With no entries the list
		/// stays empty.
		/// </summary>
		private readonly List<Get_Chat_Detail> _chatDetail = new List<Get_Chat_Detail>();
		[global::ProtoBuf.ProtoMember(2, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Get_Chat_Detail> chatDetail
		{
			get { return _chatDetail; }
		}
	}
    
}
