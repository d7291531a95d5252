/*
 * Holds one sweep reward with the same three optional int fields and tag numbers as
 * ResourceRewards, but as a distinct message type used by SweepInfo.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepRewards")]
	public class SweepRewards
	{
		public SweepRewards() {}
		
		private int _rewardType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
		private int _rewardItem = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardItem
		{
			get { return _rewardItem; }
			set { _rewardItem = value; }
		}
		/// <summary>
		/// Like the other two fields, rewardCount is not written when 0, so a zero count and a
		/// missing count read back the same.
		/// </summary>
		private int _rewardCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardCount
		{
			get { return _rewardCount; }
			set { _rewardCount = value; }
		}
	}
}
