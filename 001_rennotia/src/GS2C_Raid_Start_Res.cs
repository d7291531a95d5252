/*
 * Defines the protobuf-net contract for the raid start response: a required errorCode and copyId,
 * plus an optional 32-bit overageSecond and an optional 64-bit beginTime that are omitted when
 * they are 0. The two timing members use fields 3 and 4 here, while the accelerate and get
 * responses carry them as fields 7 and 8.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Raid_Start_Res")]
    public class GS2C_Raid_Start_Res
    {
        public GS2C_Raid_Start_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _copyId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        private int _overageSecond = default(int);
        /// <summary>
        /// Optional int, omitted at 0. overageSecond = 30 is written as tag byte 24 followed by 30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int overageSecond
        {
            get { return _overageSecond; }
            set { _overageSecond = value; }
        }
        private long _beginTime = default(long);
        /// <summary>
        /// A 64-bit varint at field 4. Values below 128 take one byte, larger ones take up to ten,
        /// and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
    }

}
