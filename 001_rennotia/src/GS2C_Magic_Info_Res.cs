/*
 * Describes a magic info reply: an error code, two separate lists of Magic_Slot entries (magicSlot
 * and pvpMagicSlot), and a list of owned magic. Each owned entry holds an id, a level and a rank.
 * The three lists are readonly, getter-only collections that protobuf-net fills by appending as it
 * reads repeated fields 2, 3 and 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

//顺序要保持一致,不能交换次序,不能编号相同
namespace rennotia
{
    [ProtoContract(Name = @"GS2C_Magic_Info_Res")]
    [Serializable]
    public class GS2C_Magic_Info_Res
    {
        public GS2C_Magic_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Fields 2 and 3 share the element type but not the number, so entries from one never land
        /// in the other. An empty list sends nothing and reads back as an empty, non-null list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Magic_Slot> _magicSlot = new global::System.Collections.Generic.List<Magic_Slot>();
        [global::ProtoBuf.ProtoMember(2, Name=@"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Magic_Slot> magicSlot
        {
            get { return _magicSlot; }
        }
        private readonly global::System.Collections.Generic.List<Magic_Slot> _pvpMagicSlot = new global::System.Collections.Generic.List<Magic_Slot>();
        [global::ProtoBuf.ProtoMember(3, Name=@"pvpMagicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Magic_Slot> pvpMagicSlot
        {
            get { return _pvpMagicSlot; }
        }
        
        /// <summary>
        /// Reading appends, so a reused instance accumulates entries across reads. Use a fresh
        /// object for each message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GS2C_Magic_Info_Res.Own_Magic> _ownMagic = new global::System.Collections.Generic.List<GS2C_Magic_Info_Res.Own_Magic>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ownMagic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GS2C_Magic_Info_Res.Own_Magic> ownMagic
        {
            get { return _ownMagic; }
        }
  
        /// <summary>
        /// All three members are required, so each owned entry on the wire carries id, level and
        /// rank even when they are 0. A level-0, rank-0 entry still takes three key-value pairs.
        /// </summary>
        [ProtoContract(Name = @"Own_Magic")]
        [Serializable]
        public class Own_Magic
        {
            public Own_Magic() {}
            
            private int _magicId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int magicId
            {
                get { return _magicId; }
                set { _magicId = value; }
            }
            private int _magicLv;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int magicLv
            {
                get { return _magicLv; }
                set { _magicLv = value; }
            }
            private int _magicRank;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int magicRank
            {
                get { return _magicRank; }
                set { _magicRank = value; }
            }
        }
    }
}
