/*
 * Carries a turn-based challenge request as a protobuf-net contract, with four required members at
 * tags 1 to 4 and nine optional ones at tags 5 to 13. Required members are always written, even
 * when zero. Each optional one is left off the wire when it equals its DefaultValue, and the
 * reader then keeps the field initializer's value. The properties only store and return their
 * fields and check nothing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 回合制挑战
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Challenge_Req")]
    public class C2GS_Model_Round_Challenge_Req
    {
        private int _levelId;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so small non-negative ids take one or
        /// two bytes, while a negative value such as -1 takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }

        private int _themeId;
        [ProtoMember(2, IsRequired = true, Name = @"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }

        /// <summary>
        /// Peers match this member by tag 3. The spelling roungType only labels it in a generated
        /// schema, so renaming the property would not change the bytes.
        /// </summary>
        private int _roungType;
        [ProtoMember(3, IsRequired = true, Name = @"roungType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roungType
        {
            get { return _roungType; }
            set { _roungType = value; }
        }

        private long _rolegirlId;
        [ProtoMember(4, IsRequired = true, Name = @"rolegirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long rolegirlId
        {
            get { return _rolegirlId; }
            set { _rolegirlId = value; }
        }

        /// <summary>
        /// Starts as the empty string, matching DefaultValue(""), so an unset name is not sent and
        /// the receiver falls back to the same empty string.
        /// </summary>
        private string _friendName = "";
        [ProtoMember(5, IsRequired = false, Name = @"friendName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string friendName
        {
            get { return _friendName; }
            set { _friendName = value; }
        }

        private string _friendGirlName = "";
        [ProtoMember(6, IsRequired = false, Name = @"friendGirlName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string friendGirlName
        {
            get { return _friendGirlName; }
            set { _friendGirlName = value; }
        }

        private int _friendGirlId = 0;
        [ProtoMember(7, IsRequired = false, Name = @"friendGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int friendGirlId
        {
            get { return _friendGirlId; }
            set { _friendGirlId = value; }
        }

        private string _friendCloth = "";
        [ProtoMember(8, IsRequired = false, Name = @"friendCloth", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string friendCloth
        {
            get { return _friendCloth; }
            set { _friendCloth = value; }
        }

        private int _friendType = 0;
        [ProtoMember(9, IsRequired = false, Name = @"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int friendType
        {
            get { return _friendType; }
            set { _friendType = value; }
        }

        private long _friendId = 0;
        /// <summary>
        /// The L suffix makes the default a long like the property; a friendId of 0 is left off the
        /// wire and read back as 0.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
        public long friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }

        /// <summary>
        /// The three stats at tags 11 to 13 share this optional pattern: a value of 0 is never
        /// sent, so a receiver cannot tell 0 apart from an omitted stat.
        /// </summary>
        private int _girlCharm = 0;
        [ProtoMember(11, IsRequired = false, Name = @"girlCharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int girlCharm
        {
            get { return _girlCharm; }
            set { _girlCharm = value; }
        }

        private int _girlKnowledge = 0;
        [ProtoMember(12, IsRequired = false, Name = @"girlKnowledge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int girlKnowledge
        {
            get { return _girlKnowledge; }
            set { _girlKnowledge = value; }
        }

        private int _girlContacts = 0;
        [ProtoMember(13, IsRequired = false, Name = @"girlContacts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
        public int girlContacts
        {
            get { return _girlContacts; }
            set { _girlContacts = value; }
        }
    }
}
