/*
 * Defines a protobuf-net message with a required error code, a required order id and an optional
 * int payStatus.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Get_Status_Res")]
    public class GS2C_Pay_Get_Status_Res
    {
        public GS2C_Pay_Get_Status_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required and has no initializer, so a new instance holds null here.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// Optional, and 0 is both its default and the value a reader sees when tag 3 is absent, so
        /// a status of 0 cannot be told apart from no status.
        /// </summary>
        private int _payStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }
    }
    #endregion
}
