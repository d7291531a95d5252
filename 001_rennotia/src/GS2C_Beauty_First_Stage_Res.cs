/*
 * Protobuf reply message with the same five required members at tags 1 to 5 as
 * GS2C_Beauty_First_Enter_Res. It adds an optional nested Beauty_First_JoinInfo at tag 6 and an
 * optional int at tag 7. The required members are always written. The two optional ones are left
 * off the wire while they still hold their defaults of null and 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_First_Stage_Res")]
    public class GS2C_Beauty_First_Stage_Res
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

        /// <summary>
        /// joinInfo starts null and stays null when tag 6 is absent, so callers must check for null
        /// before reading its contents. When it is set, protobuf-net writes it as a nested
        /// length-delimited message.
        /// </summary>
        private Beauty_First_JoinInfo _joinInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="joinInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Beauty_First_JoinInfo joinInfo
        {
          get { return _joinInfo; }
          set
          {
            _joinInfo = value;
          }
        }

        /// <summary>
        /// This is optional tag 7, with an initializer and a DefaultValue both of 0. A zero reward
        /// is not sent, and a missing one reads back as 0.
        /// </summary>
        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardMoney
        {
          get { return _rewardMoney; }
          set
          {
            _rewardMoney = value;
          }
        }
    }
}
