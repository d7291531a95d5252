/*
 * Carries the reply to a login package claim. After a required error code come an optional receive
 * day, a count still claimable today, a reward id and a reward info string. The ints default to 0
 * and the string to empty, and protobuf-net omits any field equal to its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Receive_Login_Package_Res")]
	public class GS2C_Receive_Login_Package_Res
	{
		public GS2C_Receive_Login_Package_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Tag 2 is omitted when it is 0, so a reader sees 0 both for a sent zero and for no value
		/// at all.
		/// </summary>
		private int _loginPackageReceiveDay = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loginPackageReceiveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loginPackageReceiveDay
		{
			get { return _loginPackageReceiveDay; }
			set { _loginPackageReceiveDay = value; }
		}
		private int _todayCanReceiveCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"todayCanReceiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int todayCanReceiveCount
		{
			get { return _todayCanReceiveCount; }
			set { _todayCanReceiveCount = value; }
		}
		private int _rewardId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		/// <summary>
		/// The string uses DataFormat.Default: a length-prefixed UTF-8 field under key byte 42 (tag
		/// 5, wire type 2). The initializer gives it a non-null value when tag 5 is absent.
		/// </summary>
		private string _rewardInfo = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewardInfo
		{
			get { return _rewardInfo; }
			set { _rewardInfo = value; }
		}
	}
	
}
