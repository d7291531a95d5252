/*
 * Protobuf-net reply contract with a required error code (tag 1) and a repeated list of
 * Role_WarShip messages (tag 2), decoded into a fixed, initially empty list. When no warships are
 * listed, only the error code is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"WarShip_Info_Res")]
    [Serializable]
    public class WarShip_Info_Res
    {
        private int _errorCode;
        private readonly List<Role_WarShip> _roleWarShip = new List<Role_WarShip>();

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [ProtoMember(2, Name=@"roleWarShip", DataFormat = DataFormat.Default)]
        public List<Role_WarShip> roleWarShip
        {
            get { return _roleWarShip; }
        }
    }
}
