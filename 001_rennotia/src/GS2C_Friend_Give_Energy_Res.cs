/*
 * Response to giving energy. It holds a required error code, a send type written only when
 * non-zero, and the list of receiving role ids.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Give_Energy_Res")]
    public class GS2C_Friend_Give_Energy_Res
    {
        public GS2C_Friend_Give_Energy_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _sendType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int sendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
        
        /// <summary>
        /// The list is not packed, so each id is its own tag-3 varint entry and three receivers
        /// cost three key bytes. An empty list is left out and reads back empty, never null.
        /// </summary>
        private readonly List<long> _receiveRoleId = new List<long>();
        [global::ProtoBuf.ProtoMember(3, Name=@"receiveRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> receiveRoleId
        {
            get { return _receiveRoleId; }
        }
    }
    
}
