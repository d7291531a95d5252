/*
 * Declares no members, so protobuf-net serializes an instance to an empty byte sequence.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Flower_Shop_GetReward_Req")]
    public class C2GS_Flower_Shop_GetReward_Req
    {
    }
}
