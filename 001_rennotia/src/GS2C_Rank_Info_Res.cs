/*
 * Defines the protobuf-net response for a rank info request: six optional ints for rank, feat
 * amounts and skill ids, and a required error code. The backing fields are declared together at
 * the top, separate from their properties, and all the optional ones default to 0.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Rank_Info_Res")]
    public class GS2C_Rank_Info_Res
    {
        /// <summary>
        /// Has no initializer; the property below is required, so 0 is still written.
        /// </summary>
        private int _errorCode;
        private int _rank = (int)0;
        private int _rankFeat = (int)0;
        private int _currentFeat = (int)0;
        private int _skillId = (int)0;
        private int _skill_bak_1st = (int)0;
        private int _skill_bak_2nd = (int)0;
        /// <summary>
        /// Optional with default 0, so a rank of 0 is not written and an absent tag 1 reads as 0.
        /// </summary>
        [DefaultValue((int)0)]
        [ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"rankFeat", DataFormat = DataFormat.TwosComplement)]
        public int rankFeat
        {
            get { return _rankFeat; }
            set { _rankFeat = value; }
        }
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"currentFeat", DataFormat = DataFormat.TwosComplement)]
        public int currentFeat
        {
            get { return _currentFeat; }
            set { _currentFeat = value; }
        }
        [DefaultValue((int)0)]
        [ProtoMember(4, IsRequired = false, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"skill_bak_1st", DataFormat = DataFormat.TwosComplement)]
        public int skill_bak_1st
        {
            get { return _skill_bak_1st; }
            set { _skill_bak_1st = value; }
        }
        [DefaultValue((int)0)]
        [ProtoMember(6, IsRequired = false, Name = @"skill_bak_2nd", DataFormat = DataFormat.TwosComplement)]
        public int skill_bak_2nd
        {
            get { return _skill_bak_2nd; }
            set { _skill_bak_2nd = value; }
        }

        /// <summary>
        /// errorCode uses tag 7 here while the raid and chest messages use tag 1; declaration order
        /// does not matter, and protobuf-net writes fields in ascending tag order, so it goes last
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
