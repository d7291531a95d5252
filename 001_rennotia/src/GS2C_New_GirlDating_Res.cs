/*
 * Reply about dating a girl. It has a required error code, the roleGirlId long it concerns, and
 * two optional flags, isDating and isFrist. Both flags default to false, so protobuf-net writes
 * them only when true, and a missing flag reads as false.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_New_GirlDating_Res")]
    public class GS2C_New_GirlDating_Res
    {
        public GS2C_New_GirlDating_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// roleGirlId reads as 0 when omitted, so a sent 0 cannot be told apart from an absent id.
        /// </summary>
        private long _roleGirlId = (long)0L;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }
        private bool _isDating = (bool)false;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isDating", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isDating
        {
            get { return _isDating; }
            set { _isDating = value; }
        }
        /// <summary>
        /// Decoding relies on tag 4. The property name can change without affecting the wire form,
        /// but the tag cannot.
        /// </summary>
        private bool _isFrist = (bool)false;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFrist", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFrist
        {
            get { return _isFrist; }
            set { _isFrist = value; }
        }
    }
}
