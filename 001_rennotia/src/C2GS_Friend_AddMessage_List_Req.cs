/*
 * An empty protobuf-net contract with no fields, so its serialized payload is empty.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Friend_AddMessage_List_Req")]
    public class C2GS_Friend_AddMessage_List_Req
    {
    }
}
