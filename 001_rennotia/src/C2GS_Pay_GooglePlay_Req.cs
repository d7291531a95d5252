/*
 * A request holding required orderId and channelId strings at tags 1 and 2, and optional
 * purchaseData and dataSignature strings at tags 3 and 4.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 普发支付请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_GooglePlay_Req")]
    public class C2GS_Pay_GooglePlay_Req
    {
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        /// <summary>
        /// channelId is a string here, matching C2GS_Pay_Get_Goods_Req and unlike the int channelId
        /// in C2GS_Pay_Notify_Status_Req.
        /// </summary>
        private string _channelId;
        [ProtoMember(2, IsRequired = true, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// purchaseData and dataSignature start as "" and equal their DefaultValue when unset, so
        /// they are left off the wire and the receiver reads them back as "".
        /// </summary>
        private string _purchaseData = "";
        [ProtoMember(3, IsRequired = false, Name = @"purchaseData", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string purchaseData
        {
            get { return _purchaseData; }
            set { _purchaseData = value; }
        }

        private string _dataSignature = "";
        [ProtoMember(4, IsRequired = false, Name = @"dataSignature", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string dataSignature
        {
            get { return _dataSignature; }
            set { _dataSignature = value; }
        }
    }
}
