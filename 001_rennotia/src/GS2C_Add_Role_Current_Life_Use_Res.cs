/*
 * Protobuf-net message that carries a required errorCode and two optional int counts, freeAddNum
 * and consumeMoney. protobuf-net identifies each value on the wire by its field number, 1 to 3,
 * and not by its name.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Role_Current_Life_Use_Res")]
    public class GS2C_Add_Role_Current_Life_Use_Res
    {
        private int _errorCode;
        private int _freeAddNum = default(int);
        private int _consumeMoney = default(int);

        public GS2C_Add_Role_Current_Life_Use_Res()
        {
        }

        /// <summary>
        /// IsRequired = true makes protobuf-net write errorCode even when it is 0. A value of 0 is
        /// therefore still present on the wire. The 0 for optional fields below is never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, and the same rule holds for consumeMoney below.
        /// protobuf-net skips the field when it equals 0. A reader that finds it absent keeps the
        /// initializer's 0, so "sent as 0" and "not sent" read the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"freeAddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int freeAddNum
        {
            get { return _freeAddNum; }
            set { _freeAddNum = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeMoney
        {
            get { return _consumeMoney; }
            set { _consumeMoney = value; }
        }
    }
}
