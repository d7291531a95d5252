/*
 * Defines a protobuf-net message with two required fields: an int error code at tag 1 and an order
 * id string at tag 2.
 */
using System;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Notify_Status_Res")]
    public class GS2C_Pay_Notify_Status_Res
    {
        public GS2C_Pay_Notify_Status_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Has no initializer, so it is null until set or read from the wire.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
    }
    #endregion
}
