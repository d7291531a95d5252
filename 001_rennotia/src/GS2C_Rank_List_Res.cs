/*
 * Defines a protobuf-net rank list response and its row type Rank_Detail. Each Rank_Detail holds a
 * rank number, role and girl ids as 64-bit values, two names, two generic rank values and an added
 * score, all optional. GS2C_Rank_List_Res carries a rank type, a list of those rows and a refresh
 * time next to a required error code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    /// <summary>
    /// Declared at namespace level rather than nested, so its message name is just Rank_Detail and
    /// other contracts can reference it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Rank_Detail")]
    public class Rank_Detail
    {
        private int _rankID = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(1, IsRequired = false, Name = @"rankID", DataFormat = DataFormat.TwosComplement)]
        public int rankID
        {
            get { return _rankID; }
            set { _rankID = value; }
        }
        /// <summary>
        /// Sent as a 64-bit varint; 0 equals the default and is left out.
        /// </summary>
        private long _roleID = (long)0;
        [DefaultValue((long)0)]
        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        /// <summary>
        /// The initializer and default are both "", so an empty name is not written and an absent
        /// tag 3 reads as "", not null.
        /// </summary>
        private string _admiralName = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"admiralName", DataFormat = DataFormat.Default)]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }
        /// <summary>
        /// Both rank values are generic ints; nothing in this class says which measure each holds
        /// for a given rankType.
        /// </summary>
        private int _rankValue1 = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(4, IsRequired = false, Name = @"rankValue1", DataFormat = DataFormat.TwosComplement)]
        public int rankValue1
        {
            get { return _rankValue1; }
            set { _rankValue1 = value; }
        }
        private int _rankValue2 = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"rankValue2", DataFormat = DataFormat.TwosComplement)]
        public int rankValue2
        {
            get { return _rankValue2; }
            set { _rankValue2 = value; }
        }
        private long _roleGirlID = (long)0;
        [DefaultValue((long)0)]
        [ProtoMember(6, IsRequired = false, Name = @"roleGirlID", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlID
        {
            get { return _roleGirlID; }
            set { _roleGirlID = value; }
        }
        /// <summary>
        /// Same empty-string rule as admiralName.
        /// </summary>
        private string _roleGirlName = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"roleGirlName", DataFormat = DataFormat.Default)]
        public string roleGirlName
        {
            get { return _roleGirlName; }
            set { _roleGirlName = value; }
        }
        /// <summary>
        /// Optional; 0 is omitted, and a negative score would use a ten-byte varint.
        /// </summary>
        private int _addRankScore = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(8, IsRequired = false, Name = @"addRankScore", DataFormat = DataFormat.TwosComplement)]
        public int addRankScore
        {
            get { return _addRankScore; }
            set { _addRankScore = value; }
        }
    }
    [Serializable, ProtoContract(Name = @"GS2C_Rank_List_Res")]
    public class GS2C_Rank_List_Res
    {
        /// <summary>
        /// Declared first but bound to tag 1 by the property at the end of the class.
        /// </summary>
        private int _errorCode;
        private int _rankType = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Get-only list: decoded rows are appended in wire order, and an empty list writes no tag
        /// 3 entries.
        /// </summary>
        private readonly List<Rank_Detail> _rankDetail = new List<Rank_Detail>();
        [ProtoMember(3, Name = @"rankDetail", DataFormat = DataFormat.Default)]
        public List<Rank_Detail> rankDetail
        {
            get { return _rankDetail; }
        }

        /// <summary>
        /// Stored as a 32-bit int with default 0, so 0 is not sent.
        /// </summary>
        private int _nextRefreshTime = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(4, IsRequired = false, Name = @"nextRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public int nextRefreshTime
        {
            get { return _nextRefreshTime; }
            set { _nextRefreshTime = value; }
        }

        /// <summary>
        /// Required, so tag 1 is always written; it appears first on the wire despite being
        /// declared last, because fields are written in tag order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
