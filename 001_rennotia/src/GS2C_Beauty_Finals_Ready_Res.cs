/*
 * Protobuf reply message with a required error code followed by four optional members: a long id,
 * two strings and an integer count. Each optional member pairs its initializer with an equal
 * DefaultValue. protobuf-net therefore leaves any member still at its default off the wire, and a
 * reader that finds a tag missing sees that same default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Finals_Ready_Res")]
    public class GS2C_Beauty_Finals_Ready_Res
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
        /// The 0L literal keeps the DefaultValue the same type as the long property. That lets a
        /// zero id compare equal to it and be left out of the output.
        /// </summary>
        private long _girlId = (long)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public long girlId
        {
          get { return _girlId; }
          set
          {
            _girlId = value;
          }
        }

        /// <summary>
        /// girlName and girlClothes are optional strings that start as empty, not null. A reader
        /// that gets neither tag 3 nor tag 4 keeps those empty values.
        /// </summary>
        private string _girlName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string girlName
        {
          get { return _girlName; }
          set
          {
            _girlName = value;
          }
        }

        private string _girlClothes = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="girlClothes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string girlClothes
        {
          get { return _girlClothes; }
          set
          {
            _girlClothes = value;
          }
        }

        /// <summary>
        /// freeNum is dropped from the output when it is 0, like the other optional members. A
        /// receiver therefore cannot tell an explicit zero from an absent tag 5.
        /// </summary>
        private int _freeNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="freeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int freeNum
        {
          get { return _freeNum; }
          set
          {
            _freeNum = value;
          }
        }
    }
}
