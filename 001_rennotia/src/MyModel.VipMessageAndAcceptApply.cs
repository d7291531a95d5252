/*
 * Holds one data message with nineteen optional integer and boolean fields, and one request that
 * pairs a required boolean answer with a required long id. Both are protobuf-net contracts named
 * after their classes, filled by setting properties after the empty constructor. Every field in
 * BI_Vip_Mes has a zero or false DefaultValue, so only fields that differ from it are written. A
 * reader starts from those defaults and overwrites just the fields present.
 */
namespace rennotia {
  /// <summary>
  /// No field here is required, so an instance with every member at its default serializes to zero
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Vip_Mes")]
  public class BI_Vip_Mes
  {
    public BI_Vip_Mes() {}
    
    /// <summary>
    /// level at tag 1: a level of 0 is never written, so it cannot be told apart from an absent
    /// level.
    /// </summary>
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The integer counts from tag 2 to tag 9 are plain int varints, and each is written only when
    /// nonzero.
    /// </summary>
    private int _technologyChannelNumber = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyChannelNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int technologyChannelNumber
    {
      get { return _technologyChannelNumber; }
      set { _technologyChannelNumber = value; }
    }
    private int _addGeneralPackNumber = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addGeneralPackNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addGeneralPackNumber
    {
      get { return _addGeneralPackNumber; }
      set { _addGeneralPackNumber = value; }
    }
    private int _addOilNumber = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addOilNumber
    {
      get { return _addOilNumber; }
      set { _addOilNumber = value; }
    }
    /// <summary>
    /// dailyBuyOilNumber 10 is written as 0x28 0x0A; a value of 128 or more needs a second value
    /// byte after the key.
    /// </summary>
    private int _dailyBuyOilNumber = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dailyBuyOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyBuyOilNumber
    {
      get { return _dailyBuyOilNumber; }
      set { _dailyBuyOilNumber = value; }
    }
    private int _dailyBuyMoneyNumber = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dailyBuyMoneyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyBuyMoneyNumber
    {
      get { return _dailyBuyMoneyNumber; }
      set { _dailyBuyMoneyNumber = value; }
    }
    private int _dailyExcavationNumber = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dailyExcavationNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyExcavationNumber
    {
      get { return _dailyExcavationNumber; }
      set { _dailyExcavationNumber = value; }
    }
    private int _dailyResetCopyNumber = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dailyResetCopyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyResetCopyNumber
    {
      get { return _dailyResetCopyNumber; }
      set { _dailyResetCopyNumber = value; }
    }
    /// <summary>
    /// A negative count is still written, since only 0 matches the default, and it takes ten bytes
    /// as TwosComplement does not zigzag-encode.
    /// </summary>
    private int _dailyRebirthNumber = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dailyRebirthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyRebirthNumber
    {
      get { return _dailyRebirthNumber; }
      set { _dailyRebirthNumber = value; }
    }
    /// <summary>
    /// The bool flags from tag 10 on are sent as varint 1 only when true, so a false flag costs
    /// nothing. isCulturePlatinum true is written as 0x50 0x01.
    /// </summary>
    private bool _isCulturePlatinum = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isCulturePlatinum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCulturePlatinum
    {
      get { return _isCulturePlatinum; }
      set { _isCulturePlatinum = value; }
    }
    private bool _isCultureUnsurpassed = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isCultureUnsurpassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCultureUnsurpassed
    {
      get { return _isCultureUnsurpassed; }
      set { _isCultureUnsurpassed = value; }
    }
    private bool _isRefreshItemMarket = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isRefreshItemMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRefreshItemMarket
    {
      get { return _isRefreshItemMarket; }
      set { _isRefreshItemMarket = value; }
    }
    private bool _isBuyMoneyBatch = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isBuyMoneyBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isBuyMoneyBatch
    {
      get { return _isBuyMoneyBatch; }
      set { _isBuyMoneyBatch = value; }
    }
    private bool _isBossUseIngot = default(bool);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isBossUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isBossUseIngot
    {
      get { return _isBossUseIngot; }
      set { _isBossUseIngot = value; }
    }
    private bool _isStuffOfScrollUseIngot = default(bool);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isStuffOfScrollUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isStuffOfScrollUseIngot
    {
      get { return _isStuffOfScrollUseIngot; }
      set { _isStuffOfScrollUseIngot = value; }
    }
    /// <summary>
    /// From tag 16 on, the key no longer fits in one byte: 16 &lt;&lt; 3 = 128 becomes the varint
    /// 0x80 0x01. A true isPharmacyUseIngot therefore takes three bytes, 0x80 0x01 0x01, against
    /// two for a flag at tags 10 to 15.
    /// </summary>
    private bool _isPharmacyUseIngot = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isPharmacyUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isPharmacyUseIngot
    {
      get { return _isPharmacyUseIngot; }
      set { _isPharmacyUseIngot = value; }
    }
    private bool _isAutoActivities = default(bool);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isAutoActivities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAutoActivities
    {
      get { return _isAutoActivities; }
      set { _isAutoActivities = value; }
    }
    private bool _isSuccinctBatch = default(bool);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isSuccinctBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSuccinctBatch
    {
      get { return _isSuccinctBatch; }
      set { _isSuccinctBatch = value; }
    }
    /// <summary>
    /// Tag 19 is the highest; 19 &lt;&lt; 3 = 152 encodes as 0x98 0x01, so a true value here is
    /// 0x98 0x01 0x01.
    /// </summary>
    private bool _isStartUsingGoldGenerals = default(bool);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"isStartUsingGoldGenerals", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isStartUsingGoldGenerals
    {
      get { return _isStartUsingGoldGenerals; }
      set { _isStartUsingGoldGenerals = value; }
    }
  }

  /*
   * 回复建国申请
  */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Accept_Apply_Req")]
  public class C2GS_Accept_Apply_Req
  {
    public C2GS_Accept_Apply_Req() {}
    
    /// <summary>
    /// Required bool: a refusal is written explicitly as 0x08 0x00 rather than dropped, so the
    /// reader always receives a value.
    /// </summary>
    private bool _isAccept;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isAccept", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isAccept
    {
      get { return _isAccept; }
      set { _isAccept = value; }
    }
    /// <summary>
    /// roleId at key 0x10 is also required, so a zero id is still sent, as 0x10 0x00.
    /// </summary>
    private long _roleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
}
