/*
 * A request with one required string, channelId at tag 1. Here the channel id is text, whereas
 * C2GS_Pay_Notify_Status_Req carries its channelId as an int.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 获取普发产品列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Goods_Req")]
    public class C2GS_Pay_Get_Goods_Req
    {
        private string _channelId;
        [ProtoMember(1, IsRequired = true, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
    }
}
