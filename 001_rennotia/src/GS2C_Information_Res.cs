/*
 * Defines a protobuf-net message holding one block of counters. It carries an error code and a
 * total plus per-kind counts in an overall, a pve and a pvp group. It also holds victory and kill
 * figures for both modes, a pve chest count, daily money and oil figures, a long contribution
 * total and a repeated list of Port_Detail records. The serializer builds it with the
 * parameterless constructor and assigns each field through its setter by matching wire tags 1 to
 * 37. Every scalar member is required, so each is written even at zero, while the list writes one
 * entry per element.
 */
namespace rennotia
{
  /// <summary>
  /// The contract name is used when protobuf-net produces a schema. The binary encoding carries
  /// only numeric tags, so renaming the class or this string leaves the bytes on the wire
  /// unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Information_Res")]
  public class GS2C_Information_Res
  {
    /// <summary>
    /// The public parameterless constructor lets the serializer create an empty instance before
    /// filling it, with all counters at zero and the list empty.
    /// </summary>
    public GS2C_Information_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even when the value is 0, so the reader
    /// gets an explicit zero. TwosComplement is the plain varint form, in which 0 takes one byte,
    /// 300 takes two and any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _totalWarshipNum;
    /// <summary>
    /// Every member from here on follows the same required varint pattern as errorCode. The tag
    /// number, not the declaration order or the Name string, identifies the field, so changing a
    /// number breaks decoding by any peer that still uses the old one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalWarshipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalWarshipNum
    {
      get { return _totalWarshipNum; }
      set { _totalWarshipNum = value; }
    }
    /// <summary>
    /// Tags 3 to 10 are the overall per-kind counts. The same suffixes come back with a pve prefix
    /// at tags 19 to 27 and with a pvp prefix at tags 28 to 35.
    /// </summary>
    private int _cvNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cvNum
    {
      get { return _cvNum; }
      set { _cvNum = value; }
    }
    private int _bbNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bbNum
    {
      get { return _bbNum; }
      set { _bbNum = value; }
    }
    private int _bcNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bcNum
    {
      get { return _bcNum; }
      set { _bcNum = value; }
    }
    private int _caNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"caNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int caNum
    {
      get { return _caNum; }
      set { _caNum = value; }
    }
    private int _clNum;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"clNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int clNum
    {
      get { return _clNum; }
      set { _clNum = value; }
    }
    private int _ddNum;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ddNum
    {
      get { return _ddNum; }
      set { _ddNum = value; }
    }
    private int _ssNum;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ssNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ssNum
    {
      get { return _ssNum; }
      set { _ssNum = value; }
    }
    private int _ot8Num;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ot8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ot8Num
    {
      get { return _ot8Num; }
      set { _ot8Num = value; }
    }
    private int _pveVictoryNum;
    /// <summary>
    /// Tags 11 to 13 hold pve totals and tags 14 to 16 hold pvp totals. No member computes one
    /// value from another, so these are stored exactly as received and are not tied to the per-kind
    /// counts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pveVictoryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveVictoryNum
    {
      get { return _pveVictoryNum; }
      set { _pveVictoryNum = value; }
    }
    private int _pveTotalKillNum;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"pveTotalKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveTotalKillNum
    {
      get { return _pveTotalKillNum; }
      set { _pveTotalKillNum = value; }
    }
    private int _pveChestNum;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"pveChestNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveChestNum
    {
      get { return _pveChestNum; }
      set { _pveChestNum = value; }
    }
    private int _pvpVictoryNum;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"pvpVictoryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpVictoryNum
    {
      get { return _pvpVictoryNum; }
      set { _pvpVictoryNum = value; }
    }
    private int _pvpVictoryRate;
    /// <summary>
    /// This is held as a whole int like the counts, and this type applies no scaling or range check
    /// to it. Its scale is whatever the sender encodes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"pvpVictoryRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpVictoryRate
    {
      get { return _pvpVictoryRate; }
      set { _pvpVictoryRate = value; }
    }
    private int _pvpTotalKillNum;
    /// <summary>
    /// Field numbers from 16 upward need a two-byte key on the wire. Tag 16 and every later member
    /// therefore cost one byte more than tags 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"pvpTotalKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpTotalKillNum
    {
      get { return _pvpTotalKillNum; }
      set { _pvpTotalKillNum = value; }
    }
    private int _dailyMoneyNum;
    /// <summary>
    /// Tags 17 and 18 carry the daily money and oil figures as ints. Like every int member here,
    /// they hold at most 2,147,483,647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"dailyMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyMoneyNum
    {
      get { return _dailyMoneyNum; }
      set { _dailyMoneyNum = value; }
    }
    private int _dailyOilNum;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"dailyOilNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyOilNum
    {
      get { return _dailyOilNum; }
      set { _dailyOilNum = value; }
    }
    private int _pveCvNum;
    /// <summary>
    /// The pve group has one more member than the other two: pveOt9Num at tag 27, which has no
    /// overall or pvp counterpart. Code that walks the three groups in parallel has to handle it on
    /// its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"pveCvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveCvNum
    {
      get { return _pveCvNum; }
      set { _pveCvNum = value; }
    }
    private int _pveBbNum;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"pveBbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveBbNum
    {
      get { return _pveBbNum; }
      set { _pveBbNum = value; }
    }
    private int _pveBcNum;
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"pveBcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveBcNum
    {
      get { return _pveBcNum; }
      set { _pveBcNum = value; }
    }
    private int _pveCaNum;
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"pveCaNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveCaNum
    {
      get { return _pveCaNum; }
      set { _pveCaNum = value; }
    }
    private int _pveClNum;
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"pveClNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveClNum
    {
      get { return _pveClNum; }
      set { _pveClNum = value; }
    }
    private int _pveDdNum;
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"pveDdNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveDdNum
    {
      get { return _pveDdNum; }
      set { _pveDdNum = value; }
    }
    private int _pveSsNum;
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pveSsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveSsNum
    {
      get { return _pveSsNum; }
      set { _pveSsNum = value; }
    }
    private int _pveOt8Num;
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"pveOt8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveOt8Num
    {
      get { return _pveOt8Num; }
      set { _pveOt8Num = value; }
    }
    private int _pveOt9Num;
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"pveOt9Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pveOt9Num
    {
      get { return _pveOt9Num; }
      set { _pveOt9Num = value; }
    }
    private int _pvpCvNum;
    /// <summary>
    /// The pvp group runs from tag 28 to tag 35 and ends at the Ot8 count, matching the eight
    /// suffixes of the overall group.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"pvpCvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpCvNum
    {
      get { return _pvpCvNum; }
      set { _pvpCvNum = value; }
    }
    private int _pvpBbNum;
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"pvpBbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpBbNum
    {
      get { return _pvpBbNum; }
      set { _pvpBbNum = value; }
    }
    private int _pvpBcNum;
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"pvpBcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpBcNum
    {
      get { return _pvpBcNum; }
      set { _pvpBcNum = value; }
    }
    private int _pvpCaNum;
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"pvpCaNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpCaNum
    {
      get { return _pvpCaNum; }
      set { _pvpCaNum = value; }
    }
    private int _pvpClNum;
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"pvpClNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpClNum
    {
      get { return _pvpClNum; }
      set { _pvpClNum = value; }
    }
    private int _pvpDdNum;
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"pvpDdNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpDdNum
    {
      get { return _pvpDdNum; }
      set { _pvpDdNum = value; }
    }
    private int _pvpSsNum;
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"pvpSsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpSsNum
    {
      get { return _pvpSsNum; }
      set { _pvpSsNum = value; }
    }
    private int _pvpOt8Num;
    [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"pvpOt8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpOt8Num
    {
      get { return _pvpOt8Num; }
      set { _pvpOt8Num = value; }
    }
    private long _totalContribution;
    /// <summary>
    /// Unlike the other counters, this is a long, so totals past the int range fit. As a varint it
    /// still takes only as many bytes as the value needs, up to ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"totalContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long totalContribution
    {
      get { return _totalContribution; }
      set { _totalContribution = value; }
    }
    /// <summary>
    /// The readonly list is created with the object and exposed only through a getter, so it is
    /// never null. protobuf-net adds decoded Port_Detail entries to this instance, and merging into
    /// an object that already holds entries appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Port_Detail> _portDetail = new global::System.Collections.Generic.List<Port_Detail>();
    /// <summary>
    /// Tag 37 is repeated, so each element is written as its own length-prefixed Port_Detail
    /// message. An empty list writes nothing, and a reader that sees no tag 37 leaves the list
    /// empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, Name=@"portDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Port_Detail> portDetail
    {
      get { return _portDetail; }
    }
  
  }
  
}
