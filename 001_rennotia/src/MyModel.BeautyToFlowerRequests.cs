/*
 * Defines request messages as plain classes that protobuf-net can turn into Protocol Buffers bytes
 * and back, all in the rennotia namespace. Every class pairs private backing fields with public
 * properties, and each property's ProtoMember tag number fixes where its value sits on the wire.
 * The classes hold no logic and share no state; a caller creates an instance, sets its properties,
 * and then hands it to the serializer. Required members are always written. Optional members with
 * a DefaultValue of 0 are left out when they hold 0, and empty classes serialize to zero bytes.
 */
namespace rennotia
{
    /// <summary>
    /// Both members are required, so both are written even at 0 or false; themeNumber 5 with
    /// isAgain false encodes as 08 05 10 00, four bytes in all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Beauty_TShow_Exit_Req")]
    public  class C2GS_Beauty_TShow_Exit_Req
    {
        /// <summary>
        /// No initializers here, so a new instance holds 0 and false, and those values are still
        /// sent because the members are required.
        /// </summary>
        private int _themeNumber;
        private bool _isAgain;
        /// <summary>
        /// TwosComplement is a plain varint, so values 0 to 127 take one byte, while a negative int
        /// is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeNumber
        {
            get { return _themeNumber; }
            set { _themeNumber = value; }
        }

        /// <summary>
        /// A bool with Default format goes out as a varint 0 or 1 under tag 2, giving key byte
        /// 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Five required members, tagged 1 to 5 in declaration order; the tag numbers, not the property
    /// order, define the wire layout, so changing a tag breaks agreement with the other side.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Beauty_TShow_UseExtra_Req")]
    public  class C2GS_Beauty_TShow_UseExtra_Req
    {
        /// <summary>
        /// Each backing field starts at 0 or false, and because every member is required, an unset
        /// field is sent as that zero value rather than omitted.
        /// </summary>
        private int _contestNumber;
        private int _themeNumber;
        private int _judgerId;
        private int _extraType;
        private bool _isAgain;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
            get { return _contestNumber; }
            set { _contestNumber = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeNumber
        {
            get { return _themeNumber; }
            set { _themeNumber = value; }
        }

        /// <summary>
        /// Values of 128 or more need more than one varint byte; judgerId 300 encodes as key 18
        /// followed by AC 02, low seven bits first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"judgerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int judgerId
        {
            get { return _judgerId; }
            set { _judgerId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"extraType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int extraType
        {
            get { return _extraType; }
            set { _extraType = value; }
        }

        /// <summary>
        /// isAgain takes tag 5 here but tag 2 in the exit request above, so each type keeps its own
        /// numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// No members, so an instance serializes to an empty body; the request is identified only by
    /// its type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Beauty_View__Req")]
    public  class C2GS_Beauty_View__Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// A single required id is written as 08 followed by its varint, including 08 00 when id is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Buildings_Req")]
    public  class C2GS_Buildings_Req
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Carries no fields; its serialized body is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Building_Position_Req")]
    public  class C2GS_Building_Position_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// Mixes one required member with two optional ones that are dropped from the output while they
    /// equal 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Buy_Lovepoint_Price_Req")]
    public  class C2GS_Buy_Lovepoint_Price_Req
    {
        private int _buyType;

        /// <summary>
        /// The empty constructor adds nothing; the field initializers below still run and give the
        /// optional members their 0 start value.
        /// </summary>
        public C2GS_Buy_Lovepoint_Price_Req()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buyType
        {
            get { return _buyType; }
            set { _buyType = value; }
        }

        /// <summary>
        /// When itemId equals the DefaultValue of 0, protobuf-net leaves it out, and the reader's
        /// initializer also yields 0, so sending 0 and not sending the field read the same; buyType
        /// 2 with both item fields 0 encodes as just 08 02.
        /// </summary>
        private int _itemId = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// A nonzero itemNum is written under tag 3; itemNum 10 adds 18 0A to the bytes.
        /// </summary>
        private int _itemNum = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Same shape as the price request, but girlId takes tag 2 and pushes itemId and itemNum to
    /// tags 3 and 4, so the two types do not share a tag layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Buy_Lovepoint_Req")]
    public  class C2GS_Buy_Lovepoint_Req
    {
        private int _buyType;

        public C2GS_Buy_Lovepoint_Req()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buyType
        {
            get { return _buyType; }
            set { _buyType = value; }
        }

        /// <summary>
        /// A long with TwosComplement is a varint of up to ten bytes; at its default of 0 it is
        /// omitted entirely.
        /// </summary>
        private long _girlId = (long)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)0)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        /// <summary>
        /// Optional with a default of 0, like girlId; only a nonzero value is written, under key
        /// byte 0x18.
        /// </summary>
        private int _itemId = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Tag 4 gives key byte 0x20 when written; a value of 0 produces no bytes.
        /// </summary>
        private int _itemNum = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Has no members, so serializing it produces no bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Buy_Oil_Price_Req")]
    public  class C2GS_Buy_Oil_Price_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// Also memberless, with an empty serialized body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Buy_Oil_Req")]
    public  class C2GS_Buy_Oil_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// Both building ids are required and written in tag order, so a move from 0 to 0 still sends
    /// 08 00 10 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Can_Move_Req")]
    public  class C2GS_Can_Move_Req
    {
        private int _nowBuildingId;
        private int _targetBuildingId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nowBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nowBuildingId
        {
            get { return _nowBuildingId; }
            set { _nowBuildingId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetBuildingId
        {
            get { return _targetBuildingId; }
            set { _targetBuildingId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Memberless contract; nothing goes on the wire beyond what the caller adds around it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Cg_Get_Req")]
    public  class C2GS_Cg_Get_Req
    {
    }
}
namespace rennotia
{
    /// <summary>
    /// companyId is a 64-bit long here and is always written, so 0 is sent as 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Check_Company_Info_Req")]
    public  class C2GS_Check_Company_Info_Req
    {
        private long _companyId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"companyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long companyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// getChestType is the only member, required and written as a varint under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Chest_Get_list_Req")]
    public  class C2GS_Chest_Get_list_Req
    {
        private int _getChestType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"getChestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int getChestType
        {
            get { return _getChestType; }
            set { _getChestType = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// chestType and count are always sent; buildingId, cellId and mapType are optional and appear
    /// only when nonzero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Chest_Open_Req")]
    public  class C2GS_Chest_Open_Req
    {
        private int _chestType;
        private int _count;

        public C2GS_Chest_Open_Req()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chestType
        {
            get { return _chestType; }
            set { _chestType = value; }
        }

        /// <summary>
        /// count is a plain int varint, so a negative count costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// chestType 1, count 10, buildingId 0 and cellId 4 encode as 08 01 10 0A 20 04, with
        /// buildingId and mapType dropped because they are 0.
        /// </summary>
        private int _buildingId = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        private int _cellId = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int cellId
        {
            get { return _cellId; }
            set { _cellId = value; }
        }

        /// <summary>
        /// mapType at tag 5 uses key byte 0x28 when nonzero.
        /// </summary>
        private int _mapType = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// The Item_Pack reference starts null, since there is no initializer; whatever object the
    /// caller assigns is written under tag 1 with Default format.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Combines_Item_Req")]
    public  class C2GS_Combines_Item_Req
    {
        private Item_Pack _itemPack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// magicId is always written, while reqType is left out whenever it is 0, so leaving reqType
    /// unset and setting it to 0 look the same to the reader.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Combines_Magic_Req")]
    public  class C2GS_Combines_Magic_Req
    {
        private int _magicId;

        public C2GS_Combines_Magic_Req()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicId
        {
            get { return _magicId; }
            set { _magicId = value; }
        }

        /// <summary>
        /// The initializer and DefaultValue both say 0, which keeps the skip-on-default rule
        /// consistent with what a reader gets when the field is absent.
        /// </summary>
        private int _reqType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reqType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int reqType
        {
            get { return _reqType; }
            set { _reqType = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Here companyId is a 32-bit int, unlike the long used in the company info request, so values
    /// outside the int range cannot be carried.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Company_Notice_Info_Req")]
    public  class C2GS_Company_Notice_Info_Req
    {
        private int _companyId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"companyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int companyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }
    }
}
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Company_Rank_Req")]
    public  class C2GS_Company_Rank_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// A required bool is written even when false, so disallowing joins sends 08 00 rather than an
    /// empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Company_Set_AllowJoin_Req")]
    public  class C2GS_Company_Set_AllowJoin_Req
    {
        private bool _isAllowJoin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"isAllowJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAllowJoin
        {
            get { return _isAllowJoin; }
            set { _isAllowJoin = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// signType is a single required int under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Company_Sign_Req")]
    public  class C2GS_Company_Sign_Req
    {
        private int _signType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"signType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int signType
        {
            get { return _signType; }
            set { _signType = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Both members are required; restPoint 3 with labelId 0 encodes as 08 03 10 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Completed_Rest_Event_Req")]
    public  class C2GS_Completed_Rest_Event_Req
    {
        private int _restPoint;
        private int _labelId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"restPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int restPoint
        {
            get { return _restPoint; }
            set { _restPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"labelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int labelId
        {
            get { return _labelId; }
            set { _labelId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// roleId is a long at tag 1 and copyId an int at tag 2; both are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Copy_Fall_Req")]
    public  class C2GS_Copy_Fall_Req
    {
        private long _roleId;
        private int _copyId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// The only member uses tag 2 and there is no tag 1, so its key byte is 0x10; seaID 3 encodes
    /// as 10 03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Copy_List_Req")]
    public  class C2GS_Copy_List_Req
    {
        private int _seaID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"seaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaID
        {
            get { return _seaID; }
            set { _seaID = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// A string with Default format is length-prefixed UTF-8 under wire type 2; companyName "ab"
    /// encodes as 0A 02 61 62. The field starts null because it has no initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Create_Company_Req")]
    public  class C2GS_Create_Company_Req
    {
        private string _companyName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// No fields; the body is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Daily_First_Share_AddMoney_Req")]
    public  class C2GS_Daily_First_Share_AddMoney_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// All three members are required, so unlike the optional itemId and itemNum in the purchase
    /// requests, zero values are still sent here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Dark_Seed_AddExp_Req")]
    public  class C2GS_Dark_Seed_AddExp_Req
    {
        private int _darkSeedID;
        private int _itemId;
        private int _itemNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"darkSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int darkSeedID
        {
            get { return _darkSeedID; }
            set { _darkSeedID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

    }
}
namespace rennotia
{
    /// <summary>
    /// Carries no fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Dark_Seed_Info_Req")]
    public  class C2GS_Dark_Seed_Info_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// Two required ints; a darkSeedrare of 0 is still written as 10 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Dark_Seed_Rare_Req")]
    public  class C2GS_Dark_Seed_Rare_Req
    {
        private int _darkSeedID;
        private int _darkSeedrare;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"darkSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int darkSeedID
        {
            get { return _darkSeedID; }
            set { _darkSeedID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"darkSeedrare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int darkSeedrare
        {
            get { return _darkSeedrare; }
            set { _darkSeedrare = value; }
        }

    }
}
namespace rennotia
{
    /// <summary>
    /// magicId is the single required member, written under key byte 0x08.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Decompose_Magic_Req")]
    public  class C2GS_Decompose_Magic_Req
    {
        private int _magicId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicId
        {
            get { return _magicId; }
            set { _magicId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// email_Id is a long varint, always present; ids above the int range still fit because of the
    /// 64-bit type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Delete_Email_Req")]
    public  class C2GS_Delete_Email_Req
    {
        private long _email_Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"email_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long email_Id
        {
            get { return _email_Id; }
            set { _email_Id = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// friendId is a required long, so even 0 is sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Delete_Friend_Req")]
    public  class C2GS_Delete_Friend_Req
    {
        private long _friendId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }

    }
}
namespace rennotia
{
    /// <summary>
    /// departmentId at tag 1 and newGarde at tag 2 are both always written; the wire names follow
    /// the property spelling as given.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Department_UpGrade_Req")]
    public  class C2GS_Department_UpGrade_Req
    {
        private int _departmentId;
        private int _newGarde;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"departmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int departmentId
        {
            get { return _departmentId; }
            set { _departmentId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"newGarde", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newGarde
        {
            get { return _newGarde; }
            set { _newGarde = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Two required ints plus a required bool; useIngot false still adds 18 00 after the two int
    /// fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Doctrine_Reinforce_Req")]
    public  class C2GS_Doctrine_Reinforce_Req
    {
        private int _masterDoctrineSerialNumber;
        private int _slaveDoctrineSerialNumber;
        private bool _useIngot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"masterDoctrineSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int masterDoctrineSerialNumber
        {
            get { return _masterDoctrineSerialNumber; }
            set { _masterDoctrineSerialNumber = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"slaveDoctrineSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slaveDoctrineSerialNumber
        {
            get { return _slaveDoctrineSerialNumber; }
            set { _slaveDoctrineSerialNumber = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"useIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool useIngot
        {
            get { return _useIngot; }
            set { _useIngot = value; }
        }

    }
}
namespace rennotia
{
    /// <summary>
    /// pageNum is required, so page 0 is sent explicitly as 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Email_Req")]
    public  class C2GS_Email_Req
    {
        private int _pageNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNum
        {
            get { return _pageNum; }
            set { _pageNum = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Same tags and types as the fall request, roleId long at 1 and int at 2; only the member Name
    /// text differs, and that does not change the binary bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Enter_Copy_Req")]
    public  class C2GS_Enter_Copy_Req
    {
        private long _roleId;
        private int _copyID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int copyID
        {
            get { return _copyID; }
            set { _copyID = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Memberless; serializes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Enter_Second_Stage_Req")]
    public  class C2GS_Enter_Second_Stage_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// No members, empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Explore_Buy_Command_Req")]
    public  class C2GS_Explore_Buy_Command_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// No members, empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Explore_Buy_Inspire_Req")]
    public  class C2GS_Explore_Buy_Inspire_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// buildingId is the only member and is always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Explore_Get_Task_Req")]
    public  class C2GS_Explore_Get_Task_Req
    {
        private int _buildingId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Three required ints at tags 1 to 3; buildingId 2, placeId 0, taskId 5 encodes as 08 02 10 00
    /// 18 05.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Explore_Is_Finish_Req")]
    public  class C2GS_Explore_Is_Finish_Req
    {
        private int _buildingId;
        private int _placeId;
        private int _taskId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int placeId
        {
            get { return _placeId; }
            set { _placeId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Carries no fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Finish_Subject_List_Req")]
    public  class C2GS_Finish_Subject_List_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// apartmentId is required, so even 0 goes out as 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_Clear_Req")]
    public  class C2GS_Flowerpot_Clear_Req
    {
        private int _apartmentId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apartmentId
        {
            get { return _apartmentId; }
            set { _apartmentId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// potSlot is a single required int under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_Get_Speedup_Ingot_Req")]
    public  class C2GS_Flowerpot_Get_Speedup_Ingot_Req
    {
        private int _potSlot;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int potSlot
        {
            get { return _potSlot; }
            set { _potSlot = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// No members; its serialized form is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_List_Req")]
    public  class C2GS_Flowerpot_List_Req
    {

    }
}
namespace rennotia
{
    /// <summary>
    /// Same layout as the clear request: one required apartmentId at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_Pick_Req")]
    public  class C2GS_Flowerpot_Pick_Req
    {
        private int _apartmentId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apartmentId
        {
            get { return _apartmentId; }
            set { _apartmentId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// apartmentId is tag 1 and the Item_Pack reference is tag 2; that reference starts null until
    /// the caller assigns one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_Plant_Req")]
    public  class C2GS_Flowerpot_Plant_Req
    {
        private int _apartmentId;
        private Item_Pack _ItemPack;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apartmentId
        {
            get { return _apartmentId; }
            set { _apartmentId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Item_Pack ItemPack
        {
            get { return _ItemPack; }
            set { _ItemPack = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// Here itemId takes tag 1 and apartmentId tag 2, the reverse of the plant request, so the tags
    /// of one type cannot be assumed for another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flowerpot_Speed_Up_Req")]
    public  class C2GS_Flowerpot_Speed_Up_Req
    {
        private int _itemId;
        private int _apartmentId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apartmentId
        {
            get { return _apartmentId; }
            set { _apartmentId = value; }
        }
    }
}
namespace rennotia
{
    /// <summary>
    /// The only member is a repeated list of longs, with no scalar fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Flower_Invitation_Girl_Req")]
    public  class C2GS_Flower_Invitation_Girl_Req
    {
        /// <summary>
        /// The list is created once and the field is readonly, so it is never null; callers add ids
        /// to it, and protobuf-net adds decoded ids into it through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _invitationGirl = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// There is no IsPacked, so each element goes out as its own tag-1 varint; [5, 6] encodes
        /// as 08 05 08 06, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"invitationGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> invitationGirl
        {
            get { return _invitationGirl; }
        }
    }
}
