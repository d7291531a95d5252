/*
 * Defines protobuf-net data contracts that map plain C# objects to protocol-buffer messages, most
 * of them replies that start with a required errorCode at tag 1 and then carry optional payload
 * fields. Each class only holds data. The protobuf-net serializer creates instances through the
 * public parameterless constructors and reads or writes the properties by the tag numbers in their
 * ProtoMember attributes. Nested contracts such as ChestInfo, ChestReward and rankInfo, and the
 * top-level Copy_Fall, are encoded as length-delimited sub-messages inside their parent. Instances
 * share no state and need no call order, but nothing in them is synchronized.
 */
namespace rennotia {
  /// <summary>
  /// The ProtoContract Name sets the message name used when protobuf-net builds a .proto schema.
  /// The wire format depends only on the tag numbers, so renaming a property keeps compatibility
  /// and renumbering a tag breaks it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Buy_Oil_Price_Res")]
  public class GS2C_Buy_Oil_Price_Res {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it fills
    /// fields during deserialization.
    /// </summary>
    public GS2C_Buy_Oil_Price_Res() {}
    
    /// <summary>
    /// Its int default of 0 is what a reader sees until the serializer overwrites it.
    /// </summary>
    private int _errorCode;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0, so errorCode 0
    /// still costs two bytes: key 0x08, that is (1 &lt;&lt; 3) | varint, then 0x00. Under
    /// TwosComplement a negative code such as -1 becomes a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Also required, so costIngot is sent even when it is 0, unlike gainOil below.
    /// </summary>
    private int _costIngot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int costIngot {
      get { return _costIngot; }
      set { _costIngot = value; }
    }
    /// <summary>
    /// The field starts at 0 to match the DefaultValue attribute. protobuf-net uses that value to
    /// decide when to leave the field out.
    /// </summary>
    private int _gainOil = default(int);
    /// <summary>
    /// Optional with a default of 0, so a value of 0 is not written and a missing field reads back
    /// as 0. A reader cannot tell "absent" from "zero". For example, gainOil = 300 is written as
    /// 0x18 0xAC 0x02: key (3 &lt;&lt; 3) | 0, then the varint low seven bits 0x2C with the
    /// continuation bit, then 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gainOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gainOil {
      get { return _gainOil; }
      set { _gainOil = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Buy_Oil_Res")]
  public class GS2C_Buy_Oil_Res {
    public GS2C_Buy_Oil_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Can_Move_Res")]
  public class GS2C_Can_Move_Res {
    public GS2C_Can_Move_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A zero target id cannot be sent, because it is dropped as the default value and a reader
    /// sees 0 either way.
    /// </summary>
    private int _targetBuildingId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetBuildingId {
      get { return _targetBuildingId; }
      set { _targetBuildingId = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Cg_Get_Res")]
  public class GS2C_Cg_Get_Res {
    public GS2C_Cg_Get_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Readonly and exposed with a getter only. protobuf-net therefore fills the existing list by
    /// adding items to it. Deserializing into an instance that already holds items appends to them,
    /// as repeated fields merge.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Cg_Get_Res.Cg> _Cgs = new global::System.Collections.Generic.List<GS2C_Cg_Get_Res.Cg>();
    /// <summary>
    /// Each element is written as key 0x12, which is (2 &lt;&lt; 3) | length-delimited, then the
    /// byte length, then the Cg body.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Cgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Cg_Get_Res.Cg> Cgs {
      get { return _Cgs; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cg")]
    public class Cg {
      public Cg() {}
      
      private int _CgId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int CgId {
        get { return _CgId; }
        set { _CgId = value; }
      }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Check_Company_Info_Res")]
  public class GS2C_Check_Company_Info_Res {
    public GS2C_Check_Company_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A reference-typed sub-message that starts as null. When tag 2 is absent it stays null, so
    /// readers must check it before using its members.
    /// </summary>
    private rennotia.Company_Info _companyInfo = default(rennotia.Company_Info);
    /// <summary>
    /// protobuf-net writes nothing for a null sub-message. A non-null one goes out length-delimited
    /// under key 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"companyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(rennotia.Company_Info))]
    public rennotia.Company_Info companyInfo {
      get { return _companyInfo; }
      set { _companyInfo = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Chest_Get_list_Res")]
  public class GS2C_Chest_Get_list_Res {
    public GS2C_Chest_Get_list_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Repeated ChestInfo entries at tag 2, filled through the getter in the same way as Cgs above.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Chest_Get_list_Res.ChestInfo> _chestInfo = new global::System.Collections.Generic.List<GS2C_Chest_Get_list_Res.ChestInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"chestInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Chest_Get_list_Res.ChestInfo> chestInfo {
      get { return _chestInfo; }
    }
  
    /// <summary>
    /// getChestType is required, so it is always written after the list entries, with key 0x18 for
    /// tag 3.
    /// </summary>
    private int _getChestType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"getChestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getChestType {
      get { return _getChestType; }
      set { _getChestType = value; }
    }
    /// <summary>
    /// A 64-bit varint under key 0x20 for tag 4. Because it is required, a countTime of 0 is still
    /// sent. Negative values take ten bytes.
    /// </summary>
    private long _countTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"countTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long countTime {
      get { return _countTime; }
      set { _countTime = value; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChestInfo")]
    public class ChestInfo {
      public ChestInfo() {}
      
      private int _chestType = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int chestType {
        get { return _chestType; }
        set { _chestType = value; }
      }
      /// <summary>
      /// cost1 and cost10 are separate optional ints at tags 2 and 3. Each is dropped from the wire
      /// when it is 0.
      /// </summary>
      private int _cost1 = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cost1 {
        get { return _cost1; }
        set { _cost1 = value; }
      }
      private int _cost10 = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cost10 {
        get { return _cost10; }
        set { _cost10 = value; }
      }
      /// <summary>
      /// A long under key 0x20. A value of 0 is omitted and reads back as 0.
      /// </summary>
      private long _freeLeftTime = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long freeLeftTime {
        get { return _freeLeftTime; }
        set { _freeLeftTime = value; }
      }
      /// <summary>
      /// Zero is both the "unset" and the default value, so a discount of 0 is never transmitted.
      /// </summary>
      private int _discount = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int discount {
        get { return _discount; }
        set { _discount = value; }
      }
      /// <summary>
      /// Strings default to "" and are omitted when empty. A non-empty value is UTF-8,
      /// length-delimited. For example "ab" at tag 6 is 0x32 0x02 0x61 0x62, where 0x32 is (6
      /// &lt;&lt; 3) | 2.
      /// </summary>
      private string _showCloths = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showCloths", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string showCloths {
        get { return _showCloths; }
        set { _showCloths = value; }
      }
      /// <summary>
      /// Same string rules at tag 7, whose key byte is 0x3A. An empty activityName is not sent and
      /// reads back as "".
      /// </summary>
      private string _activityName = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string activityName {
        get { return _activityName; }
        set { _activityName = value; }
      }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Chest_Open_Res")]
  public class GS2C_Chest_Open_Res {
    public GS2C_Chest_Open_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Filled by appending through the getter. A reply with no rewards carries only the errorCode
    /// bytes and possibly fromType.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Chest_Open_Res.ChestReward> _chestReward = new global::System.Collections.Generic.List<GS2C_Chest_Open_Res.ChestReward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"chestReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Chest_Open_Res.ChestReward> chestReward {
      get { return _chestReward; }
    }
  
    /// <summary>
    /// This optional outer field is tag 3, after the list at tag 2. protobuf-net writes tags in
    /// ascending order, but a reader accepts them in any order.
    /// </summary>
    private int _fromType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fromType {
      get { return _fromType; }
      set { _fromType = value; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChestReward")]
    public class ChestReward {
      public ChestReward() {}
      
      private int _rewardType = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardType {
        get { return _rewardType; }
        set { _rewardType = value; }
      }
      private int _rewardItem = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardItem {
        get { return _rewardItem; }
        set { _rewardItem = value; }
      }
      /// <summary>
      /// rewardCount 0 is dropped like the other fields. A count of 5 encodes as 0x18 0x05.
      /// </summary>
      private int _rewardCount = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardCount {
        get { return _rewardCount; }
        set { _rewardCount = value; }
      }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Combines_Item_Res")]
  public class GS2C_Combines_Item_Res {
    public GS2C_Combines_Item_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A repeated int that is not packed, so each element carries its own key. For example [5, 7]
    /// is written as 0x10 0x05 0x10 0x07.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement means that a negative item id costs ten varint bytes plus its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemId {
      get { return _itemId; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Combines_Magic_Res")]
  public class GS2C_Combines_Magic_Res {
    public GS2C_Combines_Magic_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _magicId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicId {
      get { return _magicId; }
      set { _magicId = value; }
    }
    private int _magicLv = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicLv {
      get { return _magicLv; }
      set { _magicLv = value; }
    }
    /// <summary>
    /// magicRank 0 and an absent magicRank read back the same.
    /// </summary>
    private int _magicRank = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magicRank {
      get { return _magicRank; }
      set { _magicRank = value; }
    }
    /// <summary>
    /// reqType is tag 5, key 0x28. It is dropped when 0, like the other optional ints.
    /// </summary>
    private int _reqType = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reqType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reqType {
      get { return _reqType; }
      set { _reqType = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Company_Notice_Info_Res")]
  public class GS2C_Company_Notice_Info_Res {
    public GS2C_Company_Notice_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Repeated Company_Important_Notice_Info entries, appended through the getter. An empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> _infoLst = new global::System.Collections.Generic.List<GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"infoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> infoLst {
      get { return _infoLst; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Company_Important_Notice_Info")]
    public class Company_Important_Notice_Info {
      public Company_Important_Notice_Info() {}
      
      /// <summary>
      /// A 64-bit varint. The value 0 is treated as unset and omitted.
      /// </summary>
      private long _createTime = default(long);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long createTime {
        get { return _createTime; }
        set { _createTime = value; }
      }
      private int _noticeType = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"noticeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int noticeType {
        get { return _noticeType; }
        set { _noticeType = value; }
      }
      /// <summary>
      /// An optional int, tag 3. A value of 0 is not distinguishable from absence.
      /// </summary>
      private int _operatorIdentifyID = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"operatorIdentifyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int operatorIdentifyID {
        get { return _operatorIdentifyID; }
        set { _operatorIdentifyID = value; }
      }
      /// <summary>
      /// operatorRoleName, companyName and beOperatorRoleName sit at tags 4 to 6 with key bytes
      /// 0x22, 0x2A and 0x32. Each is length-delimited UTF-8.
      /// </summary>
      private string _operatorRoleName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"operatorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string operatorRoleName {
        get { return _operatorRoleName; }
        set { _operatorRoleName = value; }
      }
      private string _companyName = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string companyName {
        get { return _companyName; }
        set { _companyName = value; }
      }
      private string _beOperatorRoleName = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"beOperatorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string beOperatorRoleName {
        get { return _beOperatorRoleName; }
        set { _beOperatorRoleName = value; }
      }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Company_Notice_Res")]
  public class GS2C_Company_Notice_Res {
    public GS2C_Company_Notice_Res() {}
    
    private int _noticeType;
    /// <summary>
    /// Required, so noticeType 0 is still written as 0x08 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"noticeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noticeType {
      get { return _noticeType; }
      set { _noticeType = value; }
    }
    /// <summary>
    /// Optional, so an identifyId of 0 is dropped. roleName and companyName follow at tags 3 and 4
    /// as length-delimited strings.
    /// </summary>
    private int _identifyId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"identifyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int identifyId {
      get { return _identifyId; }
      set { _identifyId = value; }
    }
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleName {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private string _companyName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string companyName {
      get { return _companyName; }
      set { _companyName = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Company_Rank_Res")]
  public class GS2C_Company_Rank_Res {
    public GS2C_Company_Rank_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Repeated rankInfo entries at tag 2. The same rankInfo type is also used for myRank below.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Company_Rank_Res.rankInfo> _rankList = new global::System.Collections.Generic.List<GS2C_Company_Rank_Res.rankInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Company_Rank_Res.rankInfo> rankList {
      get { return _rankList; }
    }
  
    /// <summary>
    /// Starts as null and stays null when tag 3 is absent. Readers must check it before reading
    /// rank or companyName.
    /// </summary>
    private GS2C_Company_Rank_Res.rankInfo _myRank = default(GS2C_Company_Rank_Res.rankInfo);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(GS2C_Company_Rank_Res.rankInfo))]
    public GS2C_Company_Rank_Res.rankInfo myRank {
      get { return _myRank; }
      set { _myRank = value; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rankInfo")]
    public class rankInfo {
      public rankInfo() {}
      
      private int _rank;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rank {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// A 64-bit id under key 0x10. A companyId above int.MaxValue still fits.
      /// </summary>
      private long _companyId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"companyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long companyId {
        get { return _companyId; }
        set { _companyId = value; }
      }
      /// <summary>
      /// Unlike the other strings in this file, this field has no "" initializer and starts as
      /// null.
      /// </summary>
      private string _companyName;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string companyName {
        get { return _companyName; }
        set { _companyName = value; }
      }
      /// <summary>
      /// A required int at tag 4, written as key 0x20 and then the varint.
      /// </summary>
      private int _companyExp;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"companyExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int companyExp {
        get { return _companyExp; }
        set { _companyExp = value; }
      }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Company_Set_AllowJoin_Res")]
  public class GS2C_Company_Set_AllowJoin_Res {
    public GS2C_Company_Set_AllowJoin_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Because the default is false, false is omitted and
    /// true is written as 0x10 0x01.
    /// </summary>
    private bool _isAllowJoin = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAllowJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAllowJoin {
      get { return _isAllowJoin; }
      set { _isAllowJoin = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Company_Sign_Res")]
  public class GS2C_Company_Sign_Res {
    public GS2C_Company_Sign_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// An optional int at tag 2. A signType of 0 is not sent.
    /// </summary>
    private int _signType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signType {
      get { return _signType; }
      set { _signType = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Completed_Rest_Event_Res")]
  public class GS2C_Completed_Rest_Event_Res {
    public GS2C_Completed_Rest_Event_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// restPoint and lableId are optional ints at tags 2 and 3. Either reads back as 0 when it is
    /// missing or when it was 0.
    /// </summary>
    private int _restPoint = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"restPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int restPoint {
      get { return _restPoint; }
      set { _restPoint = value; }
    }
    private int _lableId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lableId {
      get { return _lableId; }
      set { _lableId = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Copy_Fall")]
  public class Copy_Fall {
    public Copy_Fall() {}
    
    private int _money = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money {
      get { return _money; }
      set { _money = value; }
    }
    private int _contribution = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribution {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private int _technology = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int technology {
      get { return _technology; }
      set { _technology = value; }
    }
    /// <summary>
    /// An optional int at tag 4, key 0x20. It is omitted when 0.
    /// </summary>
    private int _addFleetExp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addFleetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addFleetExp {
      get { return _addFleetExp; }
      set { _addFleetExp = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Copy_Fall_Res")]
  public class GS2C_Copy_Fall_Res {
    public GS2C_Copy_Fall_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// An optional int at tag 2. It is dropped when 0, like copyScore in Copy_Res.
    /// </summary>
    private int _copyScore = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyScore {
      get { return _copyScore; }
      set { _copyScore = value; }
    }
    /// <summary>
    /// Null unless tag 3 is present. A present but all-zero Copy_Fall decodes as an object with
    /// every field 0, not as null.
    /// </summary>
    private rennotia.Copy_Fall _copyFall = default(rennotia.Copy_Fall);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"copyFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(rennotia.Copy_Fall))]
    public rennotia.Copy_Fall copyFall {
      get { return _copyFall; }
      set { _copyFall = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Copy_Res")]
  public class Copy_Res {
    public Copy_Res() {}
    
    private int _copyID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyID {
      get { return _copyID; }
      set { _copyID = value; }
    }
    private string _copyName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string copyName {
      get { return _copyName; }
      set { _copyName = value; }
    }
    /// <summary>
    /// Required bools are written even when false, for example isEnter false as 0x18 0x00. A reader
    /// therefore always receives both flags.
    /// </summary>
    private bool _isEnter;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isEnter {
      get { return _isEnter; }
      set { _isEnter = value; }
    }
    private bool _isRaids;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isRaids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isRaids {
      get { return _isRaids; }
      set { _isRaids = value; }
    }
    private int _copyScore = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"copyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyScore {
      get { return _copyScore; }
      set { _copyScore = value; }
    }
    /// <summary>
    /// copyOilConsume, copyMoneyConsume and copyIngotConsume at tags 6 to 8 are dropped when 0, so
    /// a free entry sends none of them.
    /// </summary>
    private int _copyOilConsume = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"copyOilConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyOilConsume {
      get { return _copyOilConsume; }
      set { _copyOilConsume = value; }
    }
    private int _copyMoneyConsume = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"copyMoneyConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyMoneyConsume {
      get { return _copyMoneyConsume; }
      set { _copyMoneyConsume = value; }
    }
    private int _copyIngotConsume = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"copyIngotConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyIngotConsume {
      get { return _copyIngotConsume; }
      set { _copyIngotConsume = value; }
    }
  }

}
