/*
 * Reports the outcome of claiming the flower-shop reward. It holds a required error code and a
 * reward count that is written only when non-zero and reads back as 0 when absent.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Flower_Shop_GetReward_Res")]
    public class GS2C_Flower_Shop_GetReward_Res
    {
        public GS2C_Flower_Shop_GetReward_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// After deserialization, a reward of 0 and a missing field look the same.
        /// </summary>
        private int _rewardNum = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }
    }
    
}
