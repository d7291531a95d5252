/*
 * Defines a protobuf-net reply with a required error code, an optional long refresh time, an
 * optional int refresh money amount and a repeated list of rennotia.Job_Items entries under tag 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf; 

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Job_Choice_Res")]
	public class GS2C_Job_Choice_Res
	{
		public GS2C_Job_Choice_Res(){}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private long _refreshTime = default(long);
		/// <summary>
		/// A long holds values beyond the int range. With DefaultValue 0, a zero time is omitted
		/// and an absent tag reads as 0, so a 0 cannot be told apart from a value that was not
		/// sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long refreshTime
		{
			get { return _refreshTime; }
			set { _refreshTime = value; }
		}
		private int _refreshMoney = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshMoney
		{
			get { return _refreshMoney; }
			set { _refreshMoney = value; }
		}
		/// <summary>
		/// The elements are Job_Items, not the Job_Item type used by GS2C_Job_Get_Palyer_Res. The
		/// readonly list is never null, and decoding appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Job_Items> _choice = new global::System.Collections.Generic.List<rennotia.Job_Items>();
		[global::ProtoBuf.ProtoMember(4, Name=@"choice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Job_Items> choice
		{
			get { return _choice; }
		}
	
	}
	
}
