#pragma warning disable CS1591, CS1573, CS0168, CS1570
namespace rennotia
{

    /// <summary>
    /// Serializable allows .NET binary or runtime serialization, and ProtoContract allows
    /// protobuf-net; the Name argument is used only in schema and type naming, while the wire bytes
    /// depend only on the field numbers below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Check_Player_Name_Res")]
    public class Check_Player_Name_Res
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before filling
        /// members from the stream, so field initializers in these classes become the values for
        /// any member absent on the wire.
        /// </summary>
        public Check_Player_Name_Res() { }

        /// <summary>
        /// Holds errorCode between serialization calls; because the member is required, its value
        /// is written even when it is 0.
        /// </summary>
        private int _errorCode;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so 0 to 127 take one byte but any
        /// negative code takes ten bytes, since the value is sign-extended to 64 bits before
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// Carries a single string field; every member is required, so an instance always writes field
    /// 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Code_Active_Req")]
    public class Code_Active_Req
    {
        public Code_Active_Req() { }

        /// <summary>
        /// With DataFormat.Default a string is written as a length-prefixed UTF-8 byte sequence
        /// under field 1.
        /// </summary>
        private string _code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
    }

    /// <summary>
    /// Has the same shape and field number as Check_Player_Name_Res, so bytes from one would parse
    /// as the other; only the target type chosen by the caller tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Code_Active_Res")]
    public class Code_Active_Res
    {
        public Code_Active_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// Its wire layout matches Code_Active_Req field for field, with one required string at field
    /// 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Code_Redeem_Req")]
    public class Code_Redeem_Req
    {
        public Code_Redeem_Req() { }

        private string _code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
    }

    /// <summary>
    /// Combines a required status code with a repeated list of nested Reward_Item entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Code_Redeem_Res")]
    public class Code_Redeem_Res
    {
        public Code_Redeem_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is created with the instance and exposed without a setter; protobuf-net adds
        /// incoming items to this existing list, so deserializing into an already-used instance
        /// appends to whatever it still holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward_Item> _rewardItems = new global::System.Collections.Generic.List<Reward_Item>();
        /// <summary>
        /// No packing is requested, so each Reward_Item is written as its own field-2 entry; an
        /// empty list writes nothing, and the receiver then sees an empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }

        /// <summary>
        /// Declared inside Code_Redeem_Res but serialized as a normal embedded message; being
        /// nested only affects how C# code names the type.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Reward_Item")]
        public class Reward_Item
        {
            public Reward_Item() { }

            /// <summary>
            /// All three Reward_Item members are optional with default 0; a value equal to the
            /// DefaultValue is skipped on write, and a missing field keeps the initializer, so an
            /// absent field and an explicit 0 read back the same.
            /// </summary>
            private int _rewardType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rewardType
            {
                get { return _rewardType; }
                set { _rewardType = value; }
            }
            /// <summary>
            /// rewardNum follows the same optional-zero rule as rewardType, so a count of 0
            /// produces no bytes for field 2.
            /// </summary>
            private int _rewardNum = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rewardNum
            {
                get { return _rewardNum; }
                set { _rewardNum = value; }
            }
            /// <summary>
            /// Field 3 completes the item; a Reward_Item with all members at 0 serializes to zero
            /// bytes yet still appears as one list entry.
            /// </summary>
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
        }
    }

    /// <summary>
    /// Seven required members, numbered 1 to 7, are all written on every serialization whatever
    /// their values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Create_Player_Req")]
    public class Create_Player_Req
    {
        public Create_Player_Req() { }

        /// <summary>
        /// Both admiralName at field 1 and admiralAvatar at field 3 use the length-prefixed string
        /// encoding.
        /// </summary>
        private string _admiralName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }
        /// <summary>
        /// countryId, generalSex, warshipID, deviceModel and serverId are all required ints with
        /// TwosComplement encoding, so a negative value in any of them costs ten bytes.
        /// </summary>
        private int _countryId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int countryId
        {
            get { return _countryId; }
            set { _countryId = value; }
        }
        /// <summary>
        /// admiralAvatar is a string, unlike the int identifiers around it, so its content is
        /// carried as text.
        /// </summary>
        private string _admiralAvatar;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralAvatar
        {
            get { return _admiralAvatar; }
            set { _admiralAvatar = value; }
        }
        private int _generalSex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"generalSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalSex
        {
            get { return _generalSex; }
            set { _generalSex = value; }
        }
        private int _warshipID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"warshipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int warshipID
        {
            get { return _warshipID; }
            set { _warshipID = value; }
        }
        private int _deviceModel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
        private int _serverId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
    }

    /// <summary>
    /// Pairs a required status with an optional embedded Player_Role message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Create_Player_Res")]
    public class Create_Player_Res
    {
        public Create_Player_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The null initializer together with DefaultValue(null) means a null playerRole is simply
        /// omitted, and a receiver that does not get field 2 keeps null.
        /// </summary>
        private Player_Role _playerRole = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role playerRole
        {
            get { return _playerRole; }
            set { _playerRole = value; }
        }
    }

    /// <summary>
    /// Holds a single required seaId; Enter_Port_Req below has exactly the same wire layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Elite_Copy_Refresh_Req")]
    public class Elite_Copy_Refresh_Req
    {
        public Elite_Copy_Refresh_Req() { }

        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }

    /// <summary>
    /// Carries only a required errorCode at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Elite_Copy_Refresh_Res")]
    public class Elite_Copy_Refresh_Res
    {
        public Elite_Copy_Refresh_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// roleId is a long, unlike the int identifiers elsewhere, so it can carry values past the
    /// 32-bit range; it still uses the same varint encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter_Game_Req")]
    public class Enter_Game_Req
    {
        public Enter_Game_Req() { }

        /// <summary>
        /// roleId is required, so it is written even when it is 0.
        /// </summary>
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private int _deviceModel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
        private int _serverId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        /// <summary>
        /// A required bool written as a varint 0 or 1; because the member is required, false is
        /// sent explicitly.
        /// </summary>
        private bool _isGM;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"isGM", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isGM
        {
            get { return _isGM; }
            set { _isGM = value; }
        }
    }

    /// <summary>
    /// Apart from errorCode every member is optional, so a reply with only an error code set
    /// encodes just field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter_Game_Res")]
    public class Enter_Game_Res
    {
        public Enter_Game_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional bools with default false are written only when true, so a receiver cannot tell
        /// an absent field from an explicit false.
        /// </summary>
        private bool _isFirst = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }
        /// <summary>
        /// Embedded Player_Role at field 3, omitted when null.
        /// </summary>
        private Player_Role _playerRole = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role playerRole
        {
            get { return _playerRole; }
            set { _playerRole = value; }
        }
        /// <summary>
        /// isActive follows the same only-true-is-sent rule as isFirst.
        /// </summary>
        private bool _isActive = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        /// <summary>
        /// closeAppstore is the last field, number 5, and is likewise written only when true.
        /// </summary>
        private bool _closeAppstore = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"closeAppstore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool closeAppstore
        {
            get { return _closeAppstore; }
            set { _closeAppstore = value; }
        }
    }

    /// <summary>
    /// Same single required int layout as Elite_Copy_Refresh_Req.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter_Port_Req")]
    public class Enter_Port_Req
    {
        public Enter_Port_Req() { }

        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }

    /// <summary>
    /// Returns a status plus an optional embedded Sea_Port.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter_Port_Res")]
    public class Enter_Port_Res
    {
        public Enter_Port_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A null seaPort is not written, and a missing field 2 leaves the property null after
        /// reading.
        /// </summary>
        private Sea_Port _seaPort = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seaPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port seaPort
        {
            get { return _seaPort; }
            set { _seaPort = value; }
        }
    }

    /// <summary>
    /// A message with no members; it serializes to zero bytes, so its type is carried by whatever
    /// framing the sender adds, not by its content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Clear_Cooling_Req")]
    public class Equipment_Clear_Cooling_Req
    {
        public Equipment_Clear_Cooling_Req() { }
    }

    /// <summary>
    /// Carries only a required errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Clear_Cooling_Res")]
    public class Equipment_Clear_Cooling_Res
    {
        public Equipment_Clear_Cooling_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// Like Equipment_Clear_Cooling_Req, this type has no fields and encodes as an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Get_Cooling_Req")]
    public class Equipment_Get_Cooling_Req
    {
        public Equipment_Get_Cooling_Req() { }
    }

    /// <summary>
    /// Adds an optional long and an optional bool to the required errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Get_Cooling_Res")]
    public class Equipment_Get_Cooling_Res
    {
        public Equipment_Get_Cooling_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// coolingEndTime is a long with default 0, so a value of 0 is not written; the file does
        /// not fix any time unit or epoch for it.
        /// </summary>
        private long _coolingEndTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"coolingEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long coolingEndTime
        {
            get { return _coolingEndTime; }
            set { _coolingEndTime = value; }
        }
        /// <summary>
        /// isBang is sent only when true.
        /// </summary>
        private bool _isBang = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isBang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBang
        {
            get { return _isBang; }
            set { _isBang = value; }
        }
    }

    /// <summary>
    /// The contract Name and the class name differ in spelling, which does not matter on the wire
    /// because only field numbers are encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Reinforc_Calculate_Req")]
    public class Equipment_Reinforc_Calculate_Req
    {
        public Equipment_Reinforc_Calculate_Req() { }

        /// <summary>
        /// The initializer and DefaultValue are both -1, so -1 is never written and a missing field
        /// reads back as -1; 0 is then a real value that is sent. Writing -1 under TwosComplement
        /// would otherwise cost a ten-byte varint.
        /// </summary>
        private long _roleWarShipId = -1L;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1L)]
        public long roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }
        /// <summary>
        /// packType and serialNumber are required ints, written on every serialization even when 0.
        /// </summary>
        private int _packType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
        private int _serialNumber;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        /// <summary>
        /// isComposite is optional with default false, so it travels only when true.
        /// </summary>
        private bool _isComposite = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isComposite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isComposite
        {
            get { return _isComposite; }
            set { _isComposite = value; }
        }
    }

    /// <summary>
    /// Echoes roleWarShipId with the same -1 default and adds newLevel and needMoney.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Reinforce_Calculate_Res")]
    public class Equipment_Reinforce_Calculate_Res
    {
        public Equipment_Reinforce_Calculate_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Uses the same -1 default convention as the request field, so a missing field here also
        /// reads back as -1.
        /// </summary>
        private long _roleWarShipId = -1L;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1L)]
        public long roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }
        /// <summary>
        /// newLevel is omitted when 0, so a receiver sees 0 both for an explicit 0 and for a
        /// missing field.
        /// </summary>
        private int _newLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }
        /// <summary>
        /// needMoney is a long with default 0 and is omitted when 0.
        /// </summary>
        private long _needMoney = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long needMoney
        {
            get { return _needMoney; }
            set { _needMoney = value; }
        }
    }

    /// <summary>
    /// Has the same fields, numbers, defaults and required flags as
    /// Equipment_Reinforc_Calculate_Req, so the two produce identical bytes for identical values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Reinforce_Req")]
    public class Equipment_Reinforce_Req
    {
        public Equipment_Reinforce_Req() { }

        /// <summary>
        /// The -1 default works as in the calculate request: -1 is not sent, and a missing field
        /// reads back as -1.
        /// </summary>
        private long _roleWarShipId = -1L;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1L)]
        public long roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }
        /// <summary>
        /// Required, so packType is always present in the encoded message.
        /// </summary>
        private int _packType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
        private int _serialNumber;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        private bool _isComposite = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isComposite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isComposite
        {
            get { return _isComposite; }
            set { _isComposite = value; }
        }
    }

    /// <summary>
    /// Combines the -1-default roleWarShipId with the same coolingEndTime and isBang members found
    /// in Equipment_Get_Cooling_Res, but at field numbers shifted by one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Reinforce_Res")]
    public class Equipment_Reinforce_Res
    {
        public Equipment_Reinforce_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Field 2 here; an unset or -1 value produces no bytes.
        /// </summary>
        private long _roleWarShipId = -1L;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1L)]
        public long roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }
        /// <summary>
        /// Field 3 in this message against field 2 in Equipment_Get_Cooling_Res, so the two types
        /// do not share a wire layout.
        /// </summary>
        private long _coolingEndTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"coolingEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long coolingEndTime
        {
            get { return _coolingEndTime; }
            set { _coolingEndTime = value; }
        }
        /// <summary>
        /// Written only when true.
        /// </summary>
        private bool _isBang = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isBang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBang
        {
            get { return _isBang; }
            set { _isBang = value; }
        }
    }

    /// <summary>
    /// Two required ints give the range to process, from startExploreId to endExploreId; the
    /// contract does not enforce any order between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Auto_Req")]
    public class Explore_Auto_Req
    {
        public Explore_Auto_Req() { }

        private int _startExploreId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"startExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startExploreId
        {
            get { return _startExploreId; }
            set { _startExploreId = value; }
        }
        private int _endExploreId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"endExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endExploreId
        {
            get { return _endExploreId; }
            set { _endExploreId = value; }
        }
    }

    /// <summary>
    /// Returns two optional positions and a repeated list of Explore_Fall entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Auto_Res")]
    public class Explore_Auto_Res
    {
        public Explore_Auto_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// currentExploreId and farthestExploreId are omitted when 0, so 0 cannot be told apart
        /// from an absent field.
        /// </summary>
        private int _currentExploreId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentExploreId
        {
            get { return _currentExploreId; }
            set { _currentExploreId = value; }
        }
        private int _farthestExploreId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int farthestExploreId
        {
            get { return _farthestExploreId; }
            set { _farthestExploreId = value; }
        }
        /// <summary>
        /// Read-only list filled by appending during deserialization; each Explore_Fall becomes a
        /// separate field-4 entry, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Explore_Fall> _exploreFall = new global::System.Collections.Generic.List<Explore_Fall>();
        [global::ProtoBuf.ProtoMember(4, Name = @"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Explore_Fall> exploreFall
        {
            get { return _exploreFall; }
        }
    }

    /// <summary>
    /// An empty contract that serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Manual_Req")]
    public class Explore_Manual_Req
    {
        public Explore_Manual_Req() { }
    }

    /// <summary>
    /// Reuses the currentExploreId and farthestExploreId names, but at fields 4 and 5 instead of 2
    /// and 3, and holds one Explore_Fall instead of a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Manual_Res")]
    public class Explore_Manual_Res
    {
        public Explore_Manual_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// isBattle and isBattleWin are separate optional bools, each written only when true.
        /// </summary>
        private bool _isBattle = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBattle
        {
            get { return _isBattle; }
            set { _isBattle = value; }
        }
        /// <summary>
        /// Carried as field 3 under the same only-when-true rule.
        /// </summary>
        private bool _isBattleWin = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isBattleWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBattleWin
        {
            get { return _isBattleWin; }
            set { _isBattleWin = value; }
        }
        private int _currentExploreId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentExploreId
        {
            get { return _currentExploreId; }
            set { _currentExploreId = value; }
        }
        private int _farthestExploreId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int farthestExploreId
        {
            get { return _farthestExploreId; }
            set { _farthestExploreId = value; }
        }
        /// <summary>
        /// A single embedded Explore_Fall at field 6, skipped when null.
        /// </summary>
        private Explore_Fall _exploreFall = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Explore_Fall exploreFall
        {
            get { return _exploreFall; }
            set { _exploreFall = value; }
        }
    }

    /// <summary>
    /// One required bool; false is written explicitly because the member is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Refresh_Cost_Req")]
    public class Explore_Refresh_Cost_Req
    {
        public Explore_Refresh_Cost_Req() { }

        /// <summary>
        /// Field 1 is always present, so even a false value adds bytes to the encoded message.
        /// </summary>
        private bool _isConsumeIngot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"isConsumeIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isConsumeIngot
        {
            get { return _isConsumeIngot; }
            set { _isConsumeIngot = value; }
        }
    }

    /// <summary>
    /// Two optional ints follow the errorCode, each omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Refresh_Cost_Res")]
    public class Explore_Refresh_Cost_Res
    {
        public Explore_Refresh_Cost_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// refreshNum at field 2 and skipCost at field 3 both read back as 0 when absent.
        /// </summary>
        private int _refreshNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }
        private int _skipCost = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skipCost
        {
            get { return _skipCost; }
            set { _skipCost = value; }
        }
    }

    /// <summary>
    /// Another member-less contract with an empty encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Refresh_Req")]
    public class Explore_Refresh_Req
    {
        public Explore_Refresh_Req() { }
    }

    /// <summary>
    /// Carries the widest set of optional values in the file, from the two explore positions and
    /// counters up to an optional embedded Explore_Fall at field 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Refresh_Res")]
    public class Explore_Refresh_Res
    {
        public Explore_Refresh_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _currentExploreId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentExploreId
        {
            get { return _currentExploreId; }
            set { _currentExploreId = value; }
        }
        private int _farthestExploreId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int farthestExploreId
        {
            get { return _farthestExploreId; }
            set { _farthestExploreId = value; }
        }
        /// <summary>
        /// buyCommand, buyInspire and refreshNum are optional ints at fields 4 to 6, each dropped
        /// from the output when 0.
        /// </summary>
        private int _buyCommand = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyCommand
        {
            get { return _buyCommand; }
            set { _buyCommand = value; }
        }
        private int _buyInspire = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buyInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyInspire
        {
            get { return _buyInspire; }
            set { _buyInspire = value; }
        }
        private int _refreshNum = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }
        /// <summary>
        /// Held as a single nested message, as in Explore_Manual_Res, and left null when field 7 is
        /// absent.
        /// </summary>
        private Explore_Fall _exploreFall = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Explore_Fall exploreFall
        {
            get { return _exploreFall; }
            set { _exploreFall = value; }
        }
    }

    /// <summary>
    /// Has no members, so it encodes as an empty payload like the other empty request contracts in
    /// this file.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Skip_Cost_Req")]
    public class Explore_Skip_Cost_Req
    {
        public Explore_Skip_Cost_Req() { }
    }
}

#pragma warning restore CS1591, CS1573, CS0168, CS1570
