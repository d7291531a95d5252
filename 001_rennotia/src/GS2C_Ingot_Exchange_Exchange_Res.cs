/*
 * Defines a protobuf-net reply for an ingot exchange, with a required error code at tag 1. Four
 * optional ints follow: the exchanged number, the ingots consumed, the money received and the
 * extra money received. Only errorCode is always written; the others are skipped on the wire
 * whenever they are zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Exchange_Res")]
  public class GS2C_Ingot_Exchange_Exchange_Res
  {
    public GS2C_Ingot_Exchange_Exchange_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _exchangedNumber = default(int);
    /// <summary>
    /// IsRequired = false together with DefaultValue 0 means protobuf-net omits the tag when the
    /// value is 0. On reading, an absent tag leaves the field at its initial 0, so a sent 0 and a
    /// missing value read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangedNumber
    {
      get { return _exchangedNumber; }
      set { _exchangedNumber = value; }
    }
    private int _consumeIngot = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }
    private int _getMoney = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getMoney
    {
      get { return _getMoney; }
      set { _getMoney = value; }
    }
    /// <summary>
    /// No member adds extraGetMoney to getMoney. A reply with getMoney 100 and extraGetMoney 20
    /// stores both values as sent, and any sum of 120 is left to the reader.
    /// </summary>
    private int _extraGetMoney = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extraGetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extraGetMoney
    {
      get { return _extraGetMoney; }
      set { _extraGetMoney = value; }
    }
  }
  
}
