/*
 * Flower-shop state as a protobuf-net message. It holds a required error code, experience and rank
 * counters, a reward flag, two optional nested Flower_Shop_Info blocks and a list of long ids.
 * Scalars and nested objects are left out while they equal their defaults. The list is read-only,
 * so the serializer fills it through its getter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Flower_Shop_Info_Res")]
    public class GS2C_Flower_Shop_Info_Res
    {
        public GS2C_Flower_Shop_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _totalExp = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }
        private int _shopRank = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int shopRank
        {
            get { return _shopRank; }
            set { _shopRank = value; }
        }
        /// <summary>
        /// False is the default, so only true goes on the wire (key 0x20, value 0x01). An absent
        /// flag reads back as false.
        /// </summary>
        private bool _IsGetReward = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsGetReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsGetReward
        {
            get { return _IsGetReward; }
            set { _IsGetReward = value; }
        }
        /// <summary>
        /// ordinaryInfo and companyInfo share a type but use separate tags 5 and 6, so either one
        /// may be null independently of the other.
        /// </summary>
        private Flower_Shop_Info _ordinaryInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ordinaryInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Flower_Shop_Info ordinaryInfo
        {
            get { return _ordinaryInfo; }
            set { _ordinaryInfo = value; }
        }
        private Flower_Shop_Info _companyInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"companyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Flower_Shop_Info companyInfo
        {
            get { return _companyInfo; }
            set { _companyInfo = value; }
        }
      
        /// <summary>
        /// The list is readonly and created up front, so deserialization appends to it instead of
        /// replacing it. There is no IsPacked option, so each id is written as its own tag-7 entry,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<long> _invitationGirl = new List<long>();
        [global::ProtoBuf.ProtoMember(7, Name=@"invitationGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> invitationGirl
        {
            get { return _invitationGirl; }
        }
    }
    
}
