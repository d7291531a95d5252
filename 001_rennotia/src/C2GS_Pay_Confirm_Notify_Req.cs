/*
 * A request with one required string, orderId at tag 1, sent as length-prefixed UTF-8. It has no
 * initializer, so it is null until set.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 订单支付成功确认
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Confirm_Notify_Req")]
    public class C2GS_Pay_Confirm_Notify_Req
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
