/*
 * Describes one sweep entry: optional type and id, a repeated list of SweepRewards, and a branch
 * task flag with its id. SweepInfoLst holds these in its sweepInfo list.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepInfo")]
	public class SweepInfo
	{
		public SweepInfo() {}
		
		private int _type = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Rewards are appended to this never-null list in wire order as repeated tag-3 entries. An
		/// entry with no rewards writes nothing for this field.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.SweepRewards> _sweepReward = new global::System.Collections.Generic.List<rennotia.SweepRewards>();
		[global::ProtoBuf.ProtoMember(3, Name=@"sweepReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.SweepRewards> sweepReward
		{
			get { return _sweepReward; }
		}
	
		/// <summary>
		/// haveBranchTask and branchTaskId are independent fields that nothing here ties together.
		/// A reader sees branchTaskId 0 both when the flag is false and when the id was sent as 0.
		/// </summary>
		private bool _haveBranchTask = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"haveBranchTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool haveBranchTask
		{
			get { return _haveBranchTask; }
			set { _haveBranchTask = value; }
		}
		private int _branchTaskId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"branchTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int branchTaskId
		{
			get { return _branchTaskId; }
			set { _branchTaskId = value; }
		}
	}
}
