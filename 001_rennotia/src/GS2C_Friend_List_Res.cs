/*
 * Returns the friend list as a protobuf-net message. It holds a required error code, a capacity
 * value sent only when non-zero, and the Friend_Res entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Friend_List_Res")]
	public class GS2C_Friend_List_Res
	{
		public GS2C_Friend_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Nothing here ties maxFriendCount to friendRes.Count. The list may hold any number of
		/// entries whatever this value is, and 0 here is also what an absent field gives.
		/// </summary>
		private int _maxFriendCount = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxFriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxFriendCount
		{
			get { return _maxFriendCount; }
			set { _maxFriendCount = value; }
		}
		private readonly List<Friend_Res> _friendRes = new List<Friend_Res>();
		[global::ProtoBuf.ProtoMember(3, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Friend_Res> friendRes
		{
			get { return _friendRes; }
		}
	}
    
}
