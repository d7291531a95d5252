/*
 * Acknowledges a ranking-reward request with one required errorCode in tag 1, which is always
 * written, so even a zero result encodes as bytes 08 00.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Ranking_Reward_Res")]
    public class GS2C_Arena_Ranking_Reward_Res
    {
        public GS2C_Arena_Ranking_Reward_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
