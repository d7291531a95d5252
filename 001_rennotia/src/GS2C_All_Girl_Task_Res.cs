/*
 * Protobuf-net message holding a required errorCode and a list of entries. Each entry pairs a
 * girlId with a list of int task ids. Both lists are get-only and created empty, so
 * deserialization fills them through the getter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_All_Girl_Task_Res")]
    public class GS2C_All_Girl_Task_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and never null; callers add entries to this list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GirlId_And_TaskLst> _girlId_And_TaskLst = new global::System.Collections.Generic.List<GirlId_And_TaskLst>();

        public GS2C_All_Girl_Task_Res()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Every entry is written as its own length-prefixed field 2. An empty list writes nothing,
        /// so an absent field and an empty list read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"girlId_And_TaskLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GirlId_And_TaskLst> girlId_And_TaskLst
        {
            get { return _girlId_And_TaskLst; }
        }
  
        /// <summary>
        /// Nested contract for one list entry. protobuf-net encodes it as an embedded message
        /// inside field 2 of the outer type.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GirlId_And_TaskLst")]
        public class GirlId_And_TaskLst
        {
            private int _girlId;
            private readonly global::System.Collections.Generic.List<int> _taskIdLst = new global::System.Collections.Generic.List<int>();

            public GirlId_And_TaskLst()
            {
            }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

            public int girlId
            {
                get { return _girlId; }
                set { _girlId = value; }
            }
            /// <summary>
            /// Not packed: ids [3, 5] are written as 18 03 18 05, repeating the key byte 0x18
            /// before each value. When reading into an existing instance, protobuf-net appends to
            /// this list rather than clearing it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name=@"taskIdLst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> taskIdLst
            {
                get { return _taskIdLst; }
            }
        }
  
    }
}
