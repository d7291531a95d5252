/*
 * Defines a protobuf-net message for one job entry. Three required integers are written on every
 * serialization. An open flag and three counters are optional and are left out of the encoded
 * bytes while they hold their declared defaults. Fields are numbered 1 and 3 through 8, and those
 * numbers, not the names or the declaration order, fix the wire layout, so renumbering a member
 * breaks data that was already encoded.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Job_Items")]
	public class Job_Items
	{
		public Job_Items() {}
		
		private int _job_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job_id
		{
			get { return _job_id; }
			set { _job_id = value; }
		}
		private int _job_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="job_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job_type
		{
			get { return _job_type; }
			set { _job_type = value; }
		}
		private int _endTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// Parses to false, which matches the DefaultValue below. A false flag is left out of the
		/// output, and a reader that finds no field 5 keeps this initializer's false; true encodes
		/// as 0x28 0x01.
		/// </summary>
		private bool _isOpen = bool.Parse("False");
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(typeof(bool), "False")]
		public bool isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		/// <summary>
		/// Zero is skipped on write, like the flag. A nonzero index such as 3 is encoded as key
		/// byte 0x30 (field 6, varint) followed by 0x03.
		/// </summary>
		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _needMoney = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needMoney
		{
			get { return _needMoney; }
			set { _needMoney = value; }
		}
		private int _haveDoCount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="haveDoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int haveDoCount
		{
			get { return _haveDoCount; }
			set { _haveDoCount = value; }
		}
	}
}
