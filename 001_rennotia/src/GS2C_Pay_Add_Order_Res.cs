/*
 * Defines a protobuf-net message of one required error code and two optional strings, orderId and
 * paymentCode, which both start as empty strings.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Add_Order_Res")]
    public class GS2C_Pay_Add_Order_Res
    {
        public GS2C_Pay_Add_Order_Res() { }

        /// <summary>
        /// Required, so it is written even when it holds 0.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The empty-string initializer paired with DefaultValue("") keeps this non-null after
        /// construction or when tag 2 is absent, unless a caller assigns null; an empty value is
        /// not written.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// Behaves like orderId: an empty paymentCode is omitted on write and reads back as empty.
        /// </summary>
        private string _paymentCode = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"paymentCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string paymentCode
        {
            get { return _paymentCode; }
            set { _paymentCode = value; }
        }
    }
    #endregion
}
