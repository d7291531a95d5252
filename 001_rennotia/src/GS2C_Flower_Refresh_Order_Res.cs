/*
 * Reply to an order refresh as a protobuf-net message. It holds an error code that is always
 * serialized, a refresh type sent only when non-zero, and an optional nested Flower_Shop_Info for
 * the order.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Flower_Refresh_Order_Res")]
    public class GS2C_Flower_Refresh_Order_Res
    {
        public GS2C_Flower_Refresh_Order_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _refreshType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
        /// <summary>
        /// Starts as null, and DefaultValue(null) matches that, so no order is written until one is
        /// assigned. Readers must null-check it when the field was absent.
        /// </summary>
        private Flower_Shop_Info _orderInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Flower_Shop_Info orderInfo
        {
            get { return _orderInfo; }
            set { _orderInfo = value; }
        }
    }
    
}
