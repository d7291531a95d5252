/*
 * Defines a protobuf-net message with a required errorCode and an optional oil amount.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Grant_GetOil_Res")]
  public class GS2C_Grant_GetOil_Res
  {
    public GS2C_Grant_GetOil_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// oil starts at 0 in line with DefaultValue(0). A zero value is omitted when writing and
    /// restored by the initializer on read.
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
