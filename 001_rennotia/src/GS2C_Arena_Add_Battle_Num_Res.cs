/*
 * Protobuf-net message with a required errorCode and two optional ints, Arena_Battle_Num and
 * Cost_Feat. Each optional int is left off the wire when it is 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Arena_Add_Battle_Num_Res")]
    public class GS2C_Arena_Add_Battle_Num_Res
    {
        private int _errorCode;
        private int _Arena_Battle_Num = default(int);
        private int _Cost_Feat = default(int);

        public GS2C_Arena_Add_Battle_Num_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, so a count of 0 is not encoded and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Arena_Battle_Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Arena_Battle_Num
        {
            get { return _Arena_Battle_Num; }
            set { _Arena_Battle_Num = value; }
        }
        /// <summary>
        /// Optional varint under key byte 0x18. A negative value would cost ten bytes, because
        /// TwosComplement sign-extends to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Cost_Feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Cost_Feat
        {
            get { return _Cost_Feat; }
            set { _Cost_Feat = value; }
        }
    }
}
