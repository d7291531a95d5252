/*
 * Defines a protobuf-net message holding a required error code and a repeated list of nested
 * Pay_Identy entries. Each entry pairs a required int identyId with a required string regGoodId.
 * The list has no setter, so the serializer appends decoded entries to the list created with the
 * instance.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Identy_List_Res")]
    public class GS2C_Pay_Identy_List_Res
    {
        public GS2C_Pay_Identy_List_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null. An empty list writes nothing for tag 2, and duplicate entries are kept in
        /// order because no key check is made.
        /// </summary>
        private readonly List<Pay_Identy> _Pay_Identys = new List<Pay_Identy>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Pay_Identys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Pay_Identy> Pay_Identys
        {
          get { return _Pay_Identys; }
        }

        [Serializable, global::ProtoBuf.ProtoContract(Name = @"Pay_Identy")]
        public class Pay_Identy
        {
            public Pay_Identy() { }

            private int _identyId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"identyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int identyId
            {
                get { return _identyId; }
                set { _identyId = value; }
            }
            /// <summary>
            /// A required string with no initializer, so an entry's regGoodId is null until
            /// assigned or decoded.
            /// </summary>
            private string _regGoodId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"regGoodId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string regGoodId
            {
                get { return _regGoodId; }
                set { _regGoodId = value; }
            }
        }
    }
    #endregion
}
