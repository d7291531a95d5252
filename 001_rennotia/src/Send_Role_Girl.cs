/*
 * Protobuf-net contract carrying a required reason code (tag 1) and a list of Role_Girl messages
 * (repeated tag 2). Decoding appends them to a readonly list that starts empty, so an empty list
 * and no entries read back alike.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Send_Role_Girl")]
    [Serializable]
    public class Send_Role_Girl
    {
        private int _reasonCode;
        private readonly List<Role_Girl> _roleGirlList = new List<Role_Girl>();

        [ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        [ProtoMember(2, Name=@"roleGirlList", DataFormat = DataFormat.Default)]
        public List<Role_Girl> roleGirlList
        {
            get { return _roleGirlList; }
        }
    }
}
