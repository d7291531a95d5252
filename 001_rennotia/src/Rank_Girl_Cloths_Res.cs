/*
 * Protobuf-net contract for the reply to a rank clothes request. It has a required error code (tag
 * 1), optional rankType and girlId ints (tags 2 and 4) that are omitted when zero, and a repeated
 * list of int item ids (tag 3).
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Rank_Girl_Cloths_Res")]
    [Serializable]
    public class Rank_Girl_Cloths_Res
    {
        private int _errorCode;
        private int _rankType = (int)0;
        /// <summary>
        /// A repeated int field without IsPacked, so protobuf-net writes each id as its own
        /// tag-and-varint entry. Decoding appends to this list in wire order.
        /// </summary>
        private readonly List<int> _itemId = new List<int>();
        /// <summary>
        /// Initialized to 0 to match its DefaultValue, so a girlId of 0 is never sent and an absent
        /// tag 4 reads back as 0.
        /// </summary>
        private int _girlId = (int)0;

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        [ProtoMember(3, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> itemId
        {
            get { return _itemId; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
