/*
 * Defines the protobuf-net response for sending a rank package: a required error code and an
 * optional flag, false by default, for whether the package can be received.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Rank_Package_Send_Res")]
    public class GS2C_Rank_Package_Send_Res
    {
        private int _errorCode;
        /// <summary>
        /// Required, so even a 0 code is written as tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// false equals the default and is not written; the reader sees false unless tag 2 arrives
        /// with 1.
        /// </summary>
        private bool _rankPackageCanReceive = false;
        [ProtoMember(2, IsRequired = false, Name = @"rankPackageCanReceive", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool rankPackageCanReceive
        {
            get { return _rankPackageCanReceive; }
            set { _rankPackageCanReceive = value; }
        }
    }
}
