/*
 * Defines a protobuf-net record for one port entry: a required int id, a long contribution, and
 * int oil and money production figures. All four are written even at zero, and
 * GS2C_Information_Res holds a list of these records under tag 37.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Detail")]
  public class Port_Detail
  {
    public Port_Detail() {}
    
    private int _portID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portID
    {
      get { return _portID; }
      set { _portID = value; }
    }
    /// <summary>
    /// contribution is a long like totalContribution in GS2C_Information_Res, but nothing here sums
    /// the entries into that total. The two values are kept as sent.
    /// </summary>
    private long _contribution;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private int _produceOil;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"produceOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int produceOil
    {
      get { return _produceOil; }
      set { _produceOil = value; }
    }
    private int _produceMoney;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"produceMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int produceMoney
    {
      get { return _produceMoney; }
      set { _produceMoney = value; }
    }
  }
  
}
