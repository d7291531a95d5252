/*
 * Response with a required errorCode at tag 1 and three optional fields: an int at tag 2, a string
 * at tag 3 and a long at tag 6.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Confirm_Server_Res")]
    public class LS2C_Confirm_Server_Res
    {
        public LS2C_Confirm_Server_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// Each optional field's initializer equals its DefaultValue, so protobuf-net omits the
        /// field when unchanged. A missing tag leaves that same value: serverID 0, versionNum "",
        /// endBlackLisTime 0.
        /// </summary>
        private int _serverID = 0;
        private string _versionNum = "";
        private long _endBlackLisTime = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string versionNum
        {
            get { return _versionNum; }
            set { _versionNum = value; }
        }
        /// <summary>
        /// This field uses tag 6, so its key is (6 &lt;&lt; 3) | 0 = 48 and the peer must use tag 6
        /// for this long. Its position in the class has no effect on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endBlackLisTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long endBlackLisTime
        {
            get { return _endBlackLisTime; }
            set { _endBlackLisTime = value; }
        }
    }
    
}
