/*
 * Declares one protobuf-net message that combines required integer counters, two repeated integer
 * lists and two optional integers. The lists are read-only and created with the object, so callers
 * add to them rather than replace them. Deserializing into an existing instance appends the
 * decoded elements after any that are already present. Field numbers run from 1 to 7 but are
 * declared out of order; the numbers, not the declaration position, identify each member on the
 * wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Company_Info")]
	public class Player_Company_Info
	{
		public Player_Company_Info() {}
		
		private int _contribution;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		private int _Liveness;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Liveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Liveness
		{
			get { return _Liveness; }
			set { _Liveness = value; }
		}
		/// <summary>
		/// Repeated field 3 is not marked packed, so each element gets its own key. The list [5,
		/// 10] encodes as 0x18 0x05 0x18 0x0A, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardLiveness = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name="rewardLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardLiveness
		{
			get { return _rewardLiveness; }
		}
		

		/// <summary>
		/// Declared before myRank but numbered 6. It is optional with a zero default, so a zero
		/// identity is not encoded.
		/// </summary>
		private int _identity = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="identity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int identity
		{
			get { return _identity; }
			set { _identity = value; }
		}
		private int _myRank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		private readonly global::System.Collections.Generic.List<int> _signType = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name="signType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> signType
		{
			get { return _signType; }
		}
		private int _buyMagazineNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="buyMagazineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyMagazineNum
		{
			get { return _buyMagazineNum; }
			set { _buyMagazineNum = value; }
		}
	}
}
