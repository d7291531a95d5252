/*
 * Gives a tower arena snapshot as a protobuf-net message. Scalar fields hold the role's rank, the
 * remaining time, two scores, a tower and cell position, and chanllengeState. Tag 3 holds an
 * optional nested Arena_Tower_Rewards. Only errorCode is required. Each optional field is written
 * only when it differs from its default, and it reads back as that default when absent. The nested
 * reward type keeps rank, arenaDiamond and arenaMoney at tags 1 to 3 and puts addTowerScore at tag
 * 4.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Tower_BaseInfo_Res")]
    public class GS2C_Arena_Tower_BaseInfo_Res
    {
        public GS2C_Arena_Tower_BaseInfo_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _roleRank = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roleRank
        {
            get { return _roleRank; }
            set { _roleRank = value; }
        }
        /// <summary>
        /// This field stays null when no tag 3 arrives. A reader must test it before reading
        /// addTowerScore or the other reward fields.
        /// </summary>
        private GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards _lastReward = null;
        [ProtoMember(3, IsRequired = false, Name=@"lastReward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards lastReward
        {
            get { return _lastReward; }
            set { _lastReward = value; }
        }
        /// <summary>
        /// A long varint whose zero value is not written. A remainTime of 1000 takes two bytes, E8
        /// 07.
        /// </summary>
        private long _remainTime = default(long);
        [ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        /// <summary>
        /// The property name keeps its capital S, and the Name in the attribute matches it. The
        /// wire uses only tag 5, so renaming the C# property alone does not change the encoding.
        /// </summary>
        private int _SelfpvpScore = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"SelfpvpScore", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SelfpvpScore
        {
            get { return _SelfpvpScore; }
            set { _SelfpvpScore = value; }
        }
        private int _nowTowerScore = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"nowTowerScore", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int nowTowerScore
        {
            get { return _nowTowerScore; }
            set { _nowTowerScore = value; }
        }
        /// <summary>
        /// towerId and cellId are separate optional ints. Both read as 0 when absent, so 0 cannot
        /// mark a real position without another field to tell it apart.
        /// </summary>
        private int _towerId = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"towerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int towerId
        {
            get { return _towerId; }
            set { _towerId = value; }
        }
        private int _cellId = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"cellId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cellId
        {
            get { return _cellId; }
            set { _cellId = value; }
        }
        /// <summary>
        /// An int state with no enum behind it. Any value, negative values included, passes through
        /// unchanged, with negatives taking ten bytes under TwosComplement.
        /// </summary>
        private int _chanllengeState = default(int);
        [ProtoMember(9, IsRequired = false, Name=@"chanllengeState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int chanllengeState
        {
            get { return _chanllengeState; }
            set { _chanllengeState = value; }
        }
      
        /// <summary>
        /// A nested reward message. Because it uses its own class, addTowerScore at tag 4 does not
        /// clash with addContact, which uses tag 4 in the other reward types.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Tower_Rewards")]
        public class Arena_Tower_Rewards
        {
            public Arena_Tower_Rewards() {}
            
            private int _rank = default(int);
            [ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private int _arenaDiamond = default(int);
            [ProtoMember(2, IsRequired = false, Name=@"arenaDiamond", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int arenaDiamond
            {
                get { return _arenaDiamond; }
                set { _arenaDiamond = value; }
            }
            private int _arenaMoney = default(int);
            [ProtoMember(3, IsRequired = false, Name=@"arenaMoney", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int arenaMoney
            {
                get { return _arenaMoney; }
                set { _arenaMoney = value; }
            }
            /// <summary>
            /// Omitted when 0, like the other three counters. A reward with only addTowerScore set
            /// to 10 encodes as key 0x20 ((4&lt;&lt;3)|0) followed by 0A.
            /// </summary>
            private int _addTowerScore = default(int);
            [ProtoMember(4, IsRequired = false, Name=@"addTowerScore", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int addTowerScore
            {
                get { return _addTowerScore; }
                set { _addTowerScore = value; }
            }
        }
    
    }
    
}
