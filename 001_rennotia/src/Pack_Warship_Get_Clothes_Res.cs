/*
 * Protobuf-net contract for the reply to a clothes request. It has a required error code (tag 1),
 * an optional girl id (tag 2) that is left out when zero, and item packs (repeated tag 3) that
 * decoding appends to a fixed, initially empty list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Pack_Warship_Get_Clothes_Res")]
    [Serializable]
    public class Pack_Warship_Get_Clothes_Res
    {
        private int _errorCode;
        /// <summary>
        /// Starts at 0 to match its DefaultValue, so an omitted tag 2 and an explicit 0 read back
        /// the same.
        /// </summary>
        private long _roleGirlId = (long)0;
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// IsRequired false plus this default means protobuf-net skips writing roleGirlId when it
        /// equals 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }

        [ProtoMember(3, Name=@"itemPackList", DataFormat = DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
