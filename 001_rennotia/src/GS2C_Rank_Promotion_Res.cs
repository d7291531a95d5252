/*
 * Defines the protobuf-net response for a rank promotion, carrying a required error code and an
 * optional new rank that defaults to 0.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Rank_Promotion_Res")]
    public class GS2C_Rank_Promotion_Res
    {
        private int _errorCode;
        /// <summary>
        /// Always written as tag 1, even for 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Omitted when 0, so a reader cannot tell a rank of 0 from an unset field.
        /// </summary>
        private int _newRank = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"newRank", DataFormat = DataFormat.TwosComplement)]
        public int newRank
        {
            get { return _newRank; }
            set { _newRank = value; }
        }
    }
}
