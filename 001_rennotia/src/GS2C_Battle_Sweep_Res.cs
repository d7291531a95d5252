/*
 * Carries a sweep response message. Its required errorCode and buildingId are always written,
 * alongside a list of SweepInfoLst groups and an optional sweepType that is omitted when 0.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Battle_Sweep_Res")]
	public class GS2C_Battle_Sweep_Res
	{
		public GS2C_Battle_Sweep_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Each SweepInfoLst is encoded as its own nested tag-2 entry, and decoding adds them to
		/// this never-null list in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.SweepInfoLst> _sweepInfoLst = new global::System.Collections.Generic.List<rennotia.SweepInfoLst>();
		[global::ProtoBuf.ProtoMember(2, Name=@"sweepInfoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.SweepInfoLst> sweepInfoLst
		{
			get { return _sweepInfoLst; }
		}
	
		/// <summary>
		/// Marked required, so buildingId is written even when it is 0.
		/// </summary>
		private int _buildingId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buildingId
		{
			get { return _buildingId; }
			set { _buildingId = value; }
		}
		private int _sweepType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sweepType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sweepType
		{
			get { return _sweepType; }
			set { _sweepType = value; }
		}
	}
}
