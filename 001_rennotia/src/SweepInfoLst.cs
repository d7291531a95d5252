/*
 * Groups SweepInfo entries under a lstId. GS2C_Battle_Sweep_Res carries a list of these, giving
 * two levels of nested repeated messages.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SweepInfoLst")]
	public class SweepInfoLst
	{
		public SweepInfoLst() {}
		
		private int _lstId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lstId
		{
			get { return _lstId; }
			set { _lstId = value; }
		}
		/// <summary>
		/// Decoded SweepInfo entries are added to this pre-created list, so it is never null even
		/// when empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.SweepInfo> _sweepInfo = new global::System.Collections.Generic.List<rennotia.SweepInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"sweepInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.SweepInfo> sweepInfo
		{
			get { return _sweepInfo; }
		}
	}
}
