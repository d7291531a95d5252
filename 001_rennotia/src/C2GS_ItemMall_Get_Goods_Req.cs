/*
 * Has no members, so its protobuf-net payload is empty.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_ItemMall_Get_Goods_Req")]
    public class C2GS_ItemMall_Get_Goods_Req
    {
    }
}
