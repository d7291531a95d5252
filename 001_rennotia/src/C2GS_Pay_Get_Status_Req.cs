/*
 * A request with a single required string, orderId at tag 1. It starts null, and as a required
 * member it is sent even when it holds "".
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 获取订单状态
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Status_Req")]
    public class C2GS_Pay_Get_Status_Req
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
