/*
 * Defines the message classes that protobuf-net converts to and from protocol-buffer bytes for
 * account, channel, server-selection and login requests, plus one player-name check. Each class is
 * only private backing fields behind get/set properties: it has no logic, no shared state and no
 * base type, and no class calls another. The wire format comes from the ProtoMember tag numbers
 * and data formats, not from the C# property names, so both ends must agree on tags and types
 * while names can change freely. Members marked IsRequired are written even when they hold a
 * default value. Optional members carry a DefaultValue: they are left out when equal to it, and
 * the field initializer stands when they are absent on read.
 */
namespace rennotia
{
  using ProtoBuf;
  using System;
  using System.ComponentModel;
    
  
    /// <summary>
    /// Carries thirteen fields at tags 1 through 13 with no gaps, and all of them are required. So
    /// even an accountType of 0, a roleId of 0 or an isBind of false is written. A receiver
    /// therefore cannot treat these zeros as "not sent". Their tag numbers for deviceUniqueID,
    /// cooperateID, clientVersion, channel, macadress and idaf (4 to 7, 10 and 11) match those in
    /// C2LS_CY_Check_Token_Req.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Register_Req")]
    [global::System.Serializable]
    public class C2LS_Account_Register_Req {
    
        /// <summary>
        /// protobuf-net's default construction path needs a parameterless constructor. It creates
        /// the instance here and then assigns each property found in the bytes. Replacing this with
        /// only a parameterized constructor would break default deserialization of the class.
        /// </summary>
        public C2LS_Account_Register_Req() {}
        private string _accountName;
        /// <summary>
        /// DataFormat.Default on a string means a length-prefixed UTF-8 value. The key byte for tag
        /// 1 of this wire type is (1 &lt;&lt; 3) | 2 = 10, so accountName "ab" encodes as 10, 2,
        /// 97, 98.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName {
          get { return _accountName; }
          set { _accountName = value; }
        }
        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password {
          get { return _password; }
          set { _password = value; }
        }
        private string _mailAddr;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mailAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mailAddr {
          get { return _mailAddr; }
          set { _mailAddr = value; }
        }
        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID {
          get { return _deviceUniqueID; }
          set { _deviceUniqueID = value; }
        }
        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID {
          get { return _cooperateID; }
          set { _cooperateID = value; }
        }
        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion {
          get { return _clientVersion; }
          set { _clientVersion = value; }
        }
        private string _channel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
          get { return _channel; }
          set { _channel = value; }
        }
        private int _accountType;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. The key is (8 &lt;&lt; 3) | 0 = 64, so
        /// a value of 5 costs two bytes (64, 5). A negative value is sign-extended to 64 bits and
        /// takes ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType {
          get { return _accountType; }
          set { _accountType = value; }
        }
        private long _roleId;
        /// <summary>
        /// roleId is a 64-bit varint at tag 9, with key byte 72. A value of 300 encodes as 72,
        /// 0xAC, 0x02, because the varint splits 300 into a low seven-bit group of 44 with the
        /// continuation bit set, then 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId {
          get { return _roleId; }
          set { _roleId = value; }
        }
        private string _macadress;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress {
          get { return _macadress; }
          set { _macadress = value; }
        }
        private string _idaf;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf {
          get { return _idaf; }
          set { _idaf = value; }
        }
        private bool _isBind;
        /// <summary>
        /// A bool is written as a varint of 0 or 1. Because the field is required, false still goes
        /// out as key 96 followed by 0 rather than being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"isBind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBind {
          get { return _isBind; }
          set { _isBind = value; }
        }
        private string _touristName;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"touristName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string touristName {
          get { return _touristName; }
          set { _touristName = value; }
        }
    }
  
    /// <summary>
    /// Three required strings at tags 1 to 3. deviceUniqueID and cooperateID sit at tags 2 and 3
    /// here but at 4 and 5 in C2LS_Account_Register_Req. Tags are scoped to each message, so the
    /// two types cannot decode each other's bytes into matching properties.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Unbind_Req")]
    [global::System.Serializable]
    public class C2LS_Account_Unbind_Req {
    
        public C2LS_Account_Unbind_Req() {}
        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName {
          get { return _accountName; }
          set { _accountName = value; }
        }
        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID {
          get { return _deviceUniqueID; }
          set { _deviceUniqueID = value; }
        }
        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID {
          get { return _cooperateID; }
          set { _cooperateID = value; }
        }
    }
  
    /// <summary>
    /// Three required strings. channelId (tag 1) and channel (tag 3) are separate fields; this
    /// class does not link or derive one from the other, so a sender must fill both itself.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_And_Version_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_And_Version_Req {
    
        public C2LS_Channel_And_Version_Req() {}
        private string _channelId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelId {
          get { return _channelId; }
          set { _channelId = value; }
        }
        private string _versionNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string versionNum {
          get { return _versionNum; }
          set { _versionNum = value; }
        }
        private string _channel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
          get { return _channel; }
          set { _channel = value; }
        }
    }
  
    /// <summary>
    /// Two required strings at tags 1 and 2. Like each Channel_Verify class below, it holds only
    /// the credential strings for one kind of verification and is encoded on its own, with no
    /// shared base type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_91_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_91_Req {
    
        public C2LS_Channel_Verify_91_Req() {}
        private string _uin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uin {
          get { return _uin; }
          set { _uin = value; }
        }
        private string _sessionId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sessionId {
          get { return _sessionId; }
          set { _sessionId = value; }
        }
    }
  
    /// <summary>
    /// Two required strings, umid at tag 1 and token at tag 2. Both are encoded even when empty, as
    /// a key byte followed by a zero length.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_DL_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_DL_Req {
    
        public C2LS_Channel_Verify_DL_Req() {}
        private string _umid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"umid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string umid {
          get { return _umid; }
          set { _umid = value; }
        }
        private string _token;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token {
          get { return _token; }
          set { _token = value; }
        }
    }
  
    /// <summary>
    /// Four required strings at tags 1 to 4. huaWeiPlayerLevel and huaWeiTs are strings, not
    /// numbers, so any numeric meaning must be parsed by the receiver. This class encodes no range
    /// or format for them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_HuaWei_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_HuaWei_Req {
    
        public C2LS_Channel_Verify_HuaWei_Req() {}
        private string _huaWeiPlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"huaWeiPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string huaWeiPlayerId {
          get { return _huaWeiPlayerId; }
          set { _huaWeiPlayerId = value; }
        }
        private string _huaWeiTs;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"huaWeiTs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string huaWeiTs {
          get { return _huaWeiTs; }
          set { _huaWeiTs = value; }
        }
        private string _huaWeiGameAuthSign;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"huaWeiGameAuthSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string huaWeiGameAuthSign {
          get { return _huaWeiGameAuthSign; }
          set { _huaWeiGameAuthSign = value; }
        }
        private string _huaWeiPlayerLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"huaWeiPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string huaWeiPlayerLevel {
          get { return _huaWeiPlayerLevel; }
          set { _huaWeiPlayerLevel = value; }
        }
    }
  
    /// <summary>
    /// Three required strings, username, sign and memkey, at tags 1 to 3. The class does no
    /// checking of them; it only carries them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_LY_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_LY_Req {
    
        public C2LS_Channel_Verify_LY_Req() {}
        private string _username;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string username {
          get { return _username; }
          set { _username = value; }
        }
        private string _sign;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sign {
          get { return _sign; }
          set { _sign = value; }
        }
        private string _memkey;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"memkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string memkey {
          get { return _memkey; }
          set { _memkey = value; }
        }
    }
  
    /// <summary>
    /// Two required strings, token at tag 1 and ssionId at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_Oppo_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_Oppo_Req {
    
        public C2LS_Channel_Verify_Oppo_Req() {}
        private string _token;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token {
          get { return _token; }
          set { _token = value; }
        }
        private string _ssionId;
        /// <summary>
        /// The ProtoMember Name is schema metadata only. The bytes identify this field by tag 2, so
        /// its spelling does not change the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ssionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ssionId {
          get { return _ssionId; }
          set { _ssionId = value; }
        }
    }
  
    /// <summary>
    /// The only member is one required string. An instance encodes as key byte 10, a varint length,
    /// and the UTF-8 bytes of accesstoken.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_Qihoo_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_Qihoo_Req {
    
        public C2LS_Channel_Verify_Qihoo_Req() {}
        private string _accesstoken;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accesstoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accesstoken {
          get { return _accesstoken; }
          set { _accesstoken = value; }
        }
    }
  
    /// <summary>
    /// The only member is one required string, sid, at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_UC_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_UC_Req {
    
        public C2LS_Channel_Verify_UC_Req() {}
        private string _sid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sid {
          get { return _sid; }
          set { _sid = value; }
        }
    }
  
    /// <summary>
    /// Two required strings, uid at tag 1 and session at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Channel_Verify_XiaoMi_Req")]
    [global::System.Serializable]
    public class C2LS_Channel_Verify_XiaoMi_Req {
    
        public C2LS_Channel_Verify_XiaoMi_Req() {}
        private string _uid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string uid {
          get { return _uid; }
          set { _uid = value; }
        }
        private string _session;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session {
          get { return _session; }
          set { _session = value; }
        }
    }
  
    /// <summary>
    /// serverId is a required varint at tag 1. A serverId of 0 is still written, as the two bytes 8
    /// and 0, so an empty-looking request is never zero bytes long.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Check_Server_Can_Enter_Req")]
    [global::System.Serializable]
    public class C2LS_Check_Server_Can_Enter_Req {
    
        public C2LS_Check_Server_Can_Enter_Req() {}
        private int _serverId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId {
          get { return _serverId; }
          set { _serverId = value; }
        }
    }
  
    /// <summary>
    /// accountID is a 64-bit varint at tag 1 and serverID a 32-bit varint at tag 2. An account id
    /// above 2,147,483,647 fits here, but it could not be carried in an int field. Casing differs
    /// from serverId elsewhere, which has no effect on the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Confirm_Server_Req")]
    [global::System.Serializable]
    public class C2LS_Confirm_Server_Req {
    
        public C2LS_Confirm_Server_Req() {}
        private long _accountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long accountID {
          get { return _accountID; }
          set { _accountID = value; }
        }
        private int _serverID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverID {
          get { return _serverID; }
          set { _serverID = value; }
        }
    }
  
    /// <summary>
    /// Four required strings at tags 1 to 4: accountName, password, signature and imei. They are
    /// written in tag order and each is length-prefixed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Create_Account_Req")]
    [global::System.Serializable]
    public class C2LS_Create_Account_Req {
    
        public C2LS_Create_Account_Req() {}
        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName {
          get { return _accountName; }
          set { _accountName = value; }
        }
        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password {
          get { return _password; }
          set { _password = value; }
        }
        private string _signature;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature {
          get { return _signature; }
          set { _signature = value; }
        }
        private string _imei;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string imei {
          get { return _imei; }
          set { _imei = value; }
        }
    }
  
    /// <summary>
    /// Tags 4 to 7 and 10 to 17 are required, and tag 18 is optional. Tags 1 to 3, 8 and 9 are
    /// unused, and these gaps are valid. Declaration order has no effect on the wire: userId
    /// appears first in the class but carries the highest tag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_CY_Check_Token_Req")]
    [global::System.Serializable]
    public class C2LS_CY_Check_Token_Req {
    
        public C2LS_CY_Check_Token_Req() {}
        private string _userId = "";
        /// <summary>
        /// userId is optional with default "". An empty userId is omitted, and a message without
        /// tag 18 leaves the initializer's "". Tags above 15 need a two-byte key: here (18 &lt;&lt;
        /// 3) | 2 = 146 encodes as 0x92, 0x01, and tags 16 and 17 likewise take two key bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string userId {
          get { return _userId; }
          set { _userId = value; }
        }
    
        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID {
          get { return _deviceUniqueID; }
          set { _deviceUniqueID = value; }
        }
        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID {
          get { return _cooperateID; }
          set { _cooperateID = value; }
        }
        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion {
          get { return _clientVersion; }
          set { _clientVersion = value; }
        }
        private string _channel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
          get { return _channel; }
          set { _channel = value; }
        }
        private string _macadress;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress {
          get { return _macadress; }
          set { _macadress = value; }
        }
        private string _idaf;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf {
          get { return _idaf; }
          set { _idaf = value; }
        }
        private string _cyAppkey;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"cyAppkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyAppkey {
          get { return _cyAppkey; }
          set { _cyAppkey = value; }
        }
        private string _cyTGchannel;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"cyTGchannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyTGchannel {
          get { return _cyTGchannel; }
          set { _cyTGchannel = value; }
        }
        private string _cyPaychannel;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"cyPaychannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyPaychannel {
          get { return _cyPaychannel; }
          set { _cyPaychannel = value; }
        }
        private string _cyData;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"cyData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyData {
          get { return _cyData; }
          set { _cyData = value; }
        }
        private string _cyAppsecret;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"cyAppsecret", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyAppsecret {
          get { return _cyAppsecret; }
          set { _cyAppsecret = value; }
        }
        private string _cySdkVersion;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"cySdkVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cySdkVersion {
          get { return _cySdkVersion; }
          set { _cySdkVersion = value; }
        }
    }
  
    /// <summary>
    /// Carries a single required id string at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Facebook_Account_Bind_Req")]
    [global::System.Serializable]
    public class C2LS_Facebook_Account_Bind_Req {
    
        public C2LS_Facebook_Account_Bind_Req() {}
        private string _facebookId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string facebookId {
          get { return _facebookId; }
          set { _facebookId = value; }
        }
    }
  
    /// <summary>
    /// Its only member is optional with default "". A fresh instance therefore encodes to zero
    /// bytes, and decoding an empty buffer yields channelId "".
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_BBS_Req")]
    [global::System.Serializable]
    public class C2LS_Login_BBS_Req {
    
        public C2LS_Login_BBS_Req() {}
        private string _channelId = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelId {
          get { return _channelId; }
          set { _channelId = value; }
        }
    }
  
    /// <summary>
    /// Holds eight required fields at tags 1 to 8, then two optional strings at 9 and 10. macadress
    /// and idaf use tags 7 and 8 here, not 10 and 11 as in the register and CY messages. Any code
    /// that copies between these types must map them by property, not by tag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Challenge_Req")]
    [global::System.Serializable]
    public class C2LS_Login_Challenge_Req {
    
        public C2LS_Login_Challenge_Req() {}
        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName {
          get { return _accountName; }
          set { _accountName = value; }
        }
        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password {
          get { return _password; }
          set { _password = value; }
        }
        private int _accountType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType {
          get { return _accountType; }
          set { _accountType = value; }
        }
        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID {
          get { return _deviceUniqueID; }
          set { _deviceUniqueID = value; }
        }
        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID {
          get { return _cooperateID; }
          set { _cooperateID = value; }
        }
        private int _firstLogin;
        /// <summary>
        /// firstLogin is an int varint, not a bool, so values other than 0 and 1 can be sent.
        /// Because the field is required, 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"firstLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int firstLogin {
          get { return _firstLogin; }
          set { _firstLogin = value; }
        }
        private string _macadress;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress {
          get { return _macadress; }
          set { _macadress = value; }
        }
        private string _idaf;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf {
          get { return _idaf; }
          set { _idaf = value; }
        }
        private string _versionNum = "";
        /// <summary>
        /// versionNum is optional. A sender that leaves it "" sends nothing, and the receiver then
        /// sees "", so an empty value and an absent one cannot be told apart. channelId below works
        /// the same way.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string versionNum {
          get { return _versionNum; }
          set { _versionNum = value; }
        }
        private string _channelId = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelId {
          get { return _channelId; }
          set { _channelId = value; }
        }
    }
  
    /// <summary>
    /// clientVersion is required, and channel is optional with default "". A request built with
    /// only clientVersion set encodes tag 1 alone.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Get_Server_Req")]
    [global::System.Serializable]
    public class C2LS_Login_Get_Server_Req {
    
        public C2LS_Login_Get_Server_Req() {}
        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion {
          get { return _clientVersion; }
          set { _clientVersion = value; }
        }
        private string _channel = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
          get { return _channel; }
          set { _channel = value; }
        }
    }
  
    /// <summary>
    /// Tags 1 and 2 match C2LS_Login_Proof_Req in number and type, and tags 3 to 5 are added. Bytes
    /// of this type decoded as C2LS_Login_Proof_Req yield the same a and m1, with the unknown tags
    /// skipped.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Proof_New_Req")]
    [global::System.Serializable]
    public class C2LS_Login_Proof_New_Req {
    
        public C2LS_Login_Proof_New_Req() {}
        private byte[] _a;
        /// <summary>
        /// A byte array with DataFormat.Default is written length-prefixed and unchanged. For
        /// example, {1, 2, 3} at tag 1 encodes as 10, 3, 1, 2, 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"a", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] a {
          get { return _a; }
          set { _a = value; }
        }
        private byte[] _m1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] m1 {
          get { return _m1; }
          set { _m1 = value; }
        }
        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion {
          get { return _clientVersion; }
          set { _clientVersion = value; }
        }
        private string _channel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
          get { return _channel; }
          set { _channel = value; }
        }
        private int _accountType;
        /// <summary>
        /// accountType here is a plain int. Login_Req types the same idea as its nested enum, so a
        /// value sent here is not checked against that enum's members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType {
          get { return _accountType; }
          set { _accountType = value; }
        }
    }
  
    /// <summary>
    /// Two required byte arrays, a at tag 1 and m1 at tag 2. This is the subset of
    /// C2LS_Login_Proof_New_Req.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Proof_Req")]
    [global::System.Serializable]
    public class C2LS_Login_Proof_Req {
    
        public C2LS_Login_Proof_Req() {}
        private byte[] _a;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"a", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] a {
          get { return _a; }
          set { _a = value; }
        }
        private byte[] _m1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] m1 {
          get { return _m1; }
          set { _m1 = value; }
        }
    }
  }
  
namespace rennotia
{
    /// <summary>
    /// Only accountType is required; the other six members are optional with defaults. A request
    /// with accountType Device_Uniquely_ID and everything else left at its defaults encodes as just
    /// the two bytes 8, 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Login_Req")]
    [global::System.Serializable]
    public class Login_Req {
    
        public Login_Req() {}
        private Login_Req.AccountType _accountType;
        /// <summary>
        /// The enum is written as a varint of its ProtoEnum Value. Because the field is required,
        /// Device_Uniquely_ID (0) is still sent, and FACEBOOK_ACCOUNT goes out as key 8 then 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Login_Req.AccountType accountType {
          get { return _accountType; }
          set { _accountType = value; }
        }
        private int _serverId = default(int);
        /// <summary>
        /// The DefaultValue is default(int), which is 0. A serverId of 0 is omitted, and a reader
        /// with no tag 2 keeps 0, so the result is the same either way.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId {
          get { return _serverId; }
          set { _serverId = value; }
        }
        private string _mac = "";
        /// <summary>
        /// mac, imei, account, password and deviceModel are optional strings defaulting to "". Each
        /// one left empty adds no bytes, and each one absent on read stays "".
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mac {
          get { return _mac; }
          set { _mac = value; }
        }
        private string _imei = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string imei {
          get { return _imei; }
          set { _imei = value; }
        }
        private string _account = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account {
          get { return _account; }
          set { _account = value; }
        }
        private string _password = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password {
          get { return _password; }
          set { _password = value; }
        }
        private string _deviceModel = "";
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceModel {
          get { return _deviceModel; }
          set { _deviceModel = value; }
        }
            
      /// <summary>
      /// Each ProtoEnum Value equals the member's C# value; for example, OWN_ACCOUNT is 1 in both.
      /// The number on the wire and an (int) cast therefore agree. Changing one without the other
      /// would make them diverge.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"AccountType")]
      public enum AccountType {
              
        [global::ProtoBuf.ProtoEnum(Name=@"Device_Uniquely_ID", Value=0)]
        Device_Uniquely_ID = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"OWN_ACCOUNT", Value=1)]
        OWN_ACCOUNT = 1,
                
        [global::ProtoBuf.ProtoEnum(Name=@"DORDANO_ACCOUNT", Value=2)]
        DORDANO_ACCOUNT = 2,
                
        [global::ProtoBuf.ProtoEnum(Name=@"WEIBO_ACCOUNT", Value=3)]
        WEIBO_ACCOUNT = 3,
                
        [global::ProtoBuf.ProtoEnum(Name=@"FACEBOOK_ACCOUNT", Value=4)]
        FACEBOOK_ACCOUNT = 4
      }
  
    }
  }
  
namespace rennotia
{
    /// <summary>
    /// Carries one required string at tag 1. An admiralName of "Al" encodes as 10, 2, 65, 108, and
    /// an empty name as 10, 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Check_Player_Name_Req")]
    [global::System.Serializable]
    public class Check_Player_Name_Req {
    
        public Check_Player_Name_Req() {}
        private string _admiralName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralName {
          get { return _admiralName; }
          set { _admiralName = value; }
        }
    }
  
}
