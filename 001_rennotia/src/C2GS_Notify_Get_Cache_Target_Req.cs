/*
 * A request with one required long, targetId at tag 1; as a required member it is written even
 * when 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 获取缓存的目标聊天对象数据
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Get_Cache_Target_Req")]
    public class C2GS_Notify_Get_Cache_Target_Req
    {
        private long _targetId;
        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
    }
}
