/*
 * Describes one friend entry as a protobuf-net message. The role id and name are always written.
 * The avatar, level, offline time, send type and location are written only when they differ from
 * their declared defaults. GS2C_Friend_List_Res and GS2C_Friend_AddMessage_List_Res hold lists of
 * these entries.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Friend_Res")]
	public class Friend_Res
	{
		public Friend_Res() {}
		
		private long _roleId;
		/// <summary>
		/// Required, so it is encoded even when it is zero: key byte 0x08 (field 1, varint), then
		/// the value. Under two's-complement varint a negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
        private string _Admiral_Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Admiral_Name
        {
            get { return _Admiral_Name; }
            set { _Admiral_Name = value; }
        }
		/// <summary>
		/// The empty-string initializer matches the DefaultValue attribute. An avatar left at "" is
		/// not sent, and an absent field reads back as "" rather than null.
		/// </summary>
		private string _Admiral_Avatar = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Admiral_Avatar
		{
			get { return _Admiral_Avatar; }
			set { _Admiral_Avatar = value; }
		}
		/// <summary>
		/// Level 0 is skipped on write. Level 5 is written as key byte 0x20 (4 shifted left 3, wire
		/// type 0) followed by 0x05.
		/// </summary>
		private int _level = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _offlineTime = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"offlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int offlineTime
		{
			get { return _offlineTime; }
			set { _offlineTime = value; }
		}
		private int _sendType = (int)0;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int sendType
		{
			get { return _sendType; }
			set { _sendType = value; }
		}
		private string _location = "";
		/// <summary>
		/// Tag 7 is not used by this class, and the deserializer skips an incoming field 7 as
		/// unknown. Field 8 gets key byte 0x42 (8 shifted left 3, wire type 2 for
		/// length-delimited).
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string location
		{
			get { return _location; }
			set { _location = value; }
		}
	}
    
}
