/*
 * Protobuf-net contract carrying a required reason code (tag 1) and one required nested
 * Player_Role message (tag 2). Unlike the optional message fields elsewhere, playerRole has no
 * null default and starts unset.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Send_Player_Role")]
    [Serializable]
    public class Send_Player_Role
    {
        private int _reasonCode;
        private Player_Role _playerRole;

        [ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"playerRole", DataFormat = DataFormat.Default)]
        public Player_Role playerRole
        {
            get { return _playerRole; }
            set { _playerRole = value; }
        }
    }
}
