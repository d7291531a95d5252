/*
 * Protobuf reply message with a required error code and contest number, six optional scalar
 * members at tags 3 to 8, and a repeated list of Beauty_Contestant entries at tag 9. The optional
 * members default to 0 or an empty string and are omitted at those values. A reply whose optional
 * values are all defaults and whose list is empty therefore carries only tags 1 and 2.
 * protobuf-net reads each tag into its member and appends each tag 9 entry to contestants.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Fouth_Stage_Res")]
    public class GS2C_Beauty_Fouth_Stage_Res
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

        /// <summary>
        /// The default rank of 0 is also what an absent tag 3 reads back as. A receiver therefore
        /// cannot separate rank 0 from no rank at all.
        /// </summary>
        private int _rank = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rank
        {
          get { return _rank; }
          set
          {
            _rank = value;
          }
        }

        private string _girlName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string girlName
        {
          get { return _girlName; }
          set
          {
            _girlName = value;
          }
        }

        /// <summary>
        /// girlId is an int here, while GS2C_Beauty_Finals_Ready_Res declares its girlId as a long.
        /// Values outside the int range cannot be held by this property.
        /// </summary>
        private int _girlId = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int girlId
        {
          get { return _girlId; }
          set
          {
            _girlId = value;
          }
        }

        private int _score = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int score
        {
          get { return _score; }
          set
          {
            _score = value;
          }
        }

        /// <summary>
        /// rewardIngot and rewardMoney are separate optional ints at tags 7 and 8. Each is dropped
        /// from the output when it is zero and reads back as 0 when missing.
        /// </summary>
        private int _rewardIngot = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardIngot
        {
          get { return _rewardIngot; }
          set
          {
            _rewardIngot = value;
          }
        }

        private int _rewardMoney = (int)0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int rewardMoney
        {
          get { return _rewardMoney; }
          set
          {
            _rewardMoney = value;
          }
        }

        /// <summary>
        /// The list is getter-only and created empty, so it is never null. protobuf-net appends one
        /// Beauty_Contestant per tag 9 entry, and an empty list writes nothing.
        /// </summary>
        private readonly List<Beauty_Contestant> _contestants = new List<Beauty_Contestant>();
        [ProtoMember(9, Name="contestants", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Beauty_Contestant> contestants
        {
          get { return _contestants; }
        }
    }
}
