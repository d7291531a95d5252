/*
 * Defines a protobuf-net message that pairs a required error code and a required order id with two
 * optional ints, payStatus and goodId. Both optional ints default to 0 and are omitted on the wire
 * when 0. A reader therefore sees 0 both when the value was 0 and when it was never sent.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Get_Appstore_Receipt_Status_Res")]
    public class GS2C_Pay_Get_Appstore_Receipt_Status_Res
    {
        public GS2C_Pay_Get_Appstore_Receipt_Status_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required but has no initializer, so a fresh instance holds null here until the property
        /// is assigned.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// Carried as a raw int; this type gives no meaning to the individual status codes.
        /// </summary>
        private int _payStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }
        private int _goodId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
    }
    #endregion
}
