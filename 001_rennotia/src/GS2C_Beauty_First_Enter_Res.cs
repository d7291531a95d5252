/*
 * Protobuf reply message with five required members at tags 1 to 5: an error code, a contest
 * number, a long remaining time and two bools. Because every member is required, protobuf-net
 * writes each one even when it is zero or false. An instance serialized from this class therefore
 * always carries all five tags.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_First_Enter_Res")]
    public class GS2C_Beauty_First_Enter_Res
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

        private int _contestNumber = default(int);
        [ProtoMember(2, IsRequired = true, Name="contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
          get { return _contestNumber; }
          set
          {
            _contestNumber = value;
          }
        }

        private long _remainTime = default(long);
        [ProtoMember(3, IsRequired = true, Name="remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long remainTime
        {
          get { return _remainTime; }
          set
          {
            _remainTime = value;
          }
        }

        /// <summary>
        /// Bools use DataFormat.Default and travel as a varint of 0 or 1. Since isJoin and isAgain
        /// are required, false is still written.
        /// </summary>
        private bool _isJoin = default(bool);
        [ProtoMember(4, IsRequired = true, Name="isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isJoin
        {
          get { return _isJoin; }
          set
          {
            _isJoin = value;
          }
        }

        private bool _isAgain = default(bool);
        [ProtoMember(5, IsRequired = true, Name="isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
          get { return _isAgain; }
          set
          {
            _isAgain = value;
          }
        }
    }
}
