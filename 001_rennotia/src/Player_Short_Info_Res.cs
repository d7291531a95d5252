/*
 * Protobuf-net contract for a player's short profile reply: a required error code, then optional
 * scalar, string and nested-message fields and a repeated list of girls, bound to tags 1 through
 * 13. Each optional field's initializer matches its DefaultValue attribute. A field the sender
 * left at its default is therefore omitted on the wire and reads back with the same initial value.
 * The nested Player_Study_Attr type travels inside tag 11 as its own message, and all nine of its
 * fields are required. Tag numbers, not property names, identify fields on the wire, so they must
 * stay fixed while peers use them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Player_Short_Info_Res")]
    [Serializable]
    public class Player_Short_Info_Res
    {
        private int _errorCode;
        private long _roleId = (long)0;
        private int _campId = (int)0;
        /// <summary>
        /// Strings start as "" rather than null, which matches their DefaultValue. A reader of an
        /// unsent string field therefore gets "" back, and an empty value is not written.
        /// </summary>
        private string _Admiral_Avatar = "";
        private string _roleFleetName = "";
        private int _admiralDegree = (int)0;
        private int _roleRank = (int)0;
        private int _vipDegree = (int)0;
        private int _deviceModel = (int)0;
        /// <summary>
        /// Starts null with a null DefaultValue, so when tag 10 is absent this stays null; code
        /// reading roleFormation must check for null first.
        /// </summary>
        private Role_Formation _roleFormation = null;
        /// <summary>
        /// Also null until tag 11 is decoded. When it is present, it arrives as a nested
        /// Player_Study_Attr message, which this code always writes with all nine values.
        /// </summary>
        private Player_Short_Info_Res.Player_Study_Attr _playerAttr = null;
        private string _schoolName = "";
        /// <summary>
        /// Readonly list behind a getter-only property, so decoding appends each tag 13 entry. An
        /// empty list writes nothing, so zero girls and an absent field look the same to a reader.
        /// </summary>
        private readonly List<Role_Girl> _roleGirls = new List<Role_Girl>();

        /// <summary>
        /// Required tag 1, so the error code is written on every serialization, even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// With IsRequired false and DefaultValue 0, protobuf-net skips roleId when it is 0, and a
        /// reader then keeps the initializer's 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        /// <summary>
        /// TwosComplement means a plain varint: small positive ints take one or two bytes, while a
        /// negative int is sign-extended and costs ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"campId", DataFormat = DataFormat.TwosComplement)]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = DataFormat.Default)]
        public string Admiral_Avatar
        {
            get { return _Admiral_Avatar; }
            set { _Admiral_Avatar = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"roleFleetName", DataFormat = DataFormat.Default)]
        public string roleFleetName
        {
            get { return _roleFleetName; }
            set { _roleFleetName = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"admiralDegree", DataFormat = DataFormat.TwosComplement)]
        public int admiralDegree
        {
            get { return _admiralDegree; }
            set { _admiralDegree = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"roleRank", DataFormat = DataFormat.TwosComplement)]
        public int roleRank
        {
            get { return _roleRank; }
            set { _roleRank = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"vipDegree", DataFormat = DataFormat.TwosComplement)]
        public int vipDegree
        {
            get { return _vipDegree; }
            set { _vipDegree = value; }
        }

        /// <summary>
        /// deviceModel is an int passed through unchanged; like the other optional ints here, it is
        /// omitted when it is 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }

        /// <summary>
        /// A null default means tag 10 is written only when a Role_Formation instance has been
        /// assigned.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(10, IsRequired = false, Name=@"roleFormation", DataFormat = DataFormat.Default)]
        public Role_Formation roleFormation
        {
            get { return _roleFormation; }
            set { _roleFormation = value; }
        }

        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(11, IsRequired = false, Name=@"playerAttr", DataFormat = DataFormat.Default)]
        public Player_Short_Info_Res.Player_Study_Attr playerAttr
        {
            get { return _playerAttr; }
            set { _playerAttr = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name=@"schoolName", DataFormat = DataFormat.Default)]
        public string schoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        [ProtoMember(13, Name=@"roleGirls", DataFormat = DataFormat.Default)]
        public List<Role_Girl> roleGirls
        {
            get { return _roleGirls; }
        }

        /// <summary>
        /// Nested contract serialized as the body of tag 11. Its tags restart at 1 because they are
        /// scoped to this message, not to Player_Short_Info_Res.
        /// </summary>
        [ProtoContract(Name=@"Player_Study_Attr")]
        [Serializable]
        public class Player_Study_Attr
        {
            /// <summary>
            /// Every member of this type is required, so all nine ints are written on every
            /// serialization, zeros included, and none carries a DefaultValue.
            /// </summary>
            private int _Faculty_ID;
            private int _Study_Literature;
            private int _Study_Math;
            private int _Study_Language;
            private int _Study_Technology;
            private int _Study_Sports;
            private int _Study_Art;
            private int _Family;
            private int _Term_ID;

            [ProtoMember(1, IsRequired = true, Name=@"Faculty_ID", DataFormat = DataFormat.TwosComplement)]
            public int Faculty_ID
            {
                get { return _Faculty_ID; }
                set { _Faculty_ID = value; }
            }

            [ProtoMember(2, IsRequired = true, Name=@"Study_Literature", DataFormat = DataFormat.TwosComplement)]
            public int Study_Literature
            {
                get { return _Study_Literature; }
                set { _Study_Literature = value; }
            }

            [ProtoMember(3, IsRequired = true, Name=@"Study_Math", DataFormat = DataFormat.TwosComplement)]
            public int Study_Math
            {
                get { return _Study_Math; }
                set { _Study_Math = value; }
            }

            [ProtoMember(4, IsRequired = true, Name=@"Study_Language", DataFormat = DataFormat.TwosComplement)]
            public int Study_Language
            {
                get { return _Study_Language; }
                set { _Study_Language = value; }
            }

            [ProtoMember(5, IsRequired = true, Name=@"Study_Technology", DataFormat = DataFormat.TwosComplement)]
            public int Study_Technology
            {
                get { return _Study_Technology; }
                set { _Study_Technology = value; }
            }

            [ProtoMember(6, IsRequired = true, Name=@"Study_Sports", DataFormat = DataFormat.TwosComplement)]
            public int Study_Sports
            {
                get { return _Study_Sports; }
                set { _Study_Sports = value; }
            }

            [ProtoMember(7, IsRequired = true, Name=@"Study_Art", DataFormat = DataFormat.TwosComplement)]
            public int Study_Art
            {
                get { return _Study_Art; }
                set { _Study_Art = value; }
            }

            [ProtoMember(8, IsRequired = true, Name=@"Family", DataFormat = DataFormat.TwosComplement)]
            public int Family
            {
                get { return _Family; }
                set { _Family = value; }
            }

            /// <summary>
            /// Tag 9 is the highest in this nested message; a new member would take an unused tag
            /// so that existing tags keep their meaning.
            /// </summary>
            [ProtoMember(9, IsRequired = true, Name=@"Term_ID", DataFormat = DataFormat.TwosComplement)]
            public int Term_ID
            {
                get { return _Term_ID; }
                set { _Term_ID = value; }
            }
        }

    }
}
