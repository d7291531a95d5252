/*
 * Carries the reply to a read-push request: a required error code, then an optional push type and
 * an optional long item key.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Read_Push_Res")]
	public class GS2C_Read_Push_Res
	{
		public GS2C_Read_Push_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Optional with default 0: a zero is not written, and a missing tag 2 reads back as 0, so
		/// a sent zero cannot be told apart from an absent value.
		/// </summary>
		private int _pushType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pushType
		{
			get { return _pushType; }
			set { _pushType = value; }
		}
		/// <summary>
		/// This is a long in TwosComplement varint form. A negative key such as -1 costs 10 bytes
		/// on the wire, while small positive keys take one.
		/// </summary>
		private long _itemKey = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long itemKey
		{
			get { return _itemKey; }
			set { _itemKey = value; }
		}
	}
	
}
