/*
 * A request holding a required orderId string and a required payStatus int at tags 1 and 2, then
 * an optional channelId int and optional roleId and goodRegId longs at tags 3 to 5.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 通知订单状态
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Notify_Status_Req")]
    public class C2GS_Pay_Notify_Status_Req
    {
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        /// <summary>
        /// Because payStatus is required, even a status of 0 goes on the wire.
        /// </summary>
        private int _payStatus;
        [ProtoMember(2, IsRequired = true, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }

        private int _channelId = 0;
        [ProtoMember(3, IsRequired = false, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// The optional ids default to 0, written 0L for the longs to match their type. A 0 is left
        /// off the wire and read back as 0, so 0 and unset look the same to the receiver.
        /// </summary>
        private long _roleId = 0;
        [ProtoMember(4, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private long _goodRegId = 0;
        [ProtoMember(5, IsRequired = false, Name = @"goodRegId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
        public long goodRegId
        {
            get { return _goodRegId; }
            set { _goodRegId = value; }
        }
    }
}
