/*
 * Carries one flat protobuf-net message of five fields, tags 1 to 5 in declaration order, all
 * required so each is written even when it is zero or false. The serializer fills it through the
 * parameterless constructor and setters.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	
	[global::System.Serializable, ProtoContract(Name=@"Ship_Blueprint_Engineer")]
	public class Ship_Blueprint_Engineer
	{
		public Ship_Blueprint_Engineer() {}
		
		private int _shipBlueprintEngineerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shipBlueprintEngineerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shipBlueprintEngineerId
		{
			get { return _shipBlueprintEngineerId; }
			set { _shipBlueprintEngineerId = value; }
		}
		private int _cdTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cdTime
		{
			get { return _cdTime; }
			set { _cdTime = value; }
		}
		/// <summary>
		/// Required bool: false is still sent as a tag plus one zero byte rather than being left
		/// out.
		/// </summary>
		private bool _hasFreeDraw;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hasFreeDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasFreeDraw
		{
			get { return _hasFreeDraw; }
			set { _hasFreeDraw = value; }
		}
		/// <summary>
		/// Both costs are plain int varints; a cost of 0 is still written because the field is
		/// required.
		/// </summary>
		private int _consumeIngot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consumeIngot
		{
			get { return _consumeIngot; }
			set { _consumeIngot = value; }
		}
		
		private int _consumeHonour;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"consumeHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consumeHonour
		{
			get { return _consumeHonour; }
			set { _consumeHonour = value; }
		}
	}
	
}
