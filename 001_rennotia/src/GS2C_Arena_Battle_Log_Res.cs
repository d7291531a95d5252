/*
 * Protobuf-net message holding a required errorCode and a list of Battle_Log entries. Each entry
 * records attacker and defender role ids and names, a win flag, a time and two ranks. All fields
 * of Battle_Log are optional, unlike Arena_Attacked_Log. An entry whose fields are all at their
 * defaults therefore encodes as an empty embedded message, yet it still adds one item to the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Arena_Battle_Log_Res")]
    public class GS2C_Arena_Battle_Log_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and created empty; decoded entries are appended to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle_Log> _battleLog = new global::System.Collections.Generic.List<Battle_Log>();

        public GS2C_Arena_Battle_Log_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each Battle_Log is a separate length-prefixed field 2. Its item count on read equals the
        /// number of field-2 occurrences, even when an entry's body is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"battleLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle_Log> battleLog
        {
            get { return _battleLog; }
        }
  
        /// <summary>
        /// Nested contract whose field numbers 1 to 8 are local to this type and are encoded inside
        /// the outer field 2.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Log")]
        public class Battle_Log
        {
            /// <summary>
            /// Role ids are 64-bit varints. A role id of 0 matches the default and is not written,
            /// so it is indistinguishable from no id.
            /// </summary>
            private long _attackRoleId = default(long);
            /// <summary>
            /// Both name fields start as "" and are omitted when empty. Readers therefore see ""
            /// rather than null for a name that was not sent.
            /// </summary>
            private string _attackName = @"";
            private long _defenseRoleId = default(long);
            private string _defenseName = @"";
            private bool _isWinner = default(bool);
            /// <summary>
            /// Optional long, omitted when 0; with field 6 as varint, its key byte is 0x30.
            /// </summary>
            private long _battleTime = default(long);
            private int _rankNumLast = default(int);
            private int _rankNumNow = default(int);

            public Battle_Log()
            {
            }

            /// <summary>
            /// Optional with DefaultValue 0L. The DefaultValue type matches the long property, so
            /// the equality check protobuf-net uses to skip the value holds at 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attackRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long attackRoleId
            {
                get { return _attackRoleId; }
                set { _attackRoleId = value; }
            }
            /// <summary>
            /// Length-prefixed UTF-8 string under key byte 0x12. It is skipped when it equals "".
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string attackName
            {
                get { return _attackName; }
                set { _attackName = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"defenseRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long defenseRoleId
            {
                get { return _defenseRoleId; }
                set { _defenseRoleId = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"defenseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string defenseName
            {
                get { return _defenseName; }
                set { _defenseName = value; }
            }
            /// <summary>
            /// Optional bool: false is not encoded, and only true adds the two bytes 28 01.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isWinner
            {
                get { return _isWinner; }
                set { _isWinner = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long battleTime
            {
                get { return _battleTime; }
                set { _battleTime = value; }
            }
            /// <summary>
            /// rankNumLast and rankNumNow are separate optional ints, each omitted at 0. A rank of
            /// 0 and a missing rank read the same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rankNumLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankNumLast
            {
                get { return _rankNumLast; }
                set { _rankNumLast = value; }
            }
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rankNumNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankNumNow
            {
                get { return _rankNumNow; }
                set { _rankNumNow = value; }
            }
        }
  
    }
}
