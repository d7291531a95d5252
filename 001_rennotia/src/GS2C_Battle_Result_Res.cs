/*
 * Carries a battle result message: a required error code, a repeated list of ResourceRewards
 * entries, and an optional map type, all read and written by protobuf-net.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Battle_Result_Res")]
	public class GS2C_Battle_Result_Res
	{
		public GS2C_Battle_Result_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Read-only and created up front, so deserialization appends tag-2 entries to this list
		/// and it is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.ResourceRewards> _resourceReward = new global::System.Collections.Generic.List<rennotia.ResourceRewards>();
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.ResourceRewards> resourceReward
		{
			get { return _resourceReward; }
		}
	
		private int _mapType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
	}
}
