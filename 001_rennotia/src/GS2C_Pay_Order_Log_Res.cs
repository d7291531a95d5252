/*
 * Defines a protobuf-net message whose only field is a required int error code, written on every
 * serialization even when it is 0.
 */
using System;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Order_Log_Res")]
    public class GS2C_Pay_Order_Log_Res
    {
        public GS2C_Pay_Order_Log_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    #endregion
}
