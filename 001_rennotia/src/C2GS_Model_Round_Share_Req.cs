/*
 * A request message with one required int, typeId at tag 1. Being required, it is written even
 * when 0, so a receiver always sees an explicit value.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 回合制分享
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Share_Req")]
    public class C2GS_Model_Round_Share_Req
    {
        private int _typeId;
        [ProtoMember(1, IsRequired = true, Name = @"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
    }
}
