/*
 * Answers a reward-receive check with three fields: a required errorCode, an optional bool in tag
 * 2, and an optional long remainTime in tag 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Reward_Receive_Check_Res")]
    public class GS2C_Arena_Reward_Receive_Check_Res
    {
        public GS2C_Arena_Reward_Receive_Check_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The bool is sent as varint 1 when true and omitted when false. A missing tag 2 therefore
        /// reads as false, the same as an explicit false.
        /// </summary>
        private bool _isCanReceive = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"isCanReceive", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isCanReceive
        {
            get { return _isCanReceive; }
            set { _isCanReceive = value; }
        }
        private long _remainTime = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
    }
    
}
