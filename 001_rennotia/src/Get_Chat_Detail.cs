/*
 * One chat line inside GS2C_Get_Chat_List_Res. It holds a required sender name and message text,
 * plus an optional device model number left out while 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Get_Chat_Detail")]
	public class Get_Chat_Detail
	{
		public Get_Chat_Detail() {}
		
		private string _roleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		/// <summary>
		/// Both strings are required and have no initializer, so a fresh instance holds null for
		/// them until they are set or read from the wire.
		/// </summary>
		private string _message;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private int _deviceModel = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int deviceModel
		{
			get { return _deviceModel; }
			set { _deviceModel = value; }
		}
	}
    
}
