/*
 * Carries a bid refresh response. Four required fields (errorCode, boardId, bidMoney and the
 * 64-bit bidRoleId) are always written, plus two optional strings.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_BillBoard_Bid_Refresh_Res")]
	public class GS2C_Beauty_BillBoard_Bid_Refresh_Res
	{
		public GS2C_Beauty_BillBoard_Bid_Refresh_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _boardId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"boardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int boardId
		{
			get { return _boardId; }
			set { _boardId = value; }
		}
		private int _bidMoney;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bidMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bidMoney
		{
			get { return _bidMoney; }
			set { _bidMoney = value; }
		}
		/// <summary>
		/// A long in TwosComplement form is sent as a varint, so any 64-bit id fits, and a negative
		/// id takes the full ten bytes.
		/// </summary>
		private long _bidRoleId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bidRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long bidRoleId
		{
			get { return _bidRoleId; }
			set { _bidRoleId = value; }
		}
		/// <summary>
		/// Both strings start as empty rather than null, so an instance that never received tag 5
		/// or 6 still gives an empty string, not null. A value equal to that default is also not
		/// written.
		/// </summary>
		private string _bidRoleName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bidRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bidRoleName
		{
			get { return _bidRoleName; }
			set { _bidRoleName = value; }
		}
		private string _companyName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string companyName
		{
			get { return _companyName; }
			set { _companyName = value; }
		}
	}
}
