/*
 * Defines a protobuf-net message with a required errorCode and an optional oil amount. It is laid
 * out the same as the GetOil message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Grant_ReceiveOil_Res")]
  public class GS2C_Grant_ReceiveOil_Res
  {
    public GS2C_Grant_ReceiveOil_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The 0 initializer for oil agrees with DefaultValue(0). Zero is omitted on write and
    /// recovered on read.
    /// </summary>
    private int _oil = int.Parse("0");
    [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oil
    {
      get { return _oil; }
      set { _oil = value; }
    }
  }
}
