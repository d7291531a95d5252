/*
 * Protobuf reply message with a required error code, four optional scalars at tags 2 to 5, and a
 * repeated list of Beauty_First_JudgerInfo entries at tag 6. Every optional member has a matching
 * initializer and DefaultValue. When serializing, values of false or 0 are left out. When
 * deserializing, missing tags leave those same initializer values in place.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Go_TShow_Res")]
    public class GS2C_Beauty_Go_TShow_Res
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

        /// <summary>
        /// isUseExtra is a bool encoded as a varint of 0 or 1. A value of false equals the
        /// DefaultValue and is not written.
        /// </summary>
        private bool _isUseExtra = false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isUseExtra", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isUseExtra
        {
          get { return _isUseExtra; }
          set
          {
            _isUseExtra = value;
          }
        }

        private int _friendsNum = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="friendsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int friendsNum
        {
          get { return _friendsNum; }
          set
          {
            _friendsNum = value;
          }
        }

        /// <summary>
        /// bribeDiamond and friendsNum are optional ints that disappear from the output at 0. A
        /// receiver sees 0 for both a zero and a missing value.
        /// </summary>
        private int _bribeDiamond = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="bribeDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int bribeDiamond
        {
          get { return _bribeDiamond; }
          set
          {
            _bribeDiamond = value;
          }
        }

        /// <summary>
        /// isAgain is optional here at tag 5, whereas GS2C_Beauty_First_Enter_Res and
        /// GS2C_Beauty_First_Stage_Res declare it required. Only this class therefore omits it when
        /// it is false.
        /// </summary>
        private bool _isAgain = (bool)false;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isAgain
        {
          get { return _isAgain; }
          set
          {
            _isAgain = value;
          }
        }

        /// <summary>
        /// The deserializer fills this list in place, one entry per tag 6 field, in arrival order.
        /// It stays empty rather than null when no entries are sent.
        /// </summary>
        private readonly List<Beauty_First_JudgerInfo> _judgerInfo = new List<Beauty_First_JudgerInfo>();
        [ProtoMember(6, Name="judgerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Beauty_First_JudgerInfo> judgerInfo
        {
          get { return _judgerInfo; }
        }
    }
}
