/*
 * Describes one side of a battle as a protobuf message, since GS2C_Battle_Res uses it for both
 * selfInfo and enemyInfo. It holds a repeated list of nested Magic_Slot entries, the icon and name
 * strings, and optional int stats from level through dodge. protobuf-net creates it with the empty
 * constructor, appends slots to the read-only list and sets the rest by property. Any stat equal
 * to 0 is not written and reads back as 0.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Info")]
	public class Info
	{
		public Info() {}
		
		/// <summary>
		/// Slots arrive as repeated tag-1 entries and are added to this list in wire order. The
		/// list is not keyed by slotId, so two entries with the same slotId are both kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Info.Magic_Slot> _magicSlot = new global::System.Collections.Generic.List<rennotia.Info.Magic_Slot>();
		[global::ProtoBuf.ProtoMember(1, Name=@"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Info.Magic_Slot> magicSlot
		{
			get { return _magicSlot; }
		}
	
		/// <summary>
		/// icon and name default to empty strings rather than null, and protobuf-net does not write
		/// them while they equal that default.
		/// </summary>
		private string _icon = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// level is stored as sent with no minimum applied, and a level of 0 is not written.
		/// </summary>
		private int _level = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Tag 5 identifies this field on the wire; the property name only affects C# code.
		/// </summary>
		private int _Id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// The six ints from land through dark (tags 6 to 11) are separate values with no enforced
		/// range or total. Negative values are allowed and cost ten bytes each in TwosComplement
		/// form.
		/// </summary>
		private int _land = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int land
		{
			get { return _land; }
			set { _land = value; }
		}
		private int _water = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int water
		{
			get { return _water; }
			set { _water = value; }
		}
		private int _fire = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fire
		{
			get { return _fire; }
			set { _fire = value; }
		}
		private int _wind = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wind
		{
			get { return _wind; }
			set { _wind = value; }
		}
		private int _light = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int light
		{
			get { return _light; }
			set { _light = value; }
		}
		private int _dark = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dark
		{
			get { return _dark; }
			set { _dark = value; }
		}
		/// <summary>
		/// attack through dodge (tags 12 to 17) are stored exactly as sent. critProbability is a
		/// plain int, so this class fixes no scale for it.
		/// </summary>
		private int _attack = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		private int _defense = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defense
		{
			get { return _defense; }
			set { _defense = value; }
		}
		private int _speed = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private int _crit = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crit
		{
			get { return _crit; }
			set { _crit = value; }
		}
		private int _critProbability = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int critProbability
		{
			get { return _critProbability; }
			set { _critProbability = value; }
		}
		private int _dodge = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dodge
		{
			get { return _dodge; }
			set { _dodge = value; }
		}
		
		/// <summary>
		/// Magic_Slot is nested inside Info and is serialized as a sub-message within each tag-1
		/// entry of magicSlot.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magic_Slot")]
		public class Magic_Slot
		{
			/// <summary>
			/// protobuf-net constructs each slot with this constructor before setting slotId,
			/// magicId and magicLv.
			/// </summary>
			public Magic_Slot() {}
			
			/// <summary>
			/// slotId and magicId are required, so both are written even when 0. magicLv is omitted
			/// when 0 and then reads back as 0.
			/// </summary>
			private int _slotId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int slotId
			{
				get { return _slotId; }
				set { _slotId = value; }
			}
			private int _magicId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int magicId
			{
				get { return _magicId; }
				set { _magicId = value; }
			}
			private int _magicLv = default(int);
			[global::System.ComponentModel.DefaultValue(default(int))]
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int magicLv
			{
				get { return _magicLv; }
				set { _magicLv = value; }
			}
		}
	}
}
