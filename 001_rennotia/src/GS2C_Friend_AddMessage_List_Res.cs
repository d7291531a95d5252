/*
 * Response holding a required error code and a list of Friend_Res entries, serialized with
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Friend_AddMessage_List_Res")]
    public class GS2C_Friend_AddMessage_List_Res
    {
        public GS2C_Friend_AddMessage_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Never null: the list is created with the object and exposed without a setter, so
        /// received entries are appended to it. Each entry is a length-prefixed tag-2 submessage.
        /// </summary>
        private readonly List<Friend_Res> _friendRes = new List<Friend_Res>();
        [global::ProtoBuf.ProtoMember(2, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Friend_Res> friendRes
        {
            get { return _friendRes; }
        }
    }
    
}
