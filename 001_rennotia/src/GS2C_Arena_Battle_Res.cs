/*
 * Protobuf-net message with a required errorCode and a number of optional fields for both sides.
 * It carries the attacker's girl id and cloth list, and the defender's role id, names, girl id and
 * cloth list. It also carries a natureWinner id, a list of Battle_Round entries, the win flag, the
 * ranks before and after, and rewardContact. Scalar optionals are skipped when they equal their
 * defaults, and the three lists are get-only and created empty, so decoding appends into them.
 * Each Battle_Round has seven optional ints that are likewise omitted at 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Arena_Battle_Res")]
    public class GS2C_Arena_Battle_Res
    {
        private int _errorCode;
        private int _attackGirlId = default(int);
        /// <summary>
        /// Readonly and created empty; attackCloth is never null, and decoded ids are appended in
        /// wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attackCloth = new global::System.Collections.Generic.List<int>();
        private long _defenseRoleId = default(long);
        private string _defenseRoleName = @"";
        private int _defenseGirlId = default(int);
        private string _defenseGirlName = @"";
        private readonly global::System.Collections.Generic.List<int> _defenseCloth = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Two long role ids sit in this message, defenseRoleId and natureWinner, and both are
        /// omitted when 0. A natureWinner of 0 reads back the same as one that was never sent.
        /// </summary>
        private long _natureWinner = default(long);
        /// <summary>
        /// Readonly and created empty, so a message with no rounds yields an empty list rather than
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle_Round> _rounds = new global::System.Collections.Generic.List<Battle_Round>();
        private bool _isWin = default(bool);
        private int _rankLast = default(int);
        private int _rankNow = default(int);
        private int _rewardContact = default(int);

        public GS2C_Arena_Battle_Res()
        {
        }

        /// <summary>
        /// Required, so errorCode is written even when it is 0, and it is the only field always
        /// present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackGirlId
        {
            get { return _attackGirlId; }
            set { _attackGirlId = value; }
        }
        /// <summary>
        /// Not packed: cloth ids [7, 9] encode as 18 07 18 09, with key byte 0x18 before each
        /// value. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"attackCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attackCloth
        {
            get { return _attackCloth; }
        }
  
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"defenseRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long defenseRoleId
        {
            get { return _defenseRoleId; }
            set { _defenseRoleId = value; }
        }
        /// <summary>
        /// Optional string starting as "". Both name fields are omitted when empty and read back as
        /// "" when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defenseRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenseRoleName
        {
            get { return _defenseRoleName; }
            set { _defenseRoleName = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"defenseGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defenseGirlId
        {
            get { return _defenseGirlId; }
            set { _defenseGirlId = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"defenseGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defenseGirlName
        {
            get { return _defenseGirlName; }
            set { _defenseGirlName = value; }
        }
        /// <summary>
        /// Same unpacked encoding as attackCloth, but under field 8. The ids [7, 9] become 40 07 40
        /// 09.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"defenseCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defenseCloth
        {
            get { return _defenseCloth; }
        }
  
        /// <summary>
        /// Optional long varint under key byte 0x48. It is only written when non-zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"natureWinner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long natureWinner
        {
            get { return _natureWinner; }
            set { _natureWinner = value; }
        }
        /// <summary>
        /// Each round is a length-prefixed embedded message under key byte 0x52, which is field 10
        /// with wire type 2. The rounds are kept in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"rounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle_Round> rounds
        {
            get { return _rounds; }
        }
  
        /// <summary>
        /// Optional bool: false is never encoded, so a lost battle and a missing isWin both read as
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isWin
        {
            get { return _isWin; }
            set { _isWin = value; }
        }
        /// <summary>
        /// rankLast and rankNow are separate optional ints, and both are omitted at 0. Nothing in
        /// this class checks them against isWin or computes one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"rankLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankLast
        {
            get { return _rankLast; }
            set { _rankLast = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"rankNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankNow
        {
            get { return _rankNow; }
            set { _rankNow = value; }
        }
        /// <summary>
        /// The highest field number here is 14, so its key 0x70 still fits in one byte. Field
        /// numbers 16 and above would need two-byte keys.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"rewardContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardContact
        {
            get { return _rewardContact; }
            set { _rewardContact = value; }
        }
  
        /// <summary>
        /// Nested contract encoded inside each field-10 entry of the outer message. Its field
        /// numbers 1 to 7 are local to this type.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Round")]
        public class Battle_Round
        {
            /// <summary>
            /// All seven round fields start at 0 and are optional. A round whose values are all 0
            /// encodes as an empty embedded message, but it still counts as one item in rounds.
            /// </summary>
            private int _roundType = default(int);
            private int _attackScore = default(int);
            private int _defenseScore = default(int);
            private int _bodyPart1 = default(int);
            private int _bodyPart2 = default(int);
            private int _attackNature = default(int);
            private int _defenseNature = default(int);

            public Battle_Round()
            {
            }

            /// <summary>
            /// Optional with DefaultValue 0; a roundType of 0 is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roundType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roundType
            {
                get { return _roundType; }
                set { _roundType = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int attackScore
            {
                get { return _attackScore; }
                set { _attackScore = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"defenseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defenseScore
            {
                get { return _defenseScore; }
                set { _defenseScore = value; }
            }
            /// <summary>
            /// bodyPart1 and bodyPart2 are separate optional ints under key bytes 0x20 and 0x28,
            /// each omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bodyPart1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bodyPart1
            {
                get { return _bodyPart1; }
                set { _bodyPart1 = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bodyPart2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bodyPart2
            {
                get { return _bodyPart2; }
                set { _bodyPart2 = value; }
            }
            /// <summary>
            /// attackNature and defenseNature are the last two round fields, numbers 6 and 7, each
            /// left off the wire when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"attackNature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int attackNature
            {
                get { return _attackNature; }
                set { _attackNature = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"defenseNature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defenseNature
            {
                get { return _defenseNature; }
                set { _defenseNature = value; }
            }
        }
  
    }
}
