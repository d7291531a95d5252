/*
 * A request holding two required order-id strings at tags 1 and 2 and ten required strings,
 * receipt0 to receipt9, at tags 4 to 13. Every member is required, so each is written even when it
 * holds an empty string. None has an initializer, so all start null. No member is declared at tag
 * 3. The properties store and return their fields with no checks.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Appstore_Receipt_Status_Req")]
    public class C2GS_Pay_Get_Appstore_Receipt_Status_Req
    {
        /// <summary>
        /// orderId and appOrderId are separate required strings, and both go on the wire even as
        /// "", since only members not marked required are dropped at their default.
        /// </summary>
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private string _appOrderId;
        [ProtoMember(2, IsRequired = true, Name = @"appOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string appOrderId
        {
            get { return _appOrderId; }
            set { _appOrderId = value; }
        }

        /// <summary>
        /// Each receiptN sits at tag N + 4: receipt0 at 4, receipt5 at 9 and receipt9 at 13.
        /// Renumbering any of them would break peers that read by tag.
        /// </summary>
        private string _receipt0;
        [ProtoMember(4, IsRequired = true, Name = @"receipt0", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt0
        {
            get { return _receipt0; }
            set { _receipt0 = value; }
        }

        private string _receipt1;
        [ProtoMember(5, IsRequired = true, Name = @"receipt1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt1
        {
            get { return _receipt1; }
            set { _receipt1 = value; }
        }

        /// <summary>
        /// Each string is prefixed by its UTF-8 byte length as a varint. A 200-byte value thus
        /// costs one tag byte, two length bytes, since 200 exceeds 127, and the 200 bytes
        /// themselves.
        /// </summary>
        private string _receipt2;
        [ProtoMember(6, IsRequired = true, Name = @"receipt2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt2
        {
            get { return _receipt2; }
            set { _receipt2 = value; }
        }

        private string _receipt3;
        [ProtoMember(7, IsRequired = true, Name = @"receipt3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt3
        {
            get { return _receipt3; }
            set { _receipt3 = value; }
        }

        private string _receipt4;
        [ProtoMember(8, IsRequired = true, Name = @"receipt4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt4
        {
            get { return _receipt4; }
            set { _receipt4 = value; }
        }

        private string _receipt5;
        [ProtoMember(9, IsRequired = true, Name = @"receipt5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt5
        {
            get { return _receipt5; }
            set { _receipt5 = value; }
        }

        private string _receipt6;
        [ProtoMember(10, IsRequired = true, Name = @"receipt6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt6
        {
            get { return _receipt6; }
            set { _receipt6 = value; }
        }

        private string _receipt7;
        [ProtoMember(11, IsRequired = true, Name = @"receipt7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt7
        {
            get { return _receipt7; }
            set { _receipt7 = value; }
        }

        private string _receipt8;
        [ProtoMember(12, IsRequired = true, Name = @"receipt8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt8
        {
            get { return _receipt8; }
            set { _receipt8 = value; }
        }

        private string _receipt9;
        [ProtoMember(13, IsRequired = true, Name = @"receipt9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt9
        {
            get { return _receipt9; }
            set { _receipt9 = value; }
        }
    }
}
