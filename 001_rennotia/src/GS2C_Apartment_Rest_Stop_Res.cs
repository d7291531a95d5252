/*
 * Protobuf-net message with a required errorCode and two optional ints, useRestTime and rewardNum.
 * Both optional ints are omitted from the wire when 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Apartment_Rest_Stop_Res")]
    public class GS2C_Apartment_Rest_Stop_Res
    {
        private int _errorCode;
        private int _useRestTime = default(int);
        private int _rewardNum = default(int);

        public GS2C_Apartment_Rest_Stop_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0. Only non-zero values are written, under key byte 0x10 for
        /// field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"useRestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useRestTime
        {
            get { return _useRestTime; }
            set { _useRestTime = value; }
        }
        /// <summary>
        /// A rewardNum of 0 is dropped on write and restored as 0 on read, by the field
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }
    }
}
