/*
 * Protobuf-net message with a required errorCode followed by six optional fields: five ints and
 * the bool isLoad. Only errorCode is guaranteed on the wire. Every optional field that equals its
 * default is omitted, and a reader then sees the initializer's 0 or false.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Apartment_Rest_Res")]
    public class GS2C_Apartment_Rest_Res
    {
        private int _errorCode;
        private int _restType = default(int);
        private int _useTime = default(int);
        private int _noUseTime = default(int);
        private int _restPoint = default(int);
        private int _LastUseTime = default(int);
        private bool _isLoad = default(bool);

        public GS2C_Apartment_Rest_Res()
        {
        }

        /// <summary>
        /// Field 1 is required, so errorCode is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, a rule that also holds for fields 3 to 6. Assigning 0
        /// leaves the field off the wire entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"restType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int restType
        {
            get { return _restType; }
            set { _restType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useTime
        {
            get { return _useTime; }
            set { _useTime = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"noUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int noUseTime
        {
            get { return _noUseTime; }
            set { _noUseTime = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"restPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int restPoint
        {
            get { return _restPoint; }
            set { _restPoint = value; }
        }
        /// <summary>
        /// Field 6 shares its name with field 4 of GS2C_Apartment_Rest_Start_Res, but each message
        /// numbers its fields on its own. The number, not the name, decides how the field is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LastUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LastUseTime
        {
            get { return _LastUseTime; }
            set { _LastUseTime = value; }
        }
        /// <summary>
        /// Optional bool with default false: false is never encoded, and only true adds the bytes
        /// 38 01. The key byte 0x38 comes from field 7 with wire type 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isLoad
        {
            get { return _isLoad; }
            set { _isLoad = value; }
        }
    }
}
