/*
 * Defines a protobuf-net message that holds only a required errorCode in field 1. It is written
 * even when zero and encoded as a plain varint.
 */
using System;
using ProtoBuf;

namespace rennotia
{
  [global::System.Serializable, ProtoContract(Name=@"GS2C_GirlDating_Spend_Res")]
  public class GS2C_GirlDating_Spend_Res
  {
    public GS2C_GirlDating_Spend_Res() {}

    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

  }
}
