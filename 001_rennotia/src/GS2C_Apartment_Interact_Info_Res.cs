/*
 * Protobuf-net message holding a required errorCode and a list of Interact_Info entries. Each
 * entry holds a required ApartmentId and a required isInteract flag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Apartment_Interact_Info_Res")]
    public class GS2C_Apartment_Interact_Info_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and created empty, so info is never null even when the message carried no
        /// entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Interact_Info> _info = new global::System.Collections.Generic.List<Interact_Info>();

        public GS2C_Apartment_Interact_Info_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each Interact_Info is written as a separate length-prefixed field 2, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Interact_Info> info
        {
            get { return _info; }
        }
  
        /// <summary>
        /// Both members of this nested contract are required, so each entry always carries its
        /// ApartmentId and isInteract flag, even when they are 0 or false.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Interact_Info")]
        public class Interact_Info
        {
            private int _ApartmentId;
            private bool _isInteract;

            public Interact_Info()
            {
            }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ApartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

            public int ApartmentId
            {
                get { return _ApartmentId; }
                set { _ApartmentId = value; }
            }
            /// <summary>
            /// DataFormat.Default for a bool is a varint 0 or 1; with IsRequired it is written even
            /// when false.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isInteract", DataFormat = global::ProtoBuf.DataFormat.Default)]

            public bool isInteract
            {
                get { return _isInteract; }
                set { _isInteract = value; }
            }
        }
  
    }
}
