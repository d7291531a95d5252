/*
 * Defines a protobuf-net reply with a required error code, an optional bool flag and optional
 * exchange maximum and exchanged counts. Each optional member is left out of the encoding when it
 * equals its default.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Is_Exchange_Res")]
  public class GS2C_Ingot_Exchange_Is_Exchange_Res
  {
    public GS2C_Ingot_Exchange_Is_Exchange_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private bool _isExchange = default(bool);
    /// <summary>
    /// DataFormat.Default writes the bool as a one-byte varint. With a false default it is omitted
    /// when false, so a reply with no tag 2 reads as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isExchange
    {
      get { return _isExchange; }
      set { _isExchange = value; }
    }
    private int _exchangeMaxNumber = default(int);
    /// <summary>
    /// Tags 3 and 4 here carry the same names as tags 2 and 3 of
    /// GS2C_Ingot_Exchange_Get_Exchange_Info_Res. Shared names therefore do not mean shared tag
    /// numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangeMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangeMaxNumber
    {
      get { return _exchangeMaxNumber; }
      set { _exchangeMaxNumber = value; }
    }
    private int _exchangedNumber = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangedNumber
    {
      get { return _exchangedNumber; }
      set { _exchangedNumber = value; }
    }
  }
  
}
