/*
 * Returns a top-ranking list as a protobuf-net message. It holds a required errorCode in tag 1 and
 * a repeated field of Arena_Ranking_Top rows in tag 2. Each row is a small sub-message of one
 * long, three ints and a name string, all optional. A reader fills the list in wire order, so the
 * row order the sender chose survives the trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    
    [Serializable, ProtoContract(Name=@"GS2C_Arena_Ranking_Top_Res")]
    public class GS2C_Arena_Ranking_Top_Res
    {
        public GS2C_Arena_Ranking_Top_Res() {}
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        /// <summary>
        /// The list is read-only and never null. Rows go out under key 0x12 ((2&lt;&lt;3)|2), one
        /// length-prefixed record each. A reply with an error and no rows is just the errorCode
        /// bytes.
        /// </summary>
        private readonly List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> _arenaRankingTop = new List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>();
        [ProtoMember(2, Name=@"arenaRankingTop", DataFormat = DataFormat.Default)]
        public List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop
        {
            get { return _arenaRankingTop; }
        }
      
        /// <summary>
        /// One leaderboard row. Its fields are all optional, so an entry with roleId 0, empty name
        /// and zero counters serializes as a zero-length record but still appears as a list
        /// element.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Arena_Ranking_Top")]
        public class Arena_Ranking_Top
        {
            public Arena_Ranking_Top() {}
            
            private long _roleId = default(long);
            [ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(long))]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            private int _admiralDegree = default(int);
            [ProtoMember(2, IsRequired = false, Name=@"admiralDegree", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int admiralDegree
            {
                get { return _admiralDegree; }
                set { _admiralDegree = value; }
            }
            private string _admiralName = "";
            [ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = DataFormat.Default)]
            [DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }
            private int _arenaRanking = default(int);
            /// <summary>
            /// arenaRanking is sent as data with each row. Nothing here sorts the list by it or
            /// checks that it matches the row's position.
            /// </summary>
            [ProtoMember(4, IsRequired = false, Name=@"arenaRanking", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int arenaRanking
            {
                get { return _arenaRanking; }
                set { _arenaRanking = value; }
            }
            private int _deviceModel = default(int);
            [ProtoMember(5, IsRequired = false, Name=@"deviceModel", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int deviceModel
            {
                get { return _deviceModel; }
                set { _deviceModel = value; }
            }
        }
    
    }
    
}
