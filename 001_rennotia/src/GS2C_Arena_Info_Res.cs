/*
 * Describes one arena status reply as a protobuf-net message tree. The outer class holds scalar
 * counters, an optional reward sub-message in tag 3, and two repeated fields: a list of ints and a
 * list of ranking entries. When reading, protobuf-net builds each object through its parameterless
 * constructor, then assigns or appends fields as their tags arrive, so the field initializers
 * decide what an absent field reads as. Only errorCode is required; every other field is optional
 * or repeated.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Info_Res")]
    public class GS2C_Arena_Info_Res
    {
        public GS2C_Arena_Info_Res() {}
        
        /// <summary>
        /// Without an initializer errorCode starts at 0. IsRequired makes protobuf-net write it
        /// even then, as the two bytes 08 00: key (1&lt;&lt;3)|0 = 8, value 0.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// TwosComplement is a plain varint, so a rank of 5 takes one byte. A negative value such
        /// as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        private int _roleRank = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roleRank
        {
            get { return _roleRank; }
            set { _roleRank = value; }
        }
        /// <summary>
        /// Null by default and written only when set. A reader that gets no tag 3 keeps null here,
        /// so code must check lastReward before reading rank or the other reward fields.
        /// </summary>
        private GS2C_Arena_Info_Res.Arena_Reward _lastReward = null;
        [ProtoMember(3, IsRequired = false, Name=@"lastReward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GS2C_Arena_Info_Res.Arena_Reward lastReward
        {
            get { return _lastReward; }
            set { _lastReward = value; }
        }
        /// <summary>
        /// Dropped from the output when 0, so a zero remainTime and a missing one read back alike.
        /// Values up to 127 fit in one byte.
        /// </summary>
        private long _remainTime = default(long);
        [ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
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
        private int _girlId = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
        /// <summary>
        /// The list is created with the object and has no setter, so the property never returns
        /// null, and protobuf-net appends decoded items to it. Without IsPacked, each int gets its
        /// own key 0x40 ((8&lt;&lt;3)|0), so three items cost three keys plus their varints. An
        /// empty list writes nothing at all.
        /// </summary>
        private readonly List<int> _girlCloth = new List<int>();
        [ProtoMember(8, Name=@"girlCloth", DataFormat = DataFormat.TwosComplement)]
        public List<int> girlCloth
        {
            get { return _girlCloth; }
        }
    
        /// <summary>
        /// Each ranking entry is its own length-delimited record under key 0x4A ((9&lt;&lt;3)|2).
        /// List order is kept on the wire. Deserializing into an object that already holds entries
        /// adds to them rather than replacing them.
        /// </summary>
        private readonly List<GS2C_Arena_Info_Res.Arena_Role_Ranking> _playerRanking = new List<GS2C_Arena_Info_Res.Arena_Role_Ranking>();
        [ProtoMember(9, Name=@"playerRanking", DataFormat = DataFormat.Default)]
        public List<GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking
        {
            get { return _playerRanking; }
        }
      
        /// <summary>
        /// One ranking row. Its tags 1 to 6 are numbered separately from the outer class, so they
        /// never clash with the outer tags 1 to 9.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Role_Ranking")]
        public class Arena_Role_Ranking
        {
            public Arena_Role_Ranking() {}
            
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
            /// Strings start empty and are skipped on output while empty, so an empty admiralName
            /// and an absent one are the same after a round trip.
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
        }
          
        /// <summary>
        /// If lastReward is set but all four ints are 0, it is still sent as a present, zero-length
        /// sub-message. The reader then gets a non-null object, unlike when lastReward is left
        /// null.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Reward")]
        public class Arena_Reward
        {
            public Arena_Reward() {}
            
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
