/*
 * Carries the seven optional fields of a BufferInfo message for protobuf-net to read and write
 * through the public properties; nothing here computes or checks values. Every member is optional
 * with a declared default. protobuf-net leaves out a field whose value equals that default, so
 * zero ints and false flags are absent on the wire and read back as the same defaults.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferInfo")]
	public class BufferInfo
	{
		/// <summary>
		/// protobuf-net uses this parameterless constructor to create an instance before it assigns
		/// the decoded fields.
		/// </summary>
		public BufferInfo() {}
		
		private int _bufferId = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so small positive ids take one or two
		/// bytes while a negative one takes ten. Tag 1, not the property name, is what the other
		/// side matches.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bufferId
		{
			get { return _bufferId; }
			set { _bufferId = value; }
		}
		private int _leaveTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leaveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leaveTimes
		{
			get { return _leaveTimes; }
			set { _leaveTimes = value; }
		}
		private bool _isForEnemy = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isForEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isForEnemy
		{
			get { return _isForEnemy; }
			set { _isForEnemy = value; }
		}
		private int _value1 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int value1
		{
			get { return _value1; }
			set { _value1 = value; }
		}
		private int _value2 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int value2
		{
			get { return _value2; }
			set { _value2 = value; }
		}
		private bool _isTrigger = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isTrigger
		{
			get { return _isTrigger; }
			set { _isTrigger = value; }
		}
		private int _magicLv = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int magicLv
		{
			get { return _magicLv; }
			set { _magicLv = value; }
		}
	}
}
