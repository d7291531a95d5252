/*
 * Protobuf-net contract for a reply holding a required error code (tag 1) and a repeated list of
 * Package_Info entries (tag 2), decoded by appending into a fixed list. Each Package_Info is a
 * nested message with an int, a bool and a long. All three are required, so they are written even
 * at zero or false.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [ProtoContract(Name=@"Preferential_Package_Res")]
    [Serializable]
    public class Preferential_Package_Res
    {
        private int _errorCode;
        /// <summary>
        /// Starts empty and cannot be replaced; an empty list adds nothing after the error code on
        /// the wire.
        /// </summary>
        private readonly List<Preferential_Package_Res.Package_Info> _packageInfo = new List<Preferential_Package_Res.Package_Info>();

        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [ProtoMember(2, Name=@"packageInfo", DataFormat = DataFormat.Default)]
        public List<Preferential_Package_Res.Package_Info> packageInfo
        {
            get { return _packageInfo; }
        }

        [ProtoContract(Name = "Package_Info")]
        [Serializable]
        public class Package_Info
        {
            private int _packagePayPoint;
            /// <summary>
            /// Required bool, encoded as a varint of 0 or 1, so false is still sent explicitly.
            /// </summary>
            private bool _packageStatus;
            /// <summary>
            /// Stored as a long in TwosComplement form, so any value fits the varint encoding; a
            /// negative value takes ten bytes.
            /// </summary>
            private long _countTime;

            [ProtoMember(1, IsRequired = true, Name=@"packagePayPoint", DataFormat = DataFormat.TwosComplement)]
            public int packagePayPoint
            {
                get { return _packagePayPoint; }
                set { _packagePayPoint = value; }
            }

            [ProtoMember(2, IsRequired = true, Name=@"packageStatus", DataFormat = DataFormat.Default)]
            public bool packageStatus
            {
                get { return _packageStatus; }
                set { _packageStatus = value; }
            }

            [ProtoMember(3, IsRequired = true, Name=@"countTime", DataFormat = DataFormat.TwosComplement)]
            public long countTime
            {
                get { return _countTime; }
                set { _countTime = value; }
            }
        }

    }
}
