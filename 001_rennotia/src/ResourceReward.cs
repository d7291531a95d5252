/*
 * Defines a protobuf-net message of three optional ints at tags 1 to 3, named rewardType,
 * rewardItem and rewardCount, with no logic of its own. A field equal to 0 is not written and
 * reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ResourceReward")]
    public class ResourceReward
    {
        private int _rewardType = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }

        private int _rewardItem = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardItem
        {
            get { return _rewardItem; }
            set { _rewardItem = value; }
        }

        /// <summary>
        /// rewardCount is not range-checked, and after a round trip a count of 0 cannot be told
        /// apart from an absent field.
        /// </summary>
        private int _rewardCount = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"rewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardCount
        {
            get { return _rewardCount; }
            set { _rewardCount = value; }
        }
    }
}
