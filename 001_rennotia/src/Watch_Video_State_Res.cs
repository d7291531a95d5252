/*
 * Protobuf-net reply contract with three required ints, tags 1 to 3: an error code, a remaining
 * time and a watch count. Each is written on every serialization, even when it is 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Watch_Video_State_Res")]
    [Serializable]
    public class Watch_Video_State_Res
    {
        private int _errorCode;
        private int _remainingTime;
        private int _watchNum;

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Both remainingTime and watchNum are required, so when this code sends them, a 0 is an
        /// actual value rather than a missing field.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"remainingTime", DataFormat = DataFormat.TwosComplement)]
        public int remainingTime
        {
            get { return _remainingTime; }
            set { _remainingTime = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"watchNum", DataFormat = DataFormat.TwosComplement)]
        public int watchNum
        {
            get { return _watchNum; }
            set { _watchNum = value; }
        }
    }
}
