/*
 * A request pairing a required int, modifyType at tag 1, with optional text, content at tag 2.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 工会创建/修改
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Modify_Company_Info_Req")]
    public class C2GS_Modify_Company_Info_Req
    {
        private int _modifyType;
        [ProtoMember(1, IsRequired = true, Name = @"modifyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int modifyType
        {
            get { return _modifyType; }
            set { _modifyType = value; }
        }

        /// <summary>
        /// content starts as "" and DefaultValue("") matches it. An empty content is therefore left
        /// off the wire, and a receiver that gets no tag 2 keeps the same empty string.
        /// </summary>
        private string _content = "";
        [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
