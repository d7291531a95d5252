/*
 * Protobuf reply message with five required members at tags 1 to 5: an error code, a contest
 * number, two int counts and a long start time. Because every member is required, protobuf-net
 * writes each one even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Second_Info_Res")]
    public class GS2C_Beauty_Second_Info_Res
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

        /// <summary>
        /// totalVoteNum and totalRankNum sit at tags 3 and 4, the two tags that
        /// GS2C_Beauty_Finals_Info_Res leaves unclaimed.
        /// </summary>
        private int _totalVoteNum = default(int);
        [ProtoMember(3, IsRequired = true, Name="totalVoteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalVoteNum
        {
          get { return _totalVoteNum; }
          set
          {
            _totalVoteNum = value;
          }
        }

        private int _totalRankNum = default(int);
        [ProtoMember(4, IsRequired = true, Name="totalRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalRankNum
        {
          get { return _totalRankNum; }
          set
          {
            _totalRankNum = value;
          }
        }

        /// <summary>
        /// startTime uses tag 5, the same tag as startTime in GS2C_Beauty_Finals_Info_Res.
        /// contestNum also shares tag 2 with that class, so the two classes read their shared
        /// members alike.
        /// </summary>
        private long _startTime = default(long);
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
