/*
 * Holds the result of completing a flower-shop order as a protobuf-net message with eleven integer
 * fields. Only errorCode (tag 1) is required. The other ten start at 0 and stay off the wire while
 * they remain 0, so a receiver cannot tell an explicit 0 from an omitted field. Tags run from 1 to
 * 11 without gaps.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Flower_Shop_CompleteOrder_Res")]
    public class GS2C_Flower_Shop_CompleteOrder_Res
    {
        public GS2C_Flower_Shop_CompleteOrder_Res() {}
        
        /// <summary>
        /// No initializer is needed here. The member is required, so it is written on every
        /// serialize as key byte 0x08 followed by the varint value.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each (int)0 initializer must agree with its DefaultValue attribute. The serializer skips
        /// a value equal to the attribute, and when a field is absent on read, the initializer
        /// value is what remains.
        /// </summary>
        private int _totalExp = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }
        private int _addExp = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }
        private int _rank = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// rewardType and rewardNum are plain ints. This class gives their values no meaning and
        /// does not check that a non-zero count comes with a type.
        /// </summary>
        private int _rewardType = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
        private int _rewardNum = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }
        /// <summary>
        /// Under TwosComplement, a negative value such as -1 is written as ten varint bytes. The
        /// value 100 takes one byte (0x64) after key byte 0x38 for field 7.
        /// </summary>
        private int _companyMoney = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"companyMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int companyMoney
        {
            get { return _companyMoney; }
            set { _companyMoney = value; }
        }
        private int _staffExp = (int)0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"staffExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int staffExp
        {
            get { return _staffExp; }
            set { _staffExp = value; }
        }
        private int _staffLiveness = (int)0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"staffLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int staffLiveness
        {
            get { return _staffLiveness; }
            set { _staffLiveness = value; }
        }
        /// <summary>
        /// orderId and typeId use tags 10 and 11, with keys 0x50 and 0x58. Those still fit in a
        /// single byte, as every key with a tag up to 15 does.
        /// </summary>
        private int _orderId = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        private int _typeId = (int)0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
    }
    
}
