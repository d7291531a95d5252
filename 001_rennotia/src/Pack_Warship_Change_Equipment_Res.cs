/*
 * Protobuf-net contract for the reply to a warship equipment change, carrying a required error
 * code (tag 1), an optional warship id (tag 2) and the item pack list (repeated tag 3). Only
 * errorCode is written on every serialization; the other two fields can be absent from a given
 * message.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Pack_Warship_Change_Equipment_Res")]
    [Serializable]
    public class Pack_Warship_Change_Equipment_Res
    {
        private int _errorCode;
        /// <summary>
        /// Initialized to 0 to match the DefaultValue below. A message without tag 2 therefore
        /// reads back as 0, and a value of 0 is never serialized.
        /// </summary>
        private long _roleWarshipId = (long)0;
        /// <summary>
        /// Getter-only, so decoding appends packs here; callers add to this list rather than assign
        /// a new one.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();

        /// <summary>
        /// Required, so the error code is always written, including when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name=@"roleWarshipId", DataFormat = DataFormat.TwosComplement)]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }

        [ProtoMember(3, Name=@"itemPackList", DataFormat = DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
