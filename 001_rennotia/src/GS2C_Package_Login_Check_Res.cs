/*
 * Defines a protobuf-net data contract with ten tagged fields, which the ProtoBuf serializer reads
 * and writes; no code here does that work. Field 1, the error code, is marked required and is
 * written even when it is 0. Fields 2 to 10 are optional and each carries a DefaultValue equal to
 * its initializer. A zero count, a zero time or a false flag is therefore left off the wire, and a
 * reader that finds the tag absent keeps that same default. An absent field and a field sent as
 * zero or false read back the same.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    /// <summary>
    /// Tag numbers, not property names, decide which decoded value lands in which property, so
    /// renumbering a ProtoMember breaks compatibility with any peer that uses the old numbering.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Package_Login_Check_Res")]
    public class GS2C_Package_Login_Check_Res
    {
        /// <summary>
        /// The serializer uses the parameterless constructor to create the instance before it fills
        /// properties, so every field holds its initializer until its tag is read.
        /// </summary>
        public GS2C_Package_Login_Check_Res() { }

        private int _errorCode;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: small non-negative codes take one or
        /// two bytes, while any negative code is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// An optional count with DefaultValue 0, so 0 is never serialized, and a reader cannot
        /// tell a zero count from one that was never sent.
        /// </summary>
        private int _ingotPackageReceiveNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ingotPackageReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ingotPackageReceiveNum
        {
            get { return _ingotPackageReceiveNum; }
            set { _ingotPackageReceiveNum = value; }
        }
        /// <summary>
        /// A 64-bit long, also varint-encoded, so values beyond the int range fit; 0 is the default
        /// and is omitted when written.
        /// </summary>
        private long _ingotPackageRemainTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ingotPackageRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ingotPackageRemainTime
        {
            get { return _ingotPackageRemainTime; }
            set { _ingotPackageRemainTime = value; }
        }
        /// <summary>
        /// Each bool in this message uses DataFormat.Default and is written as a one-byte varint of
        /// 0 or 1. Because false is the default, only true values appear on the wire.
        /// </summary>
        private bool _ingotPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ingotPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool ingotPackageIsRecive
        {
            get { return _ingotPackageIsRecive; }
            set { _ingotPackageIsRecive = value; }
        }
        private bool _chargePackageCanRecive = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"chargePackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool chargePackageCanRecive
        {
            get { return _chargePackageCanRecive; }
            set { _chargePackageCanRecive = value; }
        }
        private bool _chargePackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"chargePackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool chargePackageIsRecive
        {
            get { return _chargePackageIsRecive; }
            set { _chargePackageIsRecive = value; }
        }
        private bool _rankPackageCanRecive = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rankPackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool rankPackageCanRecive
        {
            get { return _rankPackageCanRecive; }
            set { _rankPackageCanRecive = value; }
        }
        private bool _rankPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rankPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool rankPackageIsRecive
        {
            get { return _rankPackageIsRecive; }
            set { _rankPackageIsRecive = value; }
        }
        /// <summary>
        /// An int day value that defaults to 0 and is then omitted; no range check is made, so any
        /// int, including a negative one, passes through unchanged.
        /// </summary>
        private int _loginPackageReciveDay = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"loginPackageReciveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int loginPackageReciveDay
        {
            get { return _loginPackageReciveDay; }
            set { _loginPackageReciveDay = value; }
        }
        private bool _loginPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"loginPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool loginPackageIsRecive
        {
            get { return _loginPackageIsRecive; }
            set { _loginPackageIsRecive = value; }
        }
    }
    #endregion
}
