/*
 * Protobuf reply message with a required error code and one optional integer count. protobuf-net
 * matches each incoming varint to a property by its tag number, 1 or 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Buy_Tcount_Res")]
    public class GS2C_Beauty_Buy_Tcount_Res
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

        private int _freeTCount = default(int);
        /// <summary>
        /// This is optional tag 2, so protobuf-net leaves it out when it equals the DefaultValue of
        /// 0. A reader that finds it absent keeps the initializer value of 0, so the initializer
        /// and the attribute must stay equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="freeTCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int freeTCount
        {
          get { return _freeTCount; }
          set
          {
            _freeTCount = value;
          }
        }
    }
}
