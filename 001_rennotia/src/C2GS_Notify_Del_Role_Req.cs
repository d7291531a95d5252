/*
 * A request with one required long, roleId at tag 1, always written even when 0. Unlike
 * C2GS_Notify_Del_Req, it carries a single id rather than a list.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 删除聊天
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Del_Role_Req")]
    public class C2GS_Notify_Del_Role_Req
    {
        private long _roleId;
        [ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
}
