/*
 * Declares three independent protobuf-net message contracts: fourteen optional integer stats, a
 * required pairing of a slot number with a magic id, and a pair of optional integers for a pay
 * resource grant. None of them references another. Each is filled by a serializer through its
 * empty constructor and property setters. Optional members are not encoded when they equal zero,
 * so a stats message whose values are all zero serializes to no bytes, while both Magic_Slot
 * members are written even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
	/// Every member is optional with a zero default. Decoding a stream that lacks a field leaves
	/// that property at zero, so after a round trip a missing stat and an explicit zero cannot be
	/// told apart.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Magic_Attritube")]
	public class Magic_Attritube
	{
		public Magic_Attritube() {}
		
		private int _att = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="att", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int att
		{
			get { return _att; }
			set { _att = value; }
		}
		private int _def = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int def
		{
			get { return _def; }
			set { _def = value; }
		}
		private int _spe = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="spe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spe
		{
			get { return _spe; }
			set { _spe = value; }
		}
		private int _crit = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crit
		{
			get { return _crit; }
			set { _crit = value; }
		}
		private int _critP = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="critP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int critP
		{
			get { return _critP; }
			set { _critP = value; }
		}
		private int _dodge = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dodge
		{
			get { return _dodge; }
			set { _dodge = value; }
		}
		/// <summary>
		/// TwosComplement encodes ints as plain varints. A value such as 100 fits in one byte after
		/// the key, but a negative hp such as -1 costs ten bytes because it is widened to 64 bits.
		/// </summary>
		private int _hp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// mp follows the same rule as hp. As field 8 its key byte is 0x40, so an mp of 5 encodes
		/// as 0x40 0x05.
		/// </summary>
		private int _mp = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mp
		{
			get { return _mp; }
			set { _mp = value; }
		}
		/// <summary>
		/// Fields numbered 9 through 14 still get one-byte keys, because field numbers up to 15 fit
		/// in one byte together with the wire type.
		/// </summary>
		private int _lightR = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="lightR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lightR
		{
			get { return _lightR; }
			set { _lightR = value; }
		}
		private int _darkR = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="darkR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int darkR
		{
			get { return _darkR; }
			set { _darkR = value; }
		}
		private int _fireR = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="fireR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fireR
		{
			get { return _fireR; }
			set { _fireR = value; }
		}
		private int _windR = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="windR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int windR
		{
			get { return _windR; }
			set { _windR = value; }
		}
		private int _waterR = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="waterR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int waterR
		{
			get { return _waterR; }
			set { _waterR = value; }
		}
		private int _landR = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="landR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int landR
		{
			get { return _landR; }
			set { _landR = value; }
		}
	}
	
	/// <summary>
	/// Both members are required, so they are encoded even when zero. Slot 0 holding magic 0
	/// produces four bytes: 0x08 0x00 0x10 0x00.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Magic_Slot")]
	public class Magic_Slot
	{
		public Magic_Slot() {}
		
		private int _slotId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
		private int _magicId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int magicId
		{
			get { return _magicId; }
			set { _magicId = value; }
		}
	}
	
	/// <summary>
	/// Both values are optional and default to zero. A grant whose handselValue is 0 writes only
	/// its type field, and a reader sees 0 for the omitted value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BI_Pay_HandselResources_Mes")]
	public class BI_Pay_HandselResources_Mes
	{
		public BI_Pay_HandselResources_Mes() {}
		
		private int _handselType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="handselType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int handselType
		{
			get { return _handselType; }
			set { _handselType = value; }
		}
		private int _handselValue = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="handselValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int handselValue
		{
			get { return _handselValue; }
			set { _handselValue = value; }
		}
	}
}
