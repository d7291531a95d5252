/*
 * A request holding a required int, flag at tag 1, and eight optional members at tags 2 to 9: six
 * strings followed by two ints. Each optional member starts at the same value its DefaultValue
 * names, so an unset one is never sent and the receiver sees that same value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 支付调用日志
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Order_Log_Req")]
    public class C2GS_Pay_Order_Log_Req
    {
        /// <summary>
        /// flag is the only required member, so it is written even when 0.
        /// </summary>
        private int _flag;
        [ProtoMember(1, IsRequired = true, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private string _accountId = "";
        [ProtoMember(2, IsRequired = false, Name = @"accountId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string accountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        private string _userId = "";
        [ProtoMember(3, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// goodsRegisterId is text here, while C2GS_Pay_Notify_Status_Req carries a goodRegId as a
        /// long.
        /// </summary>
        private string _goodsRegisterId = "";
        [ProtoMember(4, IsRequired = false, Name = @"goodsRegisterId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string goodsRegisterId
        {
            get { return _goodsRegisterId; }
            set { _goodsRegisterId = value; }
        }

        private string _receipt = "";
        [ProtoMember(5, IsRequired = false, Name = @"receipt", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }

        /// <summary>
        /// roleId is a string here and is sent length-delimited, whereas C2GS_Notify_Del_Role_Req
        /// sends roleId as a long varint. A numeric id has to be formatted as text to fit.
        /// </summary>
        private string _roleId = "";
        [ProtoMember(6, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private string _groupId = "";
        [ProtoMember(7, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// goodsNumber and goodsPrice are plain ints with default 0. A price of 0 is not sent, and
        /// a negative one, written as TwosComplement, takes ten bytes.
        /// </summary>
        private int _goodsNumber = 0;
        [ProtoMember(8, IsRequired = false, Name = @"goodsNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int goodsNumber
        {
            get { return _goodsNumber; }
            set { _goodsNumber = value; }
        }

        private int _goodsPrice = 0;
        [ProtoMember(9, IsRequired = false, Name = @"goodsPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int goodsPrice
        {
            get { return _goodsPrice; }
            set { _goodsPrice = value; }
        }
    }
}
