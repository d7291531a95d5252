/*
 * Defines a protobuf-net message whose only field is a required errorCode in field 1. It is
 * written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoContract(Name=@"GS2C_Heartbeat_Res")]
    public class GS2C_Heartbeat_Res
    {
        public GS2C_Heartbeat_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
          get { return _errorCode; }
          set { _errorCode = value; }
        }
    }
}
