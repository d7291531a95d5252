/*
 * Describes a company's staff as a protobuf-net message. It holds a required error code, required
 * director and staff counts, and a list of nested Staff_Info records. Staff_Info mixes five
 * required members (role id, name, role rank, staff rank, avatar) with two optional ones, downTime
 * and identify, which are sent only when non-zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf; 

namespace rennotia
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Get_Company_Staff_Res")]
	public class GS2C_Get_Company_Staff_Res
	{
		public GS2C_Get_Company_Staff_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// directorNum and staffNum are sent separately from staffLst. Nothing here keeps them
		/// equal to the list's count.
		/// </summary>
		private int _directorNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"directorNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int directorNum
		{
			get { return _directorNum; }
			set { _directorNum = value; }
		}
		private int _staffNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"staffNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int staffNum
		{
			get { return _staffNum; }
			set { _staffNum = value; }
		}
		private readonly List<Staff_Info> _staffLst = new List<Staff_Info>();
		[global::ProtoBuf.ProtoMember(4, Name=@"staffLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Staff_Info> staffLst
		{
			get { return _staffLst; }
		}
  
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Staff_Info")]
		public class Staff_Info
		{
			public Staff_Info() {}
			
			/// <summary>
			/// The required members have no initializers, and their values come from the wire. On a
			/// fresh instance the strings are null until they are set.
			/// </summary>
			private long _roleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}
			private string _roleName;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string roleName
			{
				get { return _roleName; }
				set { _roleName = value; }
			}
			private int _roleRank;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleRank
			{
				get { return _roleRank; }
				set { _roleRank = value; }
			}
			private int _staffRank;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"staffRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int staffRank
			{
				get { return _staffRank; }
				set { _staffRank = value; }
			}
			/// <summary>
			/// downTime is a long, so a value past int range, such as 3000000000, still fits. It is
			/// left out while 0 and reads back as 0 when absent.
			/// </summary>
			private long _downTime = (long)0;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"downTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((long)0)]
			public long downTime
			{
				get { return _downTime; }
				set { _downTime = value; }
			}
			/// <summary>
			/// identify is an int with default 0. The class gives no meaning to its values.
			/// </summary>
			private int _identify = (int)0;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"identify", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int identify
			{
				get { return _identify; }
				set { _identify = value; }
			}
			/// <summary>
			/// avatar uses tag 7, after the two optional fields. Tag numbers, not declaration
			/// order, decide how members are matched on the wire, so reordering members in source
			/// does not change the encoding.
			/// </summary>
			private string _avatar;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string avatar
			{
				get { return _avatar; }
				set { _avatar = value; }
			}
		}
		
	}
	
}
