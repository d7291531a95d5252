/*
 * Protobuf-net contract for a reply with a required error code (tag 1), a required type (tag 2)
 * and a repeated list of TipsCg entries (tag 3). Each entry is a nested message of three required
 * fields, two ints and a string named CreateTime. Decoding appends these entries to the fixed,
 * initially empty tipsCg list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Player_Tips_Cg_Res")]
    [Serializable]
    public class Player_Tips_Cg_Res
    {
        private int _errorCode;
        private int _type;
        /// <summary>
        /// Readonly and exposed without a setter, so protobuf-net adds each decoded entry to this
        /// instance. Deserializing into an object that already holds entries adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<Player_Tips_Cg_Res.TipsCg> _tipsCg = new List<Player_Tips_Cg_Res.TipsCg>();

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Required, so type is always written, including when it is 0; unlike the optional fields
        /// in other replies, it has no DefaultValue.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(3, Name=@"tipsCg", DataFormat = DataFormat.Default)]
        public List<Player_Tips_Cg_Res.TipsCg> tipsCg
        {
            get { return _tipsCg; }
        }

        /// <summary>
        /// Nested message type scoped to this reply; its tags 1 to 3 are independent of the outer
        /// message's tags.
        /// </summary>
        [ProtoContract(Name = "TipsCg")]
        [Serializable]
        public class TipsCg
        {
            private int _TipsType;
            private int _TipsId;
            /// <summary>
            /// No initializer, so CreateTime is null until it is set or decoded; the text is
            /// carried as-is and not parsed here.
            /// </summary>
            private string _CreateTime;

            [ProtoMember(1, IsRequired = true, Name=@"TipsType", DataFormat = DataFormat.TwosComplement)]
            public int TipsType
            {
                get { return _TipsType; }
                set { _TipsType = value; }
            }

            [ProtoMember(2, IsRequired = true, Name=@"TipsId", DataFormat = DataFormat.TwosComplement)]
            public int TipsId
            {
                get { return _TipsId; }
                set { _TipsId = value; }
            }

            [ProtoMember(3, IsRequired = true, Name=@"CreateTime", DataFormat = DataFormat.Default)]
            public string CreateTime
            {
                get { return _CreateTime; }
                set { _CreateTime = value; }
            }
        }

    }
}
