/*
 * Protobuf-net request with nine fields. An int type and the title and content strings are
 * required and always written. Then come optional ingot and money, three attachment strings, and
 * receivedId. The optional members start with the same values named in their DefaultValue
 * attributes, so an instance that never sets them carries those values and protobuf-net leaves
 * them off the wire.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoContract(Name="C2GS_GM_Send_Email_Req")]
    public class C2GS_GM_Send_Email_Req
    {
        private int _type;
        private string _title;
        private string _content;
        /// <summary>
        /// Each initializer here matches its DefaultValue attribute. If the two ever differed, a
        /// field skipped as default on send would read back with the initializer's value instead.
        /// </summary>
        private int _ingot = 0;
        private int _money = 0;
        private string _attach1 = "";
        private string _attach2 = "";
        private string _attach3 = "";
        private int _receivedId = 0;

        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="title", DataFormat=DataFormat.Default)]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        [ProtoMember(3, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
        public string content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        /// <summary>
        /// Optional with DefaultValue 0: ingot 0 is not written at all, while ingot 50 adds the two
        /// bytes 20 32.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="ingot", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ingot
        {
            get
            {
                return this._ingot;
            }
            set
            {
                this._ingot = value;
            }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="money", DataFormat=DataFormat.TwosComplement)]
        public int money
        {
            get
            {
                return this._money;
            }
            set
            {
                this._money = value;
            }
        }

        /// <summary>
        /// An empty string is the default, so an unset attachment adds no bytes; a non-empty one
        /// goes under tag 6 with key byte 32 and a length prefix.
        /// </summary>
        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="attach1", DataFormat=DataFormat.Default)]
        public string attach1
        {
            get
            {
                return this._attach1;
            }
            set
            {
                this._attach1 = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="attach2", DataFormat=DataFormat.Default), DefaultValue("")]
        public string attach2
        {
            get
            {
                return this._attach2;
            }
            set
            {
                this._attach2 = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="attach3", DataFormat=DataFormat.Default)]
        public string attach3
        {
            get
            {
                return this._attach3;
            }
            set
            {
                this._attach3 = value;
            }
        }

        /// <summary>
        /// receivedId follows the same rule of being omitted when zero; under tag 9 its key is the
        /// single byte 48.
        /// </summary>
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="receivedId", DataFormat=DataFormat.TwosComplement)]
        public int receivedId
        {
            get
            {
                return this._receivedId;
            }
            set
            {
                this._receivedId = value;
            }
        }
    }
}
