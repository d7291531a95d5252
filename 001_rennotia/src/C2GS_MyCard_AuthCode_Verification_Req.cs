/*
 * A request with one required string, orderId at tag 1, sent length-prefixed as UTF-8. The field
 * has no initializer, so it is null until set.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 验证Mycard卡号
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_MyCard_AuthCode_Verification_Req")]
    public class C2GS_MyCard_AuthCode_Verification_Req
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
