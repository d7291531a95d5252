/*
 * Carries the reply to an ingot package claim: a required error code and three optional fields
 * describing the package. These are a received flag, a remaining time stored as a long, and a
 * count. Each optional field is skipped on write when it equals its default of false or 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Receive_Ingot_Package_Res")]
	public class GS2C_Receive_Ingot_Package_Res
	{
		public GS2C_Receive_Ingot_Package_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The bool uses DataFormat.Default, a one-byte varint. False matches the default, so only
		/// true is sent.
		/// </summary>
		private bool _ingotPackageIsRecieve = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingotPackageIsRecieve", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ingotPackageIsRecieve
		{
			get { return _ingotPackageIsRecieve; }
			set { _ingotPackageIsRecieve = value; }
		}
		/// <summary>
		/// This is a 64-bit varint. A remaining time of 0 is omitted and reads back as 0.
		/// </summary>
		private long _ingotPackageRemainTime = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ingotPackageRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long ingotPackageRemainTime
		{
			get { return _ingotPackageRemainTime; }
			set { _ingotPackageRemainTime = value; }
		}
		private int _ingotPackageNum = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingotPackageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ingotPackageNum
		{
			get { return _ingotPackageNum; }
			set { _ingotPackageNum = value; }
		}
	}
	
}
