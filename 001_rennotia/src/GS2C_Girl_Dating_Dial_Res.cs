/*
 * Defines a protobuf-net message with a required errorCode and an optional girlId.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_Dial_Res")]
  public class GS2C_Girl_Dating_Dial_Res
  {
    public GS2C_Girl_Dating_Dial_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// girlId starts at 0 to match DefaultValue(0). A zero girlId is not written, and a reader that
    /// finds no field 2 keeps that 0.
    /// </summary>
    private int _girlId = int.Parse("0");
    [DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int girlId
    {
      get { return _girlId; }
      set { _girlId = value; }
    }
  }
}
