/*
 * A request with a required bool at tag 1 and an optional name string at tag 2.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 附近好友列表请求接口
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Nearby_Friend_List_Req")]
    public class C2GS_Nearby_Friend_List_Req
    {
        /// <summary>
        /// Because nearSearch is required, it is written even when false.
        /// </summary>
        private bool _nearSearch;
        [ProtoMember(1, IsRequired = true, Name = @"nearSearch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool nearSearch
        {
            get { return _nearSearch; }
            set { _nearSearch = value; }
        }

        /// <summary>
        /// An empty targetName equals its DefaultValue and is not sent; the receiver then keeps its
        /// own "" initializer.
        /// </summary>
        private string _targetName = "";
        [ProtoMember(2, IsRequired = false, Name = @"targetName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string targetName
        {
            get { return _targetName; }
            set { _targetName = value; }
        }
    }
}
