/*
 * Result of a card authorisation-code check. It has a required error code and a required isSuccess
 * flag, which protobuf-net always writes, plus an optional orderId string.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_MyCard_AuthCode_Verification_Res")]
    public class GS2C_MyCard_AuthCode_Verification_Res
    {
        public GS2C_MyCard_AuthCode_Verification_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private bool _isSuccess;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        /// <summary>
        /// orderId defaults to "", so a reply without an order id reads as an empty string rather
        /// than null.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
    }
}
