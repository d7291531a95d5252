/*
 * A request with one required string, orderId at tag 1. It is written even when empty and is null
 * until set, since it has no initializer.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 获取订单
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Order_Req")]
    public class C2GS_Pay_Get_Order_Req
    {
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
    }
}
