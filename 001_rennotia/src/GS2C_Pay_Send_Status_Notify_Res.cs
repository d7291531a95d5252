/*
 * Defines a protobuf-net message of three required fields: an int error code, an order id string
 * and an int payStatus.
 */
using System;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Send_Status_Notify_Res")]
    public class GS2C_Pay_Send_Status_Notify_Res
    {
        public GS2C_Pay_Send_Status_Notify_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// Unlike payStatus in the other status messages, this one is required and has no
        /// DefaultValue, so 0 is still written to the wire instead of being omitted.
        /// </summary>
        private int _payStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }
    }
    #endregion
}
