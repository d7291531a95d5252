/*
 * Defines a protobuf-net message for one item record plus four nested contract classes. The outer
 * message holds a required 64-bit id and an optional embedded Player_Item_Base, which is written
 * as a length-prefixed sub-message only when it is not null. The other nested classes are
 * standalone messages: a set of optional stats that use -1 as their unset value, three slot and
 * value pairs with the same -1 convention, and four required progress counters. Each -1 default
 * appears both as a field initializer and as a DefaultValue attribute, so a value of -1 is not
 * sent and is restored on read.
 */
using System;
using ProtoBuf;

namespace rennotia
{	
	/// <summary>
	/// Nesting the other contracts inside this class only scopes their names as Player_Item.X. It
	/// adds no members to this message, whose wire content is fields 1 and 2 alone.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Item")]
	public class Player_Item
	{
		public Player_Item() {}
		
		/// <summary>
		/// Encoded as a varint of the 64-bit value. An id of 300 takes two bytes (0xAC 0x02) after
		/// the key byte 0x08, and a negative id takes ten.
		/// </summary>
		private long _Player_Item_ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Player_Item_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Player_Item_ID
		{
			get { return _Player_Item_ID; }
			set { _Player_Item_ID = value; }
		}
		/// <summary>
		/// Null by default and matched by DefaultValue(null), so a missing base is left out instead
		/// of being written as an empty sub-message. When present it is encoded as key 0x12, then a
		/// length, then the nested fields.
		/// </summary>
		private Player_Item.Player_Item_Base _playerItemBase = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Player_Item.Player_Item_Base playerItemBase
		{
			get { return _playerItemBase; }
			set { _playerItemBase = value; }
		}
		/// <summary>
		/// All three members are required, so a base is encoded with every field even when that
		/// field is zero. For example, itemId 1, amount 0 and strengthenLevel 0 yield 0x08 0x01
		/// 0x10 0x00 0x18 0x00: six bytes, wrapped by the outer length prefix 0x06.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Item_Base")]
		public class Player_Item_Base
		{
			public Player_Item_Base() {}
			
			private int _itemId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _amount;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}
			private int _strengthenLevel;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int strengthenLevel
			{
				get { return _strengthenLevel; }
				set { _strengthenLevel = value; }
			}
		}
		
		/// <summary>
		/// Every member starts at -1 with a matching DefaultValue, so a freshly constructed
		/// property set serializes to nothing, and a reader restores -1 for each field it does not
		/// see. 0 is an ordinary value and is written.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Item_Property")]
		public class Player_Item_Property
		{
			public Player_Item_Property() {}
			
			/// <summary>
			/// If this initializer and the DefaultValue attribute ever differ, the value skipped on
			/// write and the value restored on read diverge, and a round trip would change the
			/// property. Keep the two in step for every member.
			/// </summary>
			private int _maxSeaAttack = -1;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxSeaAttack
			{
				get { return _maxSeaAttack; }
				set { _maxSeaAttack = value; }
			}
			private int _minSeaAttack = -1;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int minSeaAttack
			{
				get { return _minSeaAttack; }
				set { _minSeaAttack = value; }
			}
			private int _maxSubmarineAttack = -1;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxSubmarineAttack
			{
				get { return _maxSubmarineAttack; }
				set { _maxSubmarineAttack = value; }
			}
			private int _minSubmarineAttack = -1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int minSubmarineAttack
			{
				get { return _minSubmarineAttack; }
				set { _minSubmarineAttack = value; }
			}
			/// <summary>
			/// Under TwosComplement a written -1 would cost ten bytes, but -1 is exactly the
			/// skipped default. Other negatives, such as -2, still take ten bytes.
			/// </summary>
			private int _warShipDefense = -1;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int warShipDefense
			{
				get { return _warShipDefense; }
				set { _warShipDefense = value; }
			}
			private int _skillAddition = -1;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int skillAddition
			{
				get { return _skillAddition; }
				set { _skillAddition = value; }
			}
			private int _maxLife = -1;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}
			private int _range = -1;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int range
			{
				get { return _range; }
				set { _range = value; }
			}
			private int _fillSpeed = -1;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int fillSpeed
			{
				get { return _fillSpeed; }
				set { _fillSpeed = value; }
			}
			/// <summary>
			/// Field numbers jump from 9 to 21 here. Numbers 16 and above need a two-byte key, so a
			/// generalChivalrous of 7 encodes as 0xA8 0x01 0x07.
			/// </summary>
			private int _generalChivalrous = -1;
			[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int generalChivalrous
			{
				get { return _generalChivalrous; }
				set { _generalChivalrous = value; }
			}
			private int _generalCommand = -1;
			[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int generalCommand
			{
				get { return _generalCommand; }
				set { _generalCommand = value; }
			}
			private int _generalIntelligence = -1;
			[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int generalIntelligence
			{
				get { return _generalIntelligence; }
				set { _generalIntelligence = value; }
			}
			private int _powerInitial = -1;
			[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int powerInitial
			{
				get { return _powerInitial; }
				set { _powerInitial = value; }
			}
			private int _powerTimeUp = -1;
			[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int powerTimeUp
			{
				get { return _powerTimeUp; }
				set { _powerTimeUp = value; }
			}
			private int _powerAttackedUp = -1;
			[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int powerAttackedUp
			{
				get { return _powerAttackedUp; }
				set { _powerAttackedUp = value; }
			}
			private int _powerAttackUp = -1;
			[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name="powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int powerAttackUp
			{
				get { return _powerAttackUp; }
				set { _powerAttackUp = value; }
			}
			/// <summary>
			/// Numbers 41 to 43 and 51 also use two-byte keys. The gaps in the numbering mean
			/// nothing to the serializer, which matches members only by number.
			/// </summary>
			private int _hitRate = -1;
			[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name="hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int hitRate
			{
				get { return _hitRate; }
				set { _hitRate = value; }
			}
			private int _critRate = -1;
			[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name="critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int critRate
			{
				get { return _critRate; }
				set { _critRate = value; }
			}
			private int _dodgeRate = -1;
			[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name="dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int dodgeRate
			{
				get { return _dodgeRate; }
				set { _dodgeRate = value; }
			}
			private int _additionalExp = -1;
			[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name="additionalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int additionalExp
			{
				get { return _additionalExp; }
				set { _additionalExp = value; }
			}
		}
		
		/// <summary>
		/// The first two members are required and are encoded even at zero. The three attibuteSlot
		/// and slotValue pairs are optional, with -1 as the unset value, so a doctrine with only
		/// its first pair filled writes fields 1 through 4.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Item_Doctrine")]
		public class Player_Item_Doctrine
		{
			public Player_Item_Doctrine() {}
			
			private int _upgradeItemId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="upgradeItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int upgradeItemId
			{
				get { return _upgradeItemId; }
				set { _upgradeItemId = value; }
			}
			private int _doctrineSuccinctNum;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="doctrineSuccinctNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int doctrineSuccinctNum
			{
				get { return _doctrineSuccinctNum; }
				set { _doctrineSuccinctNum = value; }
			}
			/// <summary>
			/// Each attibuteSlotN is independent of its slotValueN on the wire. Nothing here
			/// requires both members of a pair to be set together, so a reader can receive one
			/// without the other.
			/// </summary>
			private int _attibuteSlot1 = -1;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="attibuteSlot1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int attibuteSlot1
			{
				get { return _attibuteSlot1; }
				set { _attibuteSlot1 = value; }
			}
			private int _slotValue1 = -1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="slotValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int slotValue1
			{
				get { return _slotValue1; }
				set { _slotValue1 = value; }
			}
			private int _attibuteSlot2 = -1;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="attibuteSlot2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int attibuteSlot2
			{
				get { return _attibuteSlot2; }
				set { _attibuteSlot2 = value; }
			}
			private int _slotValue2 = -1;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="slotValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int slotValue2
			{
				get { return _slotValue2; }
				set { _slotValue2 = value; }
			}
			private int _attibuteSlot3 = -1;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="attibuteSlot3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int attibuteSlot3
			{
				get { return _attibuteSlot3; }
				set { _attibuteSlot3 = value; }
			}
			private int _slotValue3 = -1;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="slotValue3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int slotValue3
			{
				get { return _slotValue3; }
				set { _slotValue3 = value; }
			}
		}
		
		/// <summary>
		/// All four counters are required and carry no DefaultValue, so each is encoded even at
		/// zero. Unlike the stats above there is no -1 convention, and a new instance starts every
		/// counter at 0.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Item_Army_Soul")]
		public class Player_Item_Army_Soul
		{
			public Player_Item_Army_Soul() {}
			
			private int _armySoulDegree;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="armySoulDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulDegree
			{
				get { return _armySoulDegree; }
				set { _armySoulDegree = value; }
			}
			private int _armySoulExp;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="armySoulExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulExp
			{
				get { return _armySoulExp; }
				set { _armySoulExp = value; }
			}
			private int _nextLevelExp;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelExp
			{
				get { return _nextLevelExp; }
				set { _nextLevelExp = value; }
			}
			/// <summary>
			/// The three experience values are stored independently. Nothing in this class derives
			/// armySoulExpTotal or nextLevelExp from the others, so whatever fills the message must
			/// keep them consistent.
			/// </summary>
			private int _armySoulExpTotal;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="armySoulExpTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int armySoulExpTotal
			{
				get { return _armySoulExpTotal; }
				set { _armySoulExpTotal = value; }
			}
		}
	}
}
