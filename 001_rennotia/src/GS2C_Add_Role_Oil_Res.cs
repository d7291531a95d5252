/*
 * Protobuf-net message pairing a required errorCode with a required AddRoleOil amount, both
 * encoded as varints.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Role_Oil_Res")]
    public class GS2C_Add_Role_Oil_Res
    {
        private int _errorCode;
        private int _AddRoleOil;

        public GS2C_Add_Role_Oil_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required, so AddRoleOil is written even when 0. Its field number 2 must stay fixed,
        /// because the reader matches on the number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AddRoleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int AddRoleOil
        {
            get { return _AddRoleOil; }
            set { _AddRoleOil = value; }
        }
    }
}
