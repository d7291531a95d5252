/*
 * A request with one required int, type at tag 1, sent as a varint even when 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 购买月卡
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Card_Month_Req")]
    public class C2GS_Pay_Card_Month_Req
    {
        private int _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
