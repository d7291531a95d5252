/*
 * A friend chat message as a protobuf-net message. The sender role id, sender name and text are
 * required. A device model number follows only when it is non-zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Chat_Notify_Res")]
    public class GS2C_Friend_Chat_Notify_Res
    {
        public GS2C_Friend_Chat_Notify_Res() {}
        
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Admiral_Name and message have no initializer, so they stay null on a new instance until
        /// set. On the wire they travel as length-prefixed UTF-8.
        /// </summary>
        private string _Admiral_Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Admiral_Name
        {
            get { return _Admiral_Name; }
            set { _Admiral_Name = value; }
        }
        private string _message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// deviceModel ends up as 0 both when sent as 0 and when absent. The class gives the number
        /// no meaning.
        /// </summary>
        private int _deviceModel = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
    }
    
}
