/*
 * A request holding a required long targetId, a required string message and a required int
 * flashId, plus an optional bool isFirstChat.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 发送聊天
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Add_Req")]
    public class C2GS_Notify_Add_Req
    {
        private long _targetId;
        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        /// <summary>
        /// message sits at tag 3, not 2. The tag given here, not the order of declaration, sets
        /// each member's place on the wire, so the numbers must not be shifted to close the gap.
        /// </summary>
        private string _message;
        [ProtoMember(3, IsRequired = true, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        private int _flashId;
        [ProtoMember(4, IsRequired = true, Name = @"flashId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flashId
        {
            get { return _flashId; }
            set { _flashId = value; }
        }

        /// <summary>
        /// Only true is written: false equals the DefaultValue and is left out, and a receiver
        /// missing tag 5 keeps false.
        /// </summary>
        private bool _isFirstChat = false;
        [ProtoMember(5, IsRequired = false, Name = @"isFirstChat", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool isFirstChat
        {
            get { return _isFirstChat; }
            set { _isFirstChat = value; }
        }
    }
}
