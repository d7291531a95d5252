/*
 * Lists nearby players for a friend screen: a required error code and a repeated tag 2 of
 * BI_Friend_Un entries. protobuf-net decodes each entry into a new object and appends it to
 * friendRes. An entry always carries roleId and Admiral_Name as required members. Avatar, avatar
 * version, level and location are optional and fall back to 0 or an empty string. Tags run 1 to 5
 * and then 7; no member uses tag 6, so a tag 6 field in the stream is skipped rather than mapped.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Nearby_Friend_List_Res")]
    public class GS2C_Nearby_Friend_List_Res
    {
        public GS2C_Nearby_Friend_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is readonly and created with the object, so an empty reply yields an empty
        /// list. Decoding into a reused instance adds to the existing entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un> _friendRes = new global::System.Collections.Generic.List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un>();
        [global::ProtoBuf.ProtoMember(2, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un> friendRes
        {
            get { return _friendRes; }
        }
    
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Friend_Un")]
        public class BI_Friend_Un
        {
            public BI_Friend_Un() {}
            
            private long _roleId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            /// <summary>
            /// This field is required but has no initializer. A freshly built entry holds null here
            /// until a value is set or decoded, unlike the optional strings, which start as "".
            /// </summary>
            private string _Admiral_Name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Admiral_Name
            {
                get { return _Admiral_Name; }
                set { _Admiral_Name = value; }
            }
            private string _Admiral_Avatar = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string Admiral_Avatar
            {
                get { return _Admiral_Avatar; }
                set { _Admiral_Avatar = value; }
            }
            /// <summary>
            /// Admiral_Avatar_Version is a separate int from the Admiral_Avatar string. An entry
            /// without this field reads its version as 0.
            /// </summary>
            private int _Admiral_Avatar_Version = (int)0;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar_Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int Admiral_Avatar_Version
            {
                get { return _Admiral_Avatar_Version; }
                set { _Admiral_Avatar_Version = value; }
            }
            private int _level = (int)0;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _location = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string location
            {
                get { return _location; }
                set { _location = value; }
            }
        }
    
    }
}
