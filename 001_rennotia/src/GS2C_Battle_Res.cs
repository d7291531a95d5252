/*
 * Carries a battle response message: a required error code, the list of battle steps, fall data, a
 * result value, HP and MP figures for both sides, passive buffer lists for each side, rewards, and
 * Info blocks for self and enemy. protobuf-net fills it by creating the object, setting scalar
 * properties and appending to the read-only lists through their getters. Only errorCode is always
 * written. Every other scalar equal to its default and each null reference is left out, so a
 * reader then sees zero, false or null for it.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Battle_Res")]
	public class GS2C_Battle_Res
	{
		public GS2C_Battle_Res() {}
		
		private int _errorCode;
		/// <summary>
		/// IsRequired makes protobuf-net write errorCode even when it is 0, unlike the optional
		/// fields below.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so it is never null. protobuf-net adds each
		/// decoded element to this instance. Each element is written as its own tag-2 entry, so an
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattleStep> _battleStep = new global::System.Collections.Generic.List<BattleStep>();
		[global::ProtoBuf.ProtoMember(2, Name=@"battleStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattleStep> battleStep
		{
			get { return _battleStep; }
		}
	
		/// <summary>
		/// Null by default, and when left null the field is not written. A message without tag 3
		/// deserializes with npcFall still null, so readers must check it.
		/// </summary>
		private rennotia.NPCFall _npcFall = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"npcFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public rennotia.NPCFall npcFall
		{
			get { return _npcFall; }
			set { _npcFall = value; }
		}
		private int _battleResult = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleResult
		{
			get { return _battleResult; }
			set { _battleResult = value; }
		}
		private bool _isLastBattle = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isLastBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isLastBattle
		{
			get { return _isLastBattle; }
			set { _isLastBattle = value; }
		}
		/// <summary>
		/// The HP and MP fields (tags 6 to 13) are independent ints, and nothing here checks that a
		/// current value stays at or below its max. A current value of 0 is not sent and reads back
		/// as 0, just as an absent one would.
		/// </summary>
		private int _selfCurrentHP = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"selfCurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int selfCurrentHP
		{
			get { return _selfCurrentHP; }
			set { _selfCurrentHP = value; }
		}
		private int _selfCurrentMP = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"selfCurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int selfCurrentMP
		{
			get { return _selfCurrentMP; }
			set { _selfCurrentMP = value; }
		}
		private int _selfMaxHP = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"selfMaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int selfMaxHP
		{
			get { return _selfMaxHP; }
			set { _selfMaxHP = value; }
		}
		private int _selfMaxMP = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"selfMaxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int selfMaxMP
		{
			get { return _selfMaxMP; }
			set { _selfMaxMP = value; }
		}
		private int _enemyCurrentHP = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enemyCurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyCurrentHP
		{
			get { return _enemyCurrentHP; }
			set { _enemyCurrentHP = value; }
		}
		private int _enemyCurrentMP = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"enemyCurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enemyCurrentMP
		{
			get { return _enemyCurrentMP; }
			set { _enemyCurrentMP = value; }
		}
		private int _enemyMaxHP = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"enemyMaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyMaxHP
		{
			get { return _enemyMaxHP; }
			set { _enemyMaxHP = value; }
		}
		private int _enemyMaxMP = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"enemyMaxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyMaxMP
		{
			get { return _enemyMaxMP; }
			set { _enemyMaxMP = value; }
		}
		/// <summary>
		/// selfPassiveBuffers and enemyPassiveBuffers share the BufferInfo type but use separate
		/// tags 14 and 15. Which list an entry arrives in depends only on the tag it was written
		/// under.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.BufferInfo> _selfPassiveBuffers = new global::System.Collections.Generic.List<rennotia.BufferInfo>();
		[global::ProtoBuf.ProtoMember(14, Name=@"selfPassiveBuffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.BufferInfo> selfPassiveBuffers
		{
			get { return _selfPassiveBuffers; }
		}
	
		private readonly global::System.Collections.Generic.List<rennotia.BufferInfo> _enemyPassiveBuffers = new global::System.Collections.Generic.List<rennotia.BufferInfo>();
		[global::ProtoBuf.ProtoMember(15, Name=@"enemyPassiveBuffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.BufferInfo> enemyPassiveBuffers
		{
			get { return _enemyPassiveBuffers; }
		}
	
		private readonly global::System.Collections.Generic.List<rennotia.ResourceReward> _resourceReward = new global::System.Collections.Generic.List<rennotia.ResourceReward>();
		[global::ProtoBuf.ProtoMember(16, Name=@"resourceReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.ResourceReward> resourceReward
		{
			get { return _resourceReward; }
		}
	
		/// <summary>
		/// enemyInfo and selfInfo are both Info messages. Tags need not follow property order, so
		/// selfInfo at tag 20 is matched by its number alone.
		/// </summary>
		private rennotia.Info _enemyInfo = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public rennotia.Info enemyInfo
		{
			get { return _enemyInfo; }
			set { _enemyInfo = value; }
		}
		/// <summary>
		/// isNPC is a plain flag: false is not written, and a payload lacking tag 18 reads as
		/// false.
		/// </summary>
		private bool _isNPC = default(bool);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isNPC", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isNPC
		{
			get { return _isNPC; }
			set { _isNPC = value; }
		}
		private int _mapType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
		private rennotia.Info _selfInfo = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public rennotia.Info selfInfo
		{
			get { return _selfInfo; }
			set { _selfInfo = value; }
		}
	}
}
