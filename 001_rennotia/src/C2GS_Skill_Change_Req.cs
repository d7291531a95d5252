/*
 * Sends a 64-bit roleId and an int skillId as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Skill_Change_Req")]
	[global::System.Serializable]
	public class C2GS_Skill_Change_Req
	{
		public C2GS_Skill_Change_Req() {}
		
		private long _roleId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		private int _skillId;
		/// <summary>
		/// skillId uses key 0x10, so skillId 200 encodes as 10 C8 01.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
	}

}
