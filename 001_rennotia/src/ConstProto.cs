/*
 * Declares the protobuf-net message classes for one client protocol. They cover login proof and
 * login results with lists of game servers, a pushed system notice, a dressing record, and paired
 * request and response shapes for item packages and pack operations. Each class is a plain
 * property bag. Its ProtoMember numbers, not member names or declaration order, fix what goes on
 * the wire, so a peer must use the same numbers and compatible types to read it. Every response
 * class carries a required errorCode at field 1. Nested types such as LoginGameServer and
 * rewardInfo travel as length-delimited sub-messages inside their parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	/** 通知玩家的错误码&信息*/
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Proof_New_Res")]
    public class LS2C_Login_Proof_New_Res
    {
		/// <summary>
		/// When protobuf-net reads a message it creates the instance through this parameterless
		/// constructor. Field initializers, such as the empty server list below, are therefore in
		/// place before any wire value is applied.
		/// </summary>
		public LS2C_Login_Proof_New_Res() {}
		
		/// <summary>
		/// Holds zero until set. Because the member is marked required, a zero is still written
		/// rather than skipped as a default.
		/// </summary>
		private int _errorCode;
		/// <summary>
		/// Field 1 is a varint with tag byte (1 &lt;&lt; 3) | 0 = 8, so an errorCode of 0 goes out
		/// as the two bytes 8, 0. Under TwosComplement a negative code such as -1 is sign-extended
		/// and takes ten payload bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Starts null, and DefaultValue(null) keeps a null array off the wire. A received field 2
		/// replaces the reference with the bytes that were read.
		/// </summary>
		private byte[] _m2 = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"m2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] m2
		{
			get { return _m2; }
			set { _m2 = value; }
		}

		/// <summary>
		/// Optional 64-bit value. A value equal to the declared default 0 is not written, so a
		/// receiver sees 0 both when the sender set 0 and when it left the field out.
		/// </summary>
		private long _accountID = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long accountID
		{
			get { return _accountID; }
			set { _accountID = value; }
		}
		/// <summary>
		/// Required, so it is written even when it holds 0. A reader therefore always gets an
		/// explicit field 4 from a matching sender.
		/// </summary>
		private int _invitationCode;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"invitationCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int invitationCode
		{
			get { return _invitationCode; }
			set { _invitationCode = value; }
		}

		/// <summary>
		/// Read-only list with no setter, so protobuf-net fills it by adding items. A message
		/// without field 5 leaves it empty rather than null. Reading into an instance that already
		/// holds servers appends to them.
		/// </summary>
		private readonly List<LoginGameServer> _allGameList = new List<LoginGameServer>();
		/// <summary>
		/// Each LoginGameServer is written as its own length-delimited entry under field 5, in list
		/// order. An empty list adds no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"allGameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<LoginGameServer> allGameList
		{
			get
			{
				return _allGameList;
			}
		}

     	/** 服务器列表项目结构*/
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
		public class LoginGameServer
		{
			/// <summary>
			/// This type is separate from LS2C_Login_Proof_Res.LoginGameServer even though both use
			/// the same contract name and field numbers 1 to 6. The two entry shapes encode alike
			/// on the wire, but they are different C# types and cannot be swapped in code.
			/// </summary>
			public LoginGameServer() {}

			/// <summary>
			/// Required id at field 1, written as a varint even when 0.
			/// </summary>
			private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
			/// <summary>
			/// _name and _ip have no initializer, so they stay null until assigned or filled from
			/// the wire.
			/// </summary>
			private string _name;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private string _ip;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string ip
			{
				get { return _ip; }
				set { _ip = value; }
			}
			/// <summary>
			/// Optional port. A value of 0 matches the default and is omitted, so a server entry
			/// read without field 4 reports 0.
			/// </summary>
			private int _port = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int port
			{
				get { return _port; }
				set { _port = value; }
			}
			/// <summary>
			/// The two state values at fields 5 and 6 are both required, so a zero state is still
			/// sent with a one-byte tag and a one-byte value.
			/// </summary>
			private int _loginState;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"loginState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int loginState
			{
				get { return _loginState; }
				set { _loginState = value; }
			}
			private int _recommendState;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recommendState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int recommendState
			{
				get { return _recommendState; }
				set { _recommendState = value; }
			}
		}
	}

	/** 通知玩家的错误码&信息*/
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Proof_Res")]
    public class LS2C_Login_Proof_Res
    {
		/// <summary>
		/// Fields 1 and 2 match LS2C_Login_Proof_New_Res. Here accountID is a 32-bit int, the
		/// server list sits at field 4, and there is no invitationCode.
		/// </summary>
		public LS2C_Login_Proof_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private byte[] _m2 = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"m2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] m2
		{
			get { return _m2; }
			set { _m2 = value; }
		}

		/// <summary>
		/// int and long share the same varint encoding. A value such as 300 is the same two payload
		/// bytes, 0xAC 0x02, whether it comes from this int or the long accountID of the other
		/// result. It is omitted when it equals 0.
		/// </summary>
		private int _accountID = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int accountID
		{
			get { return _accountID; }
			set { _accountID = value; }
		}

		/// <summary>
		/// The server list uses field 4 here instead of 5, so each result type must be read with
		/// its own class to find its entries.
		/// </summary>
		private readonly List<LoginGameServer> _allGameList = new List<LoginGameServer>();
		[global::ProtoBuf.ProtoMember(4, Name = @"allGameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<LoginGameServer> allGameList
		{
			get
			{
				return _allGameList;
			}
		}

     	/** 服务器列表项目结构*/
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
		public class LoginGameServer
		{
			/// <summary>
			/// Same shape as the other result's nested server entry: required id, name, ip and both
			/// state fields, and an optional port that is omitted at 0.
			/// </summary>
			public LoginGameServer() {}

			private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
			private string _name;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			private string _ip;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string ip
			{
				get { return _ip; }
				set { _ip = value; }
			}
			private int _port = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int port
			{
				get { return _port; }
				set { _port = value; }
			}
			private int _loginState;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"loginState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int loginState
			{
				get { return _loginState; }
				set { _loginState = value; }
			}
			private int _recommendState;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recommendState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int recommendState
			{
				get { return _recommendState; }
				set { _recommendState = value; }
			}
		}
	}

	/** 登陆服务器->登陆Gate：登陆验证结果(Gate -> Client消息)*/
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Login_Res")]
    public class Login_Res
    {
		/// <summary>
		/// Carries the login verdict and optional user id, session key, server id and version. Any
		/// optional member left at its default is not written. On read, a missing field keeps the
		/// initializer value shown beside it.
		/// </summary>
		public Login_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// 0 is both the default and the absent value for userId, so a failed login that leaves it
		/// unset produces no field 2.
		/// </summary>
		private long _userId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		/// <summary>
		/// Initialized to an empty string, so a missing field 3 reads back as an empty string
		/// rather than null. An empty value is also left off the wire by the matching DefaultValue.
		/// </summary>
		private string _sessionKey = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sessionKey
		{
			get { return _sessionKey; }
			set { _sessionKey = value; }
		}

		/// <summary>
		/// Optional server id at field 4, omitted when 0.
		/// </summary>
		private int _serverId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}

		/// <summary>
		/// Same empty-string default rule as sessionKey: an empty version is not written, and a
		/// missing field 5 reads as empty.
		/// </summary>
		private string _version = "";
		/** 客户端需要这个版本号验证文件*/
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
	}

	/** LS到C的推送系统公告*/
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_System_Notice_Res")]
    public class LS2C_System_Notice_Res
    {
		/// <summary>
		/// Notice push with the usual required errorCode and one optional text field.
		/// </summary>
		public LS2C_System_Notice_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Starts as an empty string, so a push with only errorCode set reads back with sysNotice
		/// empty rather than null.
		/// </summary>
		private string _sysNotice = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sysNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sysNotice
		{
			get { return _sysNotice; }
			set { _sysNotice = value; }
		}
	}

	/** 换装信息*/
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Magazine_Info")]
	public class Magazine_Info
	{
		/// <summary>
		/// Field numbers do not follow declaration order. roleId is declared second but uses 14,
		/// the highest number in this class. Moving declarations around does not change what a peer
		/// reads, but changing a number does.
		/// </summary>
		public Magazine_Info() {}
        /** 换装主题ID*/
        private int _themeId;
        /// <summary>
        /// Required theme id at field 1, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }
        private long _roleId;
        /// <summary>
        /// The tag for field 14 as a varint is (14 &lt;&lt; 3) | 0 = 112. That is still under 128,
        /// so it fits in one byte; field numbers of 16 and above need a two-byte tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// roleName, girlName and girlCloths are required strings with no initializer, so they hold
        /// null until assigned or read.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private int _girlId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
        private string _girlName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string girlName
        {
            get { return _girlName; }
            set { _girlName = value; }
        }
        private string _girlCloths;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"girlCloths", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string girlCloths
        {
            get { return _girlCloths; }
            set { _girlCloths = value; }
        }
        /// <summary>
        /// The partner fields at 6 to 9 are optional and start as empty strings or 0. Each is
        /// dropped from the wire while it still holds that starting value, and comes back as the
        /// same value when absent.
        /// </summary>
        private string _partnerGirlname = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"partnerGirlname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string partnerGirlname
        {
            get { return _partnerGirlname; }
            set { _partnerGirlname = value; }
        }
        private int _partnerGirlid = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"partnerGirlid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partnerGirlid
        {
            get { return _partnerGirlid; }
            set { _partnerGirlid = value; }
        }
        private string _partnerGirlcloths = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"partnerGirlcloths", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string partnerGirlcloths
        {
            get { return _partnerGirlcloths; }
            set { _partnerGirlcloths = value; }
        }
        private string _partnerName = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"partnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string partnerName
        {
            get { return _partnerName; }
            set { _partnerName = value; }
        }
        /// <summary>
        /// Required position id at field 10, written even when 0.
        /// </summary>
        private int _posId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"posId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int posId
        {
            get { return _posId; }
            set { _posId = value; }
        }
        private float _posTime;
        /// <summary>
        /// FixedSize makes this a 32-bit field: tag (11 &lt;&lt; 3) | 5 = 93, followed by the four
        /// IEEE 754 single-precision bytes. It is required, so 0.0 is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"posTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posTime
        {
            get { return _posTime; }
            set { _posTime = value; }
        }
        /// <summary>
        /// Optional string at field 12, omitted while empty.
        /// </summary>
        private string _companyName = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
        /// <summary>
        /// Required 64-bit value at field 13, always written as a varint.
        /// </summary>
        private long _createTime;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
	}

	 /// <summary>
	 /// Request with a single required sub-message at field 1.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Open_ItemPackage_Req")]
	public class Open_ItemPackage_Req
	{
		public Open_ItemPackage_Req() {}
		
		/// <summary>
		/// Null until set. When present, the Item_Pack is written as a length-prefixed sub-message
		/// under field 1.
		/// </summary>
		private Item_Pack _itemPack;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Item_Pack itemPack
		{
			get { return _itemPack; }
			set { _itemPack = value; }
		}
	}

	 /// <summary>
	 /// Result of opening a package: error code, a repeated reward list, and optional gift id and
	 /// count.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Open_ItemPackage_Res")]
	public class Open_ItemPackage_Res
	{
		public Open_ItemPackage_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Read-only repeated field 2. Entries keep their order, a missing field leaves the list
		/// empty, and reading into a reused instance appends to what is already there.
		/// </summary>
		private readonly List<rewardInfo> _rewardList = new List<rewardInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<rewardInfo> rewardList
		{
			get
			{
				return _rewardList;
			}
		}

		/// <summary>
		/// giftId and giftcount are optional and omitted at 0, so a result without a gift carries
		/// neither field.
		/// </summary>
		private int _giftId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int giftId
		{
			get { return _giftId; }
			set { _giftId = value; }
		}
		private int _giftcount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"giftcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int giftcount
		{
			get { return _giftcount; }
			set { _giftcount = value; }
		}

		/// <summary>
		/// Each reward entry holds three required ints, type, id and num, and all three are written
		/// even when 0. With values under 128 an entry body is six bytes: three one-byte tags and
		/// three one-byte values.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rewardInfo")]
		public class rewardInfo
		{
			public rewardInfo() {}
			
			private int _type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private int _id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _num;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int num
			{
				get { return _num; }
				set { _num = value; }
			}
		}
	}

	 /// <summary>
	 /// Request naming a pack by type and a target serial number. Both are required ints, so both
	 /// are sent even when 0.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Add_Pack_Req")]
	public class Pack_Add_Pack_Req
	{
		public Pack_Add_Pack_Req() {}
		
		private int _packType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}
		/// <summary>
		/// Required field 2, written as a varint even when 0.
		/// </summary>
		private int _targetSerialNumber;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetSerialNumber
		{
			get { return _targetSerialNumber; }
			set { _targetSerialNumber = value; }
		}
	}

	 /// <summary>
	 /// Response returning the affected packs as a repeated list after the error code.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Add_Pack_Res")]
	public class Pack_Add_Pack_Res
	{
		public Pack_Add_Pack_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Read-only list at field 2, filled by adding entries on read. It is empty, not null, when
		/// the field is absent.
		/// </summary>
		private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> itemPackList
		{
			get
			{
				return _itemPackList;
			}
		}

	}

	 /// <summary>
	 /// Request carrying only a required pack type at field 1.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Arrange_Pack_Req")]
	public class Pack_Arrange_Pack_Req
	{
		public Pack_Arrange_Pack_Req() {}
		
		private int _packType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}
	}

	 /// <summary>
	 /// Response carrying the error code and the resulting packs.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Arrange_Pack_Res")]
	public class Pack_Arrange_Pack_Res
	{
		public Pack_Arrange_Pack_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// The list is named itemPack but is repeated, with one length-delimited Item_Pack entry
		/// per element under field 2, in order.
		/// </summary>
		private readonly List<Item_Pack> _itemPack = new List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name = @"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> itemPack
		{
			get
			{
				return _itemPack;
			}
		}
	}

	 /// <summary>
	 /// Request wrapping one required Item_Pack at field 1, with the same encoding as the other
	 /// single-pack requests.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_From_Temp_To_Other_Req")]
	public class Pack_From_Temp_To_Other_Req
	{
		public Pack_From_Temp_To_Other_Req() {}
		
		private Item_Pack _itemPack;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Item_Pack itemPack
		{
			get { return _itemPack; }
			set { _itemPack = value; }
		}
	}

	 /// <summary>
	 /// Response holding the error code and a repeated pack list at field 2.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_From_Temp_To_Other_Res")]
	public class Pack_From_Temp_To_Other_Res
	{
		public Pack_From_Temp_To_Other_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Read-only list. Deserializing into a fresh instance starts it empty, and each received
		/// entry is appended in wire order.
		/// </summary>
		private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> itemPackList
		{
			get
			{
				return _itemPackList;
			}
		}
	}

	 /// <summary>
	 /// Request for all packs of one type. packType is required and sent even when 0.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Get_All_Pack_Req")]
	public class Pack_Get_All_Pack_Req
	{
		public Pack_Get_All_Pack_Req() {}
		
		private int _packType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}
	}

	 /// <summary>
	 /// Response holding the error code and the full pack list.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Get_All_Pack_Res")]
	public class Pack_Get_All_Pack_Res
	{
		public Pack_Get_All_Pack_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Repeated field 2. A response with no packs carries no field 2 and reads back with an
		/// empty list.
		/// </summary>
		private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> itemPackList
		{
			get
			{
				return _itemPackList;
			}
		}
	}

	 /// <summary>
	 /// Request pairing a required Item_Pack with an optional target id and count.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Give_Item_Req")]
	public class Pack_Give_Item_Req
	{
		public Pack_Give_Item_Req() {}
		
		private Item_Pack _itemPack;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Item_Pack itemPack
		{
			get { return _itemPack; }
			set { _itemPack = value; }
		}
		/// <summary>
		/// Optional 64-bit id at field 2, omitted when 0.
		/// </summary>
		private long _girlId = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		/// <summary>
		/// Optional count at field 3. A count of 0 matches the default and is not sent, so the
		/// receiver sees 0 either way.
		/// </summary>
		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

	 /// <summary>
	 /// Response echoing the target id, item id and count, plus a flag. Every member after
	 /// errorCode is optional.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Give_Item_Res")]
	public class Pack_Give_Item_Res
	{
		public Pack_Give_Item_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// In this response the id is a 32-bit int, while the request's field 2 is a long. Both use
		/// varint encoding, so small values are the same bytes on the wire.
		/// </summary>
		private int _girlId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// The bool is encoded as a varint 0 or 1. false equals the declared default and is
		/// omitted, so only a true value adds the two bytes for field 4.
		/// </summary>
		private bool _isFirstGet = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirstGet
		{
			get { return _isFirstGet; }
			set { _isFirstGet = value; }
		}
		/// <summary>
		/// Optional count at field 5, omitted when 0.
		/// </summary>
		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}
	
	 /// <summary>
	 /// Request for selling: a required Item_Pack and an optional count that is omitted at 0.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Sell_Item_Req")]
	public class Pack_Sell_Item_Req
	{
		public Pack_Sell_Item_Req() {}
		
		private Item_Pack _itemPack;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Item_Pack itemPack
		{
			get { return _itemPack; }
			set { _itemPack = value; }
		}
		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

	 /// <summary>
	 /// Response reporting the item id and count after the error code. Both are optional and read
	 /// back as 0 when absent.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Sell_Item_Res")]
	public class Pack_Sell_Item_Res
	{
		public Pack_Sell_Item_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// itemId and itemNum are skipped on the wire while 0, so an error response normally holds
		/// only field 1.
		/// </summary>
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

	 /// <summary>
	 /// Request for using an item: a required Item_Pack plus two optional ints at fields 2 and 3.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Req")]
	public class Pack_Use_Item_Req
	{
		public Pack_Use_Item_Req() {}
		
		private Item_Pack _itemPack;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Item_Pack itemPack
		{
			get { return _itemPack; }
			set { _itemPack = value; }
		}
		/// <summary>
		/// Optional int at field 2, omitted while 0.
		/// </summary>
		private int _generalId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int generalId
		{
			get { return _generalId; }
			set { _generalId = value; }
		}
		/// <summary>
		/// Optional int at field 3. It defaults to 0 and is written only when nonzero.
		/// </summary>
		private int _yaobaoUseType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"yaobaoUseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int yaobaoUseType
		{
			get { return _yaobaoUseType; }
			set { _yaobaoUseType = value; }
		}
	}

	 /// <summary>
	 /// Response holding the error code and an optional item id.
	 /// </summary>
	 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Res")]
	public class Pack_Use_Item_Res
	{
		public Pack_Use_Item_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// Optional item id at field 2. A missing field leaves it at 0.
		/// </summary>
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
	}

}
