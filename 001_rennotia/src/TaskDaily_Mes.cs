/*
 * Declares a four-field protobuf-net message in which every member is optional with a zero or
 * false default. Those values are omitted on write and restored by the initializers on read.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	
	[global::System.Serializable, ProtoContract(Name=@"TaskDaily_Mes")]
	public class TaskDaily_Mes
	{
		public TaskDaily_Mes() {}
		
		private int _taskId = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		private int _acceptNum = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acceptNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int acceptNum
		{
			get { return _acceptNum; }
			set { _acceptNum = value; }
		}
		/// <summary>
		/// Long varint, so counts beyond the int range still round-trip, unlike acceptNum above.
		/// </summary>
		private long _doCount = 0L;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"doCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0L)]
		public long doCount
		{
			get { return _doCount; }
			set { _doCount = value; }
		}
		/// <summary>
		/// A false canReward is not sent, so receivers see false both when it was cleared and when
		/// it was never set.
		/// </summary>
		private bool _canReward = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool canReward
		{
			get { return _canReward; }
			set { _canReward = value; }
		}
	}
	
}
