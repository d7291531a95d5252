/*
 * Carries the reply to a room interaction: a required error code and an optional task id.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_Interactive_Res")]
	public class GS2C_Room_Interactive_Res
	{
		public GS2C_Room_Interactive_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The task id sits under wire tag 4, not 2, so the sender has to use tag 4. Any tag 2 or 3
		/// field that arrives is skipped as unknown.
		/// </summary>
		private int _taskId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
	
}
