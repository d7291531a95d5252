/*
 * Contains no fields, so protobuf-net serializes it to an empty payload.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Friend_List_Req")]
    public class C2GS_Friend_List_Req
    {
    }
}
