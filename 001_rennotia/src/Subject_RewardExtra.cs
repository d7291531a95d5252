/*
 * Defines one protobuf-net message whose members are all optional, with defaults of 0, 0L, the
 * empty string or an empty list. A freshly constructed instance therefore serializes to zero
 * bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"Subject_RewardExtra")]
	public class Subject_RewardExtra
	{
		public Subject_RewardExtra() {}
		
		private int _extraRewardId = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"extraRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int extraRewardId
		{
			get { return _extraRewardId; }
			set { _extraRewardId = value; }
		}
		private int _extraRewardType = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extraRewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int extraRewardType
		{
			get { return _extraRewardType; }
			set { _extraRewardType = value; }
		}
		/// <summary>
		/// Long varint; 0 is the default and is not sent.
		/// </summary>
		private long _girlId = 0L;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _rewardType = 0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
		/// <summary>
		/// The empty-string default keeps the property non-null after reading a message that lacks
		/// tag 5.
		/// </summary>
		private string _rewardParam = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewardParam
		{
			get { return _rewardParam; }
			set { _rewardParam = value; }
		}
		/// <summary>
		/// Repeated int field without packing, so each element is written with its own tag: three
		/// values produce three tag-and-varint pairs. The list has no setter and is appended to in
		/// place when read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _drawSkill = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"drawSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> drawSkill
		{
			get { return _drawSkill; }
		}
	}
}
