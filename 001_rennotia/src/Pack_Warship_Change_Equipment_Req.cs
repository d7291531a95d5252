/*
 * Protobuf-net contract for a request that pairs one warship id (tag 1) with a list of item packs
 * (repeated tag 2). The id is required, so it is written even when it is zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Pack_Warship_Change_Equipment_Req")]
    [Serializable]
    public class Pack_Warship_Change_Equipment_Req
    {
        private long _roleWarshipId;
        /// <summary>
        /// The field is readonly and its property has no setter, so protobuf-net appends decoded
        /// packs to this existing list. It starts empty, and an empty list puts nothing on the
        /// wire.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();

        [ProtoMember(1, IsRequired = true, Name=@"roleWarshipId", DataFormat = DataFormat.TwosComplement)]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }

        [ProtoMember(2, Name=@"itemPackList", DataFormat = DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
