/*
 * Defines a protobuf-net reply with a required error code and four optional ints: an exchange
 * maximum, the number already exchanged, an ingot cost and a money amount. Each optional int is
 * omitted on the wire when zero and reads back as zero when absent.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Get_Exchange_Info_Res")]
  public class GS2C_Ingot_Exchange_Get_Exchange_Info_Res
  {
    public GS2C_Ingot_Exchange_Get_Exchange_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _exchangeMaxNumber = default(int);
    /// <summary>
    /// Tag numbers belong to each message. exchangedNumber is tag 3 here but tag 2 in
    /// GS2C_Ingot_Exchange_Exchange_Res, so decoding one reply with the other's class would put
    /// values in the wrong members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangeMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangeMaxNumber
    {
      get { return _exchangeMaxNumber; }
      set { _exchangeMaxNumber = value; }
    }
    private int _exchangedNumber = default(int);
    /// <summary>
    /// Nothing here keeps exchangedNumber at or below exchangeMaxNumber. A remaining count, such as
    /// 10 - 3 = 7, is for the reader to work out from the two fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangedNumber
    {
      get { return _exchangedNumber; }
      set { _exchangedNumber = value; }
    }
    private int _consumeIngot = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }
    private int _getMoney = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"getMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getMoney
    {
      get { return _getMoney; }
      set { _getMoney = value; }
    }
  }
  
}
