/*
 * Protobuf-net contract that sends a reason code (required tag 1) together with a list of item
 * packs (repeated tag 2). Decoding appends the packs to a fixed, initially empty list. An empty
 * list puts nothing after the reason code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Send_Item_Pack")]
    [Serializable]
    public class Send_Item_Pack
    {
        private int _reasonCode;
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();

        [ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        [ProtoMember(2, Name=@"itemPackList", DataFormat = DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
