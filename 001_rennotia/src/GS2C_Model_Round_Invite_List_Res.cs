/*
 * Carries the list of partners a player may invite into a round. Each canInviteGirl entry pairs a
 * friend (type, id, name, icon) with one girl: her ids, name, cloth string and three stat
 * integers. The outer reply holds a required error code and the list under tag 2. protobuf-net
 * decodes every repeated tag-2 message into a new canInviteGirl and appends it to friendLis. Each
 * nested field's initializer equals its DefaultValue, so missing fields read as 0 or an empty
 * string, never null, and those defaults are skipped on write.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Invite_List_Res")]
    public class GS2C_Model_Round_Invite_List_Res
    {
        public GS2C_Model_Round_Invite_List_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Entries keep the order in which they arrive in the stream. An empty reply leaves the
        /// list empty, not null, because the field is readonly and created up front.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GS2C_Model_Round_Invite_List_Res.canInviteGirl> _friendLis = new global::System.Collections.Generic.List<GS2C_Model_Round_Invite_List_Res.canInviteGirl>();
        [global::ProtoBuf.ProtoMember(2, Name=@"friendLis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GS2C_Model_Round_Invite_List_Res.canInviteGirl> friendLis
        {
            get { return _friendLis; }
        }
    
        /// <summary>
        /// The wire form of this nested message depends only on the tag numbers below, not on the
        /// class or property names. Changing a tag breaks decoding of server data.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"canInviteGirl")]
        public class canInviteGirl
        {
            public canInviteGirl() {}
            
            private int _friendType;
            /// <summary>
            /// friendType is the only required member of an entry, so it is written even when 0.
            /// The other members are left out of the stream when they hold their defaults.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int friendType
            {
                get { return _friendType; }
                set { _friendType = value; }
            }
            /// <summary>
            /// friendId, girlId and roleGirlId are separate values with separate tags. With
            /// TwosComplement encoding, a negative id is still legal but takes a ten-byte varint.
            /// </summary>
            private long _friendId = (long)0L;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
            public long friendId
            {
                get { return _friendId; }
                set { _friendId = value; }
            }
            /// <summary>
            /// The strings default to "" rather than null, so friendName, friendIcon, girlName and
            /// girlCloth can be used without null checks when the server omits them.
            /// </summary>
            private string _friendName = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string friendName
            {
                get { return _friendName; }
                set { _friendName = value; }
            }
            private string _friendIcon = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendIcon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string friendIcon
            {
                get { return _friendIcon; }
                set { _friendIcon = value; }
            }
            private int _girlId = (int)0;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlId
            {
                get { return _girlId; }
                set { _girlId = value; }
            }
            private long _roleGirlId = (long)0L;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
            public long roleGirlId
            {
                get { return _roleGirlId; }
                set { _roleGirlId = value; }
            }
            private string _girlName = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string girlName
            {
                get { return _girlName; }
                set { _girlName = value; }
            }
            private string _girlCloth = "";
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"girlCloth", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string girlCloth
            {
                get { return _girlCloth; }
                set { _girlCloth = value; }
            }
            /// <summary>
            /// girlCharm, girlKnowledge and girlContacts are plain ints read as varints. An absent
            /// stat reads as 0, and a screen cannot tell it apart from a 0 the server actually
            /// sent.
            /// </summary>
            private int _girlCharm = (int)0;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"girlCharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlCharm
            {
                get { return _girlCharm; }
                set { _girlCharm = value; }
            }
            private int _girlKnowledge = (int)0;
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"girlKnowledge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlKnowledge
            {
                get { return _girlKnowledge; }
                set { _girlKnowledge = value; }
            }
            private int _girlContacts = (int)0;
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"girlContacts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlContacts
            {
                get { return _girlContacts; }
                set { _girlContacts = value; }
            }
        }
    
    }
}
