/*
 * Defines the protobuf-net contract for the raid status response: a required errorCode and copyId,
 * which are always written, and an optional status that is left off the wire when it is 0. Its
 * field numbers are separate from those of the other raid messages.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Raid_GetStatus_Res")]
    public class GS2C_Raid_GetStatus_Res
    {
        public GS2C_Raid_GetStatus_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, so field 1 is written even when the value is 0. As a twos-complement varint, a
        /// negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _copyId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        private int _status = default(int);
        /// <summary>
        /// Optional with default 0. A status of 0 is not sent and reads back as 0, the same as a
        /// message that never set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

}
