/*
 * Defines a protobuf-net message with a required errorCode plus optional money and oil amounts in
 * fields 2 and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Grant_Send_Res")]
  public class GS2C_Grant_Send_Res
  {
    public GS2C_Grant_Send_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Both amounts default to 0 independently. A message carrying only oil leaves money unwritten,
    /// and money then reads back as 0.
    /// </summary>
    private int _money = int.Parse("0");
    [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    private int _oil = int.Parse("0");
    [DefaultValue(0), ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oil
    {
      get { return _oil; }
      set { _oil = value; }
    }
  }
}
