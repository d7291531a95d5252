/*
 * Empty protobuf-net contract; with no members, it serializes to a zero-length payload.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Watch_Video_State_Req")]
    [Serializable]
    public class Watch_Video_State_Req
    {
    }
}
