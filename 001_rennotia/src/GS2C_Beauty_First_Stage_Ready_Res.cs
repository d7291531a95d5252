/*
 * Protobuf reply message that holds only a required error code at tag 1, always written even when
 * it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_First_Stage_Ready_Res")]
    public class GS2C_Beauty_First_Stage_Ready_Res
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
