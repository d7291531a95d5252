/*
 * A request holding a required long goodId and a required string channel at tags 1 and 2, plus
 * optional remark and publishChannel strings at tags 3 and 4.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 生成订单
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Add_Order_Req")]
    public class C2GS_Pay_Add_Order_Req
    {
        private long _goodId;
        [ProtoMember(1, IsRequired = true, Name = @"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }

        /// <summary>
        /// channel has no initializer and so starts null, unlike the optional strings below, which
        /// start as "".
        /// </summary>
        private string _channel;
        [ProtoMember(2, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// remark and publishChannel start as "" and match their DefaultValue, so empty ones are
        /// left off the wire and read back as "".
        /// </summary>
        private string _remark = "";
        [ProtoMember(3, IsRequired = false, Name = @"remark", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _publishChannel = "";
        [ProtoMember(4, IsRequired = false, Name = @"publishChannel", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string publishChannel
        {
            get { return _publishChannel; }
            set { _publishChannel = value; }
        }
    }
}
