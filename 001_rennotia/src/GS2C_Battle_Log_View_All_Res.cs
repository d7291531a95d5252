/*
 * Defines a protobuf-net response message carrying only errorCode at tag 1. Because the field is
 * required, it is written on every serialization, including a value of 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GS2C_Battle_Log_View_All_Res")]
    public class GS2C_Battle_Log_View_All_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
