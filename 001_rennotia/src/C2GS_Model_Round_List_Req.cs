using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 回合制主界面，获取关卡列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_List_Req")]
    public class C2GS_Model_Round_List_Req
    {
    }
}
