/*
 * Protobuf reply message with three required members: an error code, a contest number and a long
 * start time. All three are varints and are always written, even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Finals_Info_Res")]
    public class GS2C_Beauty_Finals_Info_Res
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

        private int _contestNum = default(int);
        [ProtoMember(2, IsRequired = true, Name="contestNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNum
        {
          get { return _contestNum; }
          set
          {
            _contestNum = value;
          }
        }

        private long _startTime = default(long);
        /// <summary>
        /// The tag is 5, not 3, and must match the sender's numbering. Because no member here
        /// claims tags 3 or 4, protobuf-net skips such fields if they arrive.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
          get { return _startTime; }
          set
          {
            _startTime = value;
          }
        }
    }
}
