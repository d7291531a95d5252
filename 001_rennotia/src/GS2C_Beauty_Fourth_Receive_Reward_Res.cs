/*
 * Protobuf reply message that holds only a required error code at tag 1, written even when its
 * value is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Fourth_Receive_Reward_Res")]
    public class GS2C_Beauty_Fourth_Receive_Reward_Res
    {
        private int _errorCode = default(int);
        [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
          get { return _errorCode; }
          set
          {
            _errorCode = value;
          }
        }
    }
}
