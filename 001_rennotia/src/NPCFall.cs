/*
 * Defines a protobuf-net message of four optional int fields at tags 1 to 4, with no methods or
 * checks. Each field starts at 0 and, because its DefaultValue matches, is left off the wire while
 * it is 0. An instance with all four fields at 0 therefore serializes to zero bytes and
 * deserializes back to the same state.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"NPCFall")]
    public class NPCFall
    {
        private int _basicExp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicExp
        {
            get { return _basicExp; }
            set { _basicExp = value; }
        }

        private int _basicMoney = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int basicMoney
        {
            get { return _basicMoney; }
            set { _basicMoney = value; }
        }

        private int _ingot = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingot
        {
            get { return _ingot; }
            set { _ingot = value; }
        }

        /// <summary>
        /// Any int is accepted here, including negatives, which TwosComplement encodes as ten-byte
        /// varints.
        /// </summary>
        private int _oil = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
    }
}
