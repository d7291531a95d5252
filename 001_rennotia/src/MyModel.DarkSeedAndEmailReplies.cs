/*
 * Declares protobuf-net message contracts for replies whose contract names begin with GS2C, plus
 * the Emails and Attachments records that the mail reply nests. Each GS2C reply puts a required
 * int errorCode at field 1, followed by optional or required values and repeated lists of nested
 * records. There is no logic here. Received bytes are decoded by protobuf-net into new instances
 * through the parameterless constructors. Scalar members are filled through their setters, and
 * lists are filled through their getters. The attribute field numbers, not the property names,
 * decide which wire field lands in which member.
 */
namespace rennotia
{
  /// <summary>
  /// The Name on ProtoContract is the message name protobuf-net uses when it describes or emits a
  /// schema. The wire carries only field numbers, so the numbers in the ProtoMember attributes
  /// below must stay fixed for two peers to read each other's bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Copy_List_Res")]
  public class GS2C_Copy_List_Res
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when decoding. Field
    /// initializers, such as the list below, have therefore already run before any wire field is
    /// applied.
    /// </summary>
    public GS2C_Copy_List_Res() {}
    
    /// <summary>
    /// The reply's status code. IsRequired = true makes the serializer write it even when it is
    /// zero, so a code of 0 still costs two bytes: tag 0x08 (field 1, varint) and then 0x00.
    /// </summary>
    private int _errorCode;
    /// <summary>
    /// TwosComplement stores the int as a plain varint rather than zigzag. Small non-negative codes
    /// fit in one byte, but a negative value is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// seaID is also required, so it is always written under tag 0x10 (field 2, varint), including
    /// when it is 0.
    /// </summary>
    private int _seaID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaID
    {
      get { return _seaID; }
      set { _seaID = value; }
    }
    /// <summary>
    /// The list is readonly and exposed without a setter, so protobuf-net decodes by adding entries
    /// to this existing instance. Each entry is written as its own length-delimited field-3 record
    /// with tag 0x1A. An empty list writes nothing, and a reply without entries reads back as an
    /// empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Copy_Res> _copyRes = new global::System.Collections.Generic.List<Copy_Res>();
    [global::ProtoBuf.ProtoMember(3, Name=@"copyRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Copy_Res> copyRes
    {
      get { return _copyRes; }
    }
  }
  
  /// <summary>
  /// The reply carries a required status code and a required company name string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Create_Company_Res")]
  public class GS2C_Create_Company_Res
  {
    public GS2C_Create_Company_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _companyName;
    /// <summary>
    /// A string is written as a length prefix and its UTF-8 bytes under tag 0x12 (field 2,
    /// length-delimited). Being required, an empty string is still sent as 0x12 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string companyName
    {
      get { return _companyName; }
      set { _companyName = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Daily_First_Share_AddMoney_Res")]
  public class GS2C_Daily_First_Share_AddMoney_Res
  {
    public GS2C_Daily_First_Share_AddMoney_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The field is optional with a default of 0. The serializer skips it when the value is 0, and
    /// when it is absent the decoder keeps this initializer's 0. A reply that carries 0 and one
    /// that omits the field therefore read the same.
    /// </summary>
    private int _addmoney = (int)0;
    /// <summary>
    /// The initializer and the DefaultValue attribute must agree. If only one changed, a value
    /// equal to the attribute's default would be skipped on send and then read back as the
    /// initializer's value instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addmoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addmoney
    {
      get { return _addmoney; }
      set { _addmoney = value; }
    }
  }

  /// <summary>
  /// The reply carries a status code and two independent repeated lists of nested attribute
  /// records, at fields 2 and 3. Their entries are not paired by position anywhere in this
  /// contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_DarkSeedAttribute_Res")]
  public class GS2C_DarkSeedAttribute_Res
  {
    public GS2C_DarkSeedAttribute_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Entries are appended by the decoder in wire order. Each one is an embedded SeedBaseAttribute
    /// message under tag 0x12.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> _seedBaseAttributeLst = new global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedBaseAttribute>();
    [global::ProtoBuf.ProtoMember(2, Name=@"seedBaseAttributeLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedBaseAttribute> seedBaseAttributeLst
    {
      get { return _seedBaseAttributeLst; }
    }
    
    /// <summary>
    /// Field 3 holds SeedTotleAttribute entries, each written as a length-delimited record under
    /// tag 0x1A. As with every getter-only list here, decoding only adds to the list and never
    /// replaces it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> _seedTotleAttributeLst = new global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedTotleAttribute>();
    [global::ProtoBuf.ProtoMember(3, Name=@"seedTotleAttributeLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_DarkSeedAttribute_Res.SeedTotleAttribute> seedTotleAttributeLst
    {
      get { return _seedTotleAttributeLst; }
    }

    /// <summary>
    /// A nested contract is encoded as an embedded message with its own field numbering starting
    /// again at 1, independent of the enclosing reply's numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeedBaseAttribute")]
    public class SeedBaseAttribute
    {
      public SeedBaseAttribute() {}
      
      private int _attributeType = (int)0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int attributeType
      {
        get { return _attributeType; }
        set { _attributeType = value; }
      }
      /// <summary>
      /// isPercent is carried as an int, not a bool, so whatever integer the sender sets arrives
      /// unchanged. Like the other optional members of this record, a value of 0 is not written at
      /// all.
      /// </summary>
      private int _isPercent = (int)0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int isPercent
      {
        get { return _isPercent; }
        set { _isPercent = value; }
      }
      private int _value = (int)0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int value
      {
        get { return _value; }
        set { _value = value; }
      }
    }
    
    /// <summary>
    /// Every member of this record is optional with a default of 0. An entry whose six values are
    /// all zero is therefore an empty embedded message, only the two bytes 0x1A 0x00 inside the
    /// parent, and it still counts as one list entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeedTotleAttribute")]
    public class SeedTotleAttribute
    {
      public SeedTotleAttribute() {}
      
      private int _type = (int)0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private int _attrType = (int)0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attrType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int attrType
      {
        get { return _attrType; }
        set { _attrType = value; }
      }
      private int _everyAttrNum = (int)0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"everyAttrNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int everyAttrNum
      {
        get { return _everyAttrNum; }
        set { _everyAttrNum = value; }
      }
      private int _isPercent = (int)0;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int isPercent
      {
        get { return _isPercent; }
        set { _isPercent = value; }
      }
      private int _additionNum = (int)0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"additionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int additionNum
      {
        get { return _additionNum; }
        set { _additionNum = value; }
      }
      /// <summary>
      /// maxAddition is an independent optional int. Nothing in the contract ties it to additionNum
      /// or checks one against the other.
      /// </summary>
      private int _maxAddition = (int)0;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int maxAddition
      {
        get { return _maxAddition; }
        set { _maxAddition = value; }
      }
    }
  }
  
  /// <summary>
  /// The status code is required. The seed id, new exp, upgrade flag and new level are optional,
  /// and they are followed by a repeated list of reward entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Dark_Seed_AddExp_Res")]
  public class GS2C_Dark_Seed_AddExp_Res
  {
    public GS2C_Dark_Seed_AddExp_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Omitted when 0, so a decoded darkSeedId of 0 may mean either that 0 was sent or that the
    /// field was absent.
    /// </summary>
    private int _darkSeedId = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"darkSeedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int darkSeedId
    {
      get { return _darkSeedId; }
      set { _darkSeedId = value; }
    }
    private int _newExp = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newExp
    {
      get { return _newExp; }
      set { _newExp = value; }
    }
    /// <summary>
    /// false is never written, so a reply reporting no upgrade and one that leaves the flag out
    /// cannot be told apart. true is written as tag 0x20 (field 4, varint) followed by 0x01.
    /// </summary>
    private bool _isUpgrade = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isUpgrade
    {
      get { return _isUpgrade; }
      set { _isUpgrade = value; }
    }
    private int _newLevel = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    /// <summary>
    /// Each reward is an embedded RewardInfo under tag 0x32 (field 6, length-delimited), appended
    /// to this list in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Dark_Seed_AddExp_Res.RewardInfo> _rewardInfo = new global::System.Collections.Generic.List<GS2C_Dark_Seed_AddExp_Res.RewardInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Dark_Seed_AddExp_Res.RewardInfo> rewardInfo
    {
      get { return _rewardInfo; }
    }

    /// <summary>
    /// Both members are required, so every entry carries both. For addType 1 and addNum 5 the body
    /// is 08 01 10 05 (four bytes). In the parent this becomes 0x32, a length byte 0x04, and that
    /// body: six bytes in all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardInfo")]
    public class RewardInfo
    {
      public RewardInfo() {}
      
      private int _addType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int addType
      {
        get { return _addType; }
        set { _addType = value; }
      }
      private int _addNum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"addNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int addNum
      {
        get { return _addNum; }
        set { _addNum = value; }
      }
    }
  }
  
  /// <summary>
  /// The reply holds a status code and a repeated list of per-seed records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Dark_Seed_Info_Res")]
  public class GS2C_Dark_Seed_Info_Res
  {
    public GS2C_Dark_Seed_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private readonly global::System.Collections.Generic.List<GS2C_Dark_Seed_Info_Res.DarkSeedInfo> _darkInfo = new global::System.Collections.Generic.List<GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"darkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Dark_Seed_Info_Res.DarkSeedInfo> darkInfo
    {
      get { return _darkInfo; }
    }

    /// <summary>
    /// All four members are required and are written even when zero. When each value is below 128,
    /// an entry body is exactly eight bytes: one tag byte and one value byte per member.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DarkSeedInfo")]
    public class DarkSeedInfo
    {
      public DarkSeedInfo() {}
      
      private int _darkSeedID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"darkSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int darkSeedID
      {
        get { return _darkSeedID; }
        set { _darkSeedID = value; }
      }
      private int _rare;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rare
      {
        get { return _rare; }
        set { _rare = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private int _exp;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int exp
      {
        get { return _exp; }
        set { _exp = value; }
      }
    }
  }
  
  /// <summary>
  /// This reply reuses the darkSeedID and rare names found in DarkSeedInfo, but here both are
  /// optional. A value of 0 is omitted and reads back as the initializer's 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Dark_Seed_Rare_Res")]
  public class GS2C_Dark_Seed_Rare_Res
  {
    public GS2C_Dark_Seed_Rare_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _darkSeedID = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"darkSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int darkSeedID
    {
      get { return _darkSeedID; }
      set { _darkSeedID = value; }
    }
    private int _rare = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rare
    {
      get { return _rare; }
      set { _rare = value; }
    }
  }
  
  /// <summary>
  /// Every member of this reply is required, so all six are written on every send, including the
  /// two strings and the 64-bit id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Dating_Invite_Success_Res")]
  public class GS2C_Dating_Invite_Success_Res
  {
    public GS2C_Dating_Invite_Success_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// date is carried as plain text, and the contract places no format on it. Any parsing happens
    /// wherever the value is consumed.
    /// </summary>
    private string _date;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string date
    {
      get { return _date; }
      set { _date = value; }
    }
    private int _placeId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int placeId
    {
      get { return _placeId; }
      set { _placeId = value; }
    }
    private string _placeName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string placeName
    {
      get { return _placeName; }
      set { _placeName = value; }
    }
    /// <summary>
    /// A long with TwosComplement is a 64-bit varint. Values up to 127 take one byte, each further
    /// seven bits adds a byte, and negative values take ten bytes.
    /// </summary>
    private long _girlId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }
  }
  
  /// <summary>
  /// The status code is required. The id, level and rank of the magic are optional ints that are
  /// omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Decompose_Magic_Res")]
  public class GS2C_Decompose_Magic_Res
  {
    public GS2C_Decompose_Magic_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _magicId = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicId
    {
      get { return _magicId; }
      set { _magicId = value; }
    }
    private int _magicLv = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicLv
    {
      get { return _magicLv; }
      set { _magicLv = value; }
    }
    private int _magicRank = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicRank
    {
      get { return _magicRank; }
      set { _magicRank = value; }
    }
  }
  
  /// <summary>
  /// With only the required errorCode, an encoded reply is exactly two bytes whenever the code is
  /// between 0 and 127.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Delete_Email_Res")]
  public class GS2C_Delete_Email_Res
  {
    public GS2C_Delete_Email_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  /// <summary>
  /// The status code is followed by an optional 64-bit roleId. A roleId of 0 is not sent and
  /// decodes as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Delete_Friend_Res")]
  public class GS2C_Delete_Friend_Res
  {
    public GS2C_Delete_Friend_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private long _roleId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
  
  /// <summary>
  /// departmentId and newGarde are optional, so a department id of 0 cannot be distinguished from
  /// an absent one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Department_UpGrade_Res")]
  public class GS2C_Department_UpGrade_Res
  {
    public GS2C_Department_UpGrade_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _departmentId = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"departmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int departmentId
    {
      get { return _departmentId; }
      set { _departmentId = value; }
    }
    private int _newGarde = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newGarde", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newGarde
    {
      get { return _newGarde; }
      set { _newGarde = value; }
    }
  }
  
  /// <summary>
  /// isSuccessful is optional with a default of false. Only true is written, as tag 0x10 then 0x01.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Doctrine_Reinforce_Res")]
  public class GS2C_Doctrine_Reinforce_Res
  {
    public GS2C_Doctrine_Reinforce_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private bool _isSuccessful = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSuccessful", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSuccessful
    {
      get { return _isSuccessful; }
      set { _isSuccessful = value; }
    }
  }
  
  /// <summary>
  /// The mail list reply holds a status code, an optional maxPageNum, and a repeated list of Emails
  /// records at field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Email_Res")]
  public class GS2C_Email_Res
  {
    public GS2C_Email_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// maxPageNum is omitted when 0, so a client reading 0 cannot tell whether the sender reported
    /// zero pages or left the count out.
    /// </summary>
    private int _maxPageNum = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxPageNum
    {
      get { return _maxPageNum; }
      set { _maxPageNum = value; }
    }
    /// <summary>
    /// Each Emails entry is written as its own field-3 embedded message. Decoding appends the
    /// entries in the order they appear on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Emails> _emails = new global::System.Collections.Generic.List<Emails>();
    [global::ProtoBuf.ProtoMember(3, Name=@"emails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Emails> emails
    {
      get { return _emails; }
    }
  }
  
  /// <summary>
  /// Emails is declared at namespace level rather than nested, so other contracts can reference it
  /// by type. Its first five members are required, and attachments are repeated.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Emails")]
  public class Emails
  {
    public Emails() {}
    
    /// <summary>
    /// email_Id is a required 64-bit varint and is written on every entry, even when it is 0.
    /// </summary>
    private long _email_Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"email_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long email_Id
    {
      get { return _email_Id; }
      set { _email_Id = value; }
    }
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _contents;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contents
    {
      get { return _contents; }
      set { _contents = value; }
    }
    /// <summary>
    /// time is a required long carried as an integer. The contract attaches no unit or epoch to it.
    /// </summary>
    private long _time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Unlike the optional flags elsewhere in this namespace, haveRead is required. A false value
    /// is written explicitly as tag 0x28 (field 5, varint) and then 0x00.
    /// </summary>
    private bool _haveRead;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"haveRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool haveRead
    {
      get { return _haveRead; }
      set { _haveRead = value; }
    }
    /// <summary>
    /// Each attachment is an embedded Attachments message under tag 0x32. A mail without
    /// attachments writes nothing here and decodes with an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Attachments> _attachments = new global::System.Collections.Generic.List<Attachments>();
    [global::ProtoBuf.ProtoMember(6, Name=@"attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Attachments> attachments
    {
      get { return _attachments; }
    }
  }
  
  /// <summary>
  /// All three members are optional with zero defaults. An attachment whose values are all zero
  /// encodes as an empty message, yet it still adds one entry to the parent list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attachments")]
  public class Attachments
  {
    public Attachments() {}
    
    private long _goodsId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long goodsId
    {
      get { return _goodsId; }
      set { _goodsId = value; }
    }
    private int _type = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _param = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param
    {
      get { return _param; }
      set { _param = value; }
    }
  }

  /// <summary>
  /// After the required status code, the reply carries four optional ints that are each omitted
  /// when 0, a repeated list of ints, and a repeated list of nested records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Enter_Copy_Res")]
  public class GS2C_Enter_Copy_Res
  {
    public GS2C_Enter_Copy_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _copyId = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
    /// <summary>
    /// roleOil, roleMoney and roleIngot are separate optional fields 3 to 5. Each one that is 0 is
    /// left off the wire and reads back as 0.
    /// </summary>
    private int _roleOil = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleOil
    {
      get { return _roleOil; }
      set { _roleOil = value; }
    }
    private int _roleMoney = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleMoney
    {
      get { return _roleMoney; }
      set { _roleMoney = value; }
    }
    private int _roleIngot = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleIngot
    {
      get { return _roleIngot; }
      set { _roleIngot = value; }
    }
    /// <summary>
    /// Without IsPacked, each id is written with its own tag. The ids 3 and 7 therefore become 30
    /// 03 30 07, where 0x30 is field 6 as a varint. Order is kept, and duplicates stay as separate
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _chestIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"chestIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> chestIdList
    {
      get { return _chestIdList; }
    }
    
    /// <summary>
    /// Each entry is an embedded RoleCurrentLife message at field 7 (tag 0x3A), appended in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife> _roleCurrentLife = new global::System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife>();
    [global::ProtoBuf.ProtoMember(7, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife
    {
      get { return _roleCurrentLife; }
    }

    /// <summary>
    /// Both members are required. Every entry therefore always pairs a 64-bit ship id with an int
    /// value, even when either one is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
    public class RoleCurrentLife
    {
      public RoleCurrentLife() {}
      
      private long _roleWarShipId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long roleWarShipId
      {
        get { return _roleWarShipId; }
        set { _roleWarShipId = value; }
      }

      /// <summary>
      /// Only the property below carries ProtoMember, so the serializer reads and writes this value
      /// through the getter and setter, not through this field directly.
      /// </summary>
      private int _roleCurrentLife;

      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleCurrentLife
      {
        get { return _roleCurrentLife; }
        set { _roleCurrentLife = value; }
      }
    }
  }
  
  /// <summary>
  /// This reply carries only the required status code. Its payload for codes 0 to 127 is the two
  /// bytes 0x08 and the code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Error_Repeat_Request_Res")]
  public class GS2C_Error_Repeat_Request_Res
  {
    public GS2C_Error_Repeat_Request_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  /// <summary>
  /// The status code is required, and totalCommand follows as an optional int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Buy_Command_Res")]
  public class GS2C_Explore_Buy_Command_Res
  {
    public GS2C_Explore_Buy_Command_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// totalCommand is omitted when 0. A client reading 0 therefore cannot separate a reported
    /// total of zero from an absent field.
    /// </summary>
    private int _totalCommand = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalCommand
    {
      get { return _totalCommand; }
      set { _totalCommand = value; }
    }
  }
}
