/*
 * Protobuf-net message pairing a required errorCode with a required addRoleStrength amount, both
 * encoded as varints.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Role_Strength_Res")]
    public class GS2C_Add_Role_Strength_Res
    {
        private int _errorCode;
        private int _addRoleStrength;

        public GS2C_Add_Role_Strength_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// TwosComplement is plain varint encoding. A value of 5 takes one byte after the key byte
        /// 0x10, but any negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"addRoleStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int addRoleStrength
        {
            get { return _addRoleStrength; }
            set { _addRoleStrength = value; }
        }
    }
}
