/*
 * Defines a protobuf-net message with a required errorCode and an optional money amount. Its
 * layout matches the GetMoney message field for field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Grant_ReceiveMoney_Res")]
  public class GS2C_Grant_ReceiveMoney_Res
  {
    public GS2C_Grant_ReceiveMoney_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A 0 money value is skipped on write and rebuilt from this matching initializer on read.
    /// </summary>
    private int _money = int.Parse("0");
    [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
  }
}
