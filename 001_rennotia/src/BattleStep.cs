/*
 * Defines a protobuf-net message for one step of a battle exchange. It holds a required step
 * number and side flag, optional outcome values (miss, crit, silent flags, skill and damage ints),
 * two required nested RoleState members and a speed for each side. RoleState is the nested message
 * held by both selfState and enemyState; it has two current values, a repeated BufferInfo list and
 * a set of optional ints. The outer and nested types number their tags separately, so tag 7 on
 * BattleStep and tag 7 on RoleState are unrelated. Required members are always written; optional
 * ones that equal their default are omitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BattleStep")]
    public class BattleStep
    {
        /// <summary>
        /// StepID and isAttacker are required and have no DefaultValue, so both are written on
        /// every serialization, including StepID 0 and isAttacker false.
        /// </summary>
        private int _StepID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"StepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StepID
        {
            get { return _StepID; }
            set { _StepID = value; }
        }

        private bool _isAttacker;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"isAttacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAttacker
        {
            get { return _isAttacker; }
            set { _isAttacker = value; }
        }

        /// <summary>
        /// This class does not define what the int values mean. As an optional field, 0 is not
        /// sent, and 0 is also what an absent field reads back as.
        /// </summary>
        private int _attackedState = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"attackedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackedState
        {
            get { return _attackedState; }
            set { _attackedState = value; }
        }

        /// <summary>
        /// isMiss, isCrit and isSilent are independent flags. Nothing here stops isMiss and isCrit
        /// from both being true, so any consistency between them is left to whoever fills the
        /// message.
        /// </summary>
        private bool _isMiss = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"isMiss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMiss
        {
            get { return _isMiss; }
            set { _isMiss = value; }
        }

        private int _skillID = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }

        /// <summary>
        /// damage has no sign restriction. As a TwosComplement varint, a negative damage costs ten
        /// bytes on the wire.
        /// </summary>
        private int _damage = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// The backing field has no initializer, so a newly built BattleStep holds null here until
        /// a RoleState is assigned. Code that reads selfState straight after construction must
        /// handle null.
        /// </summary>
        private rennotia.BattleStep.RoleState _selfState;
        /// <summary>
        /// DataFormat.Default on a class-typed member writes the RoleState as a length-delimited
        /// nested message under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"selfState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public rennotia.BattleStep.RoleState selfState
        {
            get { return _selfState; }
            set { _selfState = value; }
        }

        /// <summary>
        /// Follows the same rules as selfState, under tag 8, and is likewise null until set.
        /// </summary>
        private rennotia.BattleStep.RoleState _enemyState;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"enemyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public rennotia.BattleStep.RoleState enemyState
        {
            get { return _enemyState; }
            set { _enemyState = value; }
        }

        private bool _isCrit = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCrit
        {
            get { return _isCrit; }
            set { _isCrit = value; }
        }

        private bool _isSilent = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"isSilent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSilent
        {
            get { return _isSilent; }
            set { _isSilent = value; }
        }

        /// <summary>
        /// selfSpeed and enemySpeed are plain optional ints stored per step. They are separate from
        /// the speed field in BattleBaseInfo, and this class neither derives nor compares them.
        /// </summary>
        private int _selfSpeed = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"selfSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int selfSpeed
        {
            get { return _selfSpeed; }
            set { _selfSpeed = value; }
        }

        private int _enemySpeed = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"enemySpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemySpeed
        {
            get { return _enemySpeed; }
            set { _enemySpeed = value; }
        }

        /// <summary>
        /// skillLV sits at tag 13, apart from skillID at tag 5. No code links the two, so a skillLV
        /// can be sent with skillID 0.
        /// </summary>
        private int _skillLV = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"skillLV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillLV
        {
            get { return _skillLV; }
            set { _skillLV = value; }
        }
        /// <summary>
        /// Each BattleStep holds two RoleState references. Because this is a reference type,
        /// assigning one object to both selfState and enemyState makes changes through one visible
        /// through the other.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContractAttribute(Name = @"RoleState")]
        public class RoleState
        {
            /// <summary>
            /// CurrentHP and CurrentMP start at 0 and are left off the wire when 0, so a side
            /// holding 0 reads back the same as one whose value was never set.
            /// </summary>
            private int _CurrentHP = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CurrentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int CurrentHP
            {
                get { return _CurrentHP; }
                set { _CurrentHP = value; }
            }

            private int _CurrentMP = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"CurrentMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int CurrentMP
            {
                get { return _CurrentMP; }
                set { _CurrentMP = value; }
            }

            /// <summary>
            /// The list is get-only and created with the object. Deserialization adds BufferInfo
            /// entries to it in wire order, and an empty list produces no bytes for tag 3.
            /// </summary>
            private readonly global::System.Collections.Generic.List<rennotia.BufferInfo> _bufferInfoLst = new global::System.Collections.Generic.List<rennotia.BufferInfo>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"bufferInfoLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<rennotia.BufferInfo> bufferInfoLst
            {
                get { return _bufferInfoLst; }
            }

            /// <summary>
            /// bufferDamage through ShieldValue, tags 4 to 17, are independent optional ints that
            /// the class never combines with CurrentHP or CurrentMP. For example, a state with
            /// CurrentHP 50 and reduceHP 20 stores 50 and 20 unchanged, not 30.
            /// </summary>
            private int _bufferDamage = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"bufferDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bufferDamage
            {
                get { return _bufferDamage; }
                set { _bufferDamage = value; }
            }

            private int _addHP = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"addHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int addHP
            {
                get { return _addHP; }
                set { _addHP = value; }
            }

            private int _addMp = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"addMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int addMp
            {
                get { return _addMp; }
                set { _addMp = value; }
            }

            private int _reduceMP = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"reduceMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int reduceMP
            {
                get { return _reduceMP; }
                set { _reduceMP = value; }
            }

            /// <summary>
            /// The change fields at tags 8 to 13 accept negative values. Under TwosComplement a
            /// negative value encodes as a ten-byte varint, whereas 5 takes one byte.
            /// </summary>
            private int _changeAtt = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"changeAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeAtt
            {
                get { return _changeAtt; }
                set { _changeAtt = value; }
            }

            private int _changeDef = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"changeDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeDef
            {
                get { return _changeDef; }
                set { _changeDef = value; }
            }

            private int _changeSpeed = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"changeSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeSpeed
            {
                get { return _changeSpeed; }
                set { _changeSpeed = value; }
            }

            private int _changeDodge = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"changeDodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeDodge
            {
                get { return _changeDodge; }
                set { _changeDodge = value; }
            }

            private int _changeCrit = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"changeCrit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeCrit
            {
                get { return _changeCrit; }
                set { _changeCrit = value; }
            }

            private int _changeCritPro = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"changeCritPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int changeCritPro
            {
                get { return _changeCritPro; }
                set { _changeCritPro = value; }
            }

            private int _reduceHP = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"reduceHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int reduceHP
            {
                get { return _reduceHP; }
                set { _reduceHP = value; }
            }

            private int _returnDamage = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"returnDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int returnDamage
            {
                get { return _returnDamage; }
                set { _returnDamage = value; }
            }

            private int _otherDamage = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"otherDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int otherDamage
            {
                get { return _otherDamage; }
                set { _otherDamage = value; }
            }

            /// <summary>
            /// ShieldValue at tag 17, like otherDamage at tag 16, needs a two-byte field key, since
            /// only tags 1 to 15 fit a key in one byte.
            /// </summary>
            private int _ShieldValue = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"ShieldValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ShieldValue
            {
                get { return _ShieldValue; }
                set { _ShieldValue = value; }
            }
        }
    }
}
