/*
 * A request with one required long, roleId at tag 1, which protobuf-net writes even when it is 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 一键登录
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Package_Login_Check_Req")]
    public class C2GS_Package_Login_Check_Req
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
