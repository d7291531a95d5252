/*
 * Defines a protobuf-net message with a required error code, a required order id string and an
 * optional int goodId.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_GooglePlay_Res")]
    public class GS2C_Pay_GooglePlay_Res
    {
        public GS2C_Pay_GooglePlay_Res() { }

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
        /// An int, whereas the goods list carries its id as a long, so a good id above int.MaxValue
        /// cannot be stored here; 0 is the default and is omitted on the wire.
        /// </summary>
        private int _goodId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
    }
    #endregion
}
