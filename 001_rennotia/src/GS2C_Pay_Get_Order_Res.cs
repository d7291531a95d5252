/*
 * Defines a protobuf-net message describing one order: a required error code and order id, then
 * optional status, goods name and count, two totals with a separate amount unit, a pay time as
 * text, and a repeated list of BI_Pay_HandselResources_Mes entries. Every optional scalar defaults
 * to 0 or an empty string and is dropped from the wire at that value. The totals are plain 32-bit
 * ints and are not interpreted here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Get_Order_Res")]
    public class GS2C_Pay_Get_Order_Res
    {
        public GS2C_Pay_Get_Order_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required with no initializer, so it is null until assigned or decoded.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        private int _payStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }
        private string _goodName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string goodName
        {
            get { return _goodName; }
            set { _goodName = value; }
        }
        private int _goodNumber = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goodNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodNumber
        {
            get { return _goodNumber; }
            set { _goodNumber = value; }
        }
        /// <summary>
        /// A 32-bit int, so totals above int.MaxValue cannot be held. totalAmount and
        /// totalRebateAmount are independent fields, and no relation between them is enforced here.
        /// </summary>
        private int _totalAmount = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"totalAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
        private int _totalRebateAmount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"totalRebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalRebateAmount
        {
            get { return _totalRebateAmount; }
            set { _totalRebateAmount = value; }
        }
        /// <summary>
        /// Defaults to 0, which is omitted on write; this type only carries the unit and does not
        /// apply it to the totals.
        /// </summary>
        private int _amountUnit = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"amountUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int amountUnit
        {
            get { return _amountUnit; }
            set { _amountUnit = value; }
        }
        /// <summary>
        /// The pay time is a string, so its format is whatever the sender writes; an empty string
        /// is the default and is not serialized.
        /// </summary>
        private string _payTime = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"payTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string payTime
        {
            get { return _payTime; }
            set { _payTime = value; }
        }
        /// <summary>
        /// Readonly list filled in place. On decode, each occurrence of tag 10 appends one element,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new List<BI_Pay_HandselResources_Mes>();
        [global::ProtoBuf.ProtoMember(10, Name = @"handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BI_Pay_HandselResources_Mes> handselResourcesArray
        {
          get { return _handselResourcesArray; }
        }
    }
    #endregion
}
