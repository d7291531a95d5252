/*
 * Defines the protobuf-net contract for the raid show response: errorCode and isShow are required
 * and always written, while copyId is optional and omitted when it is 0. A reader therefore always
 * receives an explicit isShow, even when it is false.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Raid_IsShow_Res")]
    public class GS2C_Raid_IsShow_Res
    {
        public GS2C_Raid_IsShow_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private bool _isShow;
        /// <summary>
        /// Because isShow is required, false is still written as field 2 with varint 0, unlike the
        /// optional bools elsewhere, which are dropped when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }
        private int _copyId = default(int);
        /// <summary>
        /// copyId is optional here as field 3, unlike the raid messages where it is a required
        /// field 2, so an absent value decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
    }

}
