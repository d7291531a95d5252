/*
 * A request message holding a single required long, roleGirlId at tag 1, which protobuf-net writes
 * even when it is 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 回合制主界面，获取挑战敌人列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Invite_List_Req")]
    public class C2GS_Model_Round_Invite_List_Req
    {
        private long _roleGirlId;
        [ProtoMember(1, IsRequired = true, Name = @"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }
    }
}
