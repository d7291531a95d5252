/*
 * Protobuf reply message that carries nothing but an error code at tag 1, marked required so it is
 * written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Buy_BillBoard_Res")]
    public class GS2C_Beauty_Buy_BillBoard_Res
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
