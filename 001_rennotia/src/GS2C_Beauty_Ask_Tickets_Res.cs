/*
 * Carries a response with a required errorCode and optional newRank and newTickets values.
 * protobuf-net omits either optional value when it is 0, so 0 and absent read back alike.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Ask_Tickets_Res")]
	public class GS2C_Beauty_Ask_Tickets_Res
	{
		public GS2C_Beauty_Ask_Tickets_Res() {}
		
		/// <summary>
		/// Written even when 0 because it is marked required.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _newRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newRank
		{
			get { return _newRank; }
			set { _newRank = value; }
		}
		private int _newTickets = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newTickets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newTickets
		{
			get { return _newTickets; }
			set { _newTickets = value; }
		}
	}
}
