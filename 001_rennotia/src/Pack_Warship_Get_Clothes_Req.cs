/*
 * Request contract with a single required girl id at protobuf tag 1, encoded as a plain varint and
 * written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Pack_Warship_Get_Clothes_Req")]
    [Serializable]
    public class Pack_Warship_Get_Clothes_Req
    {
        private long _roleGirlId;

        [ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }
    }
}
