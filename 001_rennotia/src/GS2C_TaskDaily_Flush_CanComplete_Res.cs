/*
 * Replies to a daily task flush can-complete request with a protobuf-net message that carries only
 * a required errorCode at tag 1, which is written even when it is 0.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_Flush_CanComplete_Res")]
  public class GS2C_TaskDaily_Flush_CanComplete_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
}
