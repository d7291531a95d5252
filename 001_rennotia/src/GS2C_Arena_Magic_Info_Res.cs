/*
 * Describes a magic arena status reply for protobuf-net. Its shape matches GS2C_Arena_Info_Res,
 * but it has no int list, its ranking list moves to tag 7, and its row type gains a level field.
 * The nested types are separate classes, so rows from one reply cannot be added to the other's
 * list without copying each field. A reader gets null for an absent lastReward, an empty list for
 * absent rankings, and the initializer value for every other absent field.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Magic_Info_Res")]
    public class GS2C_Arena_Magic_Info_Res
    {
        public GS2C_Arena_Magic_Info_Res() {}
        
        /// <summary>
        /// This is the one field always encoded. Written as a varint with no sign folding, an error
        /// of 3 costs bytes 08 03 and a negative code costs ten value bytes.
        /// </summary>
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
        /// Tag 3 holds a length-delimited Arena_Magic_Reward. A null value writes nothing and reads
        /// back as null.
        /// </summary>
        private GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward _lastReward = null;
        [ProtoMember(3, IsRequired = false, Name=@"lastReward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward lastReward
        {
            get { return _lastReward; }
            set { _lastReward = value; }
        }
        /// <summary>
        /// A 64-bit count that shares one varint format with the int fields. A value of 300 encodes
        /// as the two bytes AC 02.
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
        /// challengeNum and buyNum are independent optional counters. Nothing here relates one to
        /// the other, and each reads as 0 when absent.
        /// </summary>
        private int _challengeNum = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"challengeNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int challengeNum
        {
            get { return _challengeNum; }
            set { _challengeNum = value; }
        }
        private int _buyNum = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"buyNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }
    
        /// <summary>
        /// The list is fixed for the object's lifetime and exposed read-only. Each row is written
        /// under key 0x3A ((7&lt;&lt;3)|2). An empty list adds no bytes, and reading into a reused
        /// instance appends to the existing rows.
        /// </summary>
        private readonly List<GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> _playerRanking = new List<GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking>();
        [ProtoMember(7, Name=@"playerRanking", DataFormat = DataFormat.Default)]
        public List<GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> playerRanking
        {
            get { return _playerRanking; }
        }
      
        /// <summary>
        /// One magic ranking row. isNpc, roleId and level are varints, and the three strings are
        /// length-prefixed UTF-8.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Magic_Role_Ranking")]
        public class Arena_Magic_Role_Ranking
        {
            public Arena_Magic_Role_Ranking() {}
            
            private bool _isNpc = default(bool);
            [ProtoMember(1, IsRequired = false, Name=@"isNpc", DataFormat = DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isNpc
            {
                get { return _isNpc; }
                set { _isNpc = value; }
            }
            private long _roleId = default(long);
            [ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(long))]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            /// <summary>
            /// Default "" means a reader never sees null for an absent name. Setting null by hand
            /// is a separate case the reader cannot reproduce.
            /// </summary>
            private string _admiralName = "";
            [ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }
            private string _admiralAvatar = "";
            [ProtoMember(4, IsRequired = false, Name=@"admiralAvatar", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string admiralAvatar
            {
                get { return _admiralAvatar; }
                set { _admiralAvatar = value; }
            }
            private int _ranking = default(int);
            [ProtoMember(5, IsRequired = false, Name=@"ranking", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int ranking
            {
                get { return _ranking; }
                set { _ranking = value; }
            }
            private string _roleAddress = "";
            [ProtoMember(6, IsRequired = false, Name=@"roleAddress", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string roleAddress
            {
                get { return _roleAddress; }
                set { _roleAddress = value; }
            }
            /// <summary>
            /// Tag 7 exists only in this row type, not in Arena_Role_Ranking, so a reader built
            /// from that class would skip it as an unknown field.
            /// </summary>
            private int _level = default(int);
            [ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
        }
          
        /// <summary>
        /// Reward counters for the last period, each omitted when 0. An all-zero reward still sends
        /// an empty sub-message, so the reader gets an object instead of null.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Magic_Reward")]
        public class Arena_Magic_Reward
        {
            public Arena_Magic_Reward() {}
            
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
            private int _addContact = default(int);
            [ProtoMember(4, IsRequired = false, Name=@"addContact", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int addContact
            {
                get { return _addContact; }
                set { _addContact = value; }
            }
        }
    
    }
    
}
