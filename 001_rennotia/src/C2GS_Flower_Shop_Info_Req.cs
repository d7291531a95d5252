/*
 * Has no members, so protobuf-net writes an instance as zero bytes.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Flower_Shop_Info_Req")]
    public class C2GS_Flower_Shop_Info_Req
    {
    }
}
