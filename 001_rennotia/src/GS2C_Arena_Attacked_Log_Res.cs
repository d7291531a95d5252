/*
 * Protobuf-net message holding a required errorCode and a list of Arena_Attacked_Log entries. Each
 * entry has a required battleLogID plus optional name, win flag, time, rank and device fields. The
 * list is get-only and created empty, so deserialization appends decoded entries to it. Inside
 * each entry, every optional field that equals its default is left off the wire and restored from
 * the field initializer when read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Arena_Attacked_Log_Res")]
    public class GS2C_Arena_Attacked_Log_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and created empty, so arenaAttackedLog is never null even when no entries were
        /// sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Arena_Attacked_Log> _arenaAttackedLog = new global::System.Collections.Generic.List<Arena_Attacked_Log>();

        public GS2C_Arena_Attacked_Log_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each entry is written as its own length-prefixed field 2. An empty list writes nothing,
        /// and list order is kept on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"arenaAttackedLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Arena_Attacked_Log> arenaAttackedLog
        {
            get { return _arenaAttackedLog; }
        }
  
        /// <summary>
        /// Nested contract encoded as an embedded message. Its field numbers 1 to 8 are scoped to
        /// this type and do not clash with the outer message's numbers.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Arena_Attacked_Log")]
        public class Arena_Attacked_Log
        {
            /// <summary>
            /// The only required member of the entry, so every encoded entry carries battleLogID
            /// even when it is 0.
            /// </summary>
            private int _battleLogID;
            /// <summary>
            /// Starts as the empty string, matching DefaultValue(""). An empty name is not written,
            /// and a missing one reads back as empty rather than null.
            /// </summary>
            private string _admiralName = @"";
            private bool _isWinner = default(bool);
            /// <summary>
            /// A long encoded as a varint. The DefaultValue of 0 means a battleTime of 0 is
            /// omitted.
            /// </summary>
            private long _battleTime = default(long);
            private int _rankNumLast = default(int);
            private int _rankNumNow = default(int);
            /// <summary>
            /// rankChange is sent as its own optional field. Nothing here derives it from
            /// rankNumLast and rankNumNow, so all three can disagree if the sender sets them that
            /// way.
            /// </summary>
            private int _rankChange = default(int);
            private int _deviceModel = default(int);

            public Arena_Attacked_Log()
            {
            }

            /// <summary>
            /// Required, so the value is written even when it is 0, under key byte 0x08.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

            public int battleLogID
            {
                get { return _battleLogID; }
                set { _battleLogID = value; }
            }
            /// <summary>
            /// Strings use DataFormat.Default, which means length-prefixed UTF-8 under wire type 2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }
            /// <summary>
            /// Optional bool: only true is encoded, and false and absent read the same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isWinner
            {
                get { return _isWinner; }
                set { _isWinner = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long battleTime
            {
                get { return _battleTime; }
                set { _battleTime = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rankNumLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankNumLast
            {
                get { return _rankNumLast; }
                set { _rankNumLast = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rankNumNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankNumNow
            {
                get { return _rankNumNow; }
                set { _rankNumNow = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rankChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankChange
            {
                get { return _rankChange; }
                set { _rankChange = value; }
            }
            /// <summary>
            /// Optional int omitted at 0. It is the last field, number 8, so its key is the single
            /// byte 0x40.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int deviceModel
            {
                get { return _deviceModel; }
                set { _deviceModel = value; }
            }
        }
  
    }
}
