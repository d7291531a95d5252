/*
 * Request contract with three required fields: an int rank type (tag 1) and two long ids (tags 2
 * and 3). All are encoded as plain varints and written even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Rank_Girl_Cloths_Req")]
    [Serializable]
    public class Rank_Girl_Cloths_Req
    {
        /// <summary>
        /// Plain int with no initializer, so an unset rankType is sent as 0.
        /// </summary>
        private int _rankType;
        private long _roleId;
        private long _roleGirlId;

        [ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }
    }
}
