using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 申请实名验证情况
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Identy_List_Req")]
    public class C2GS_Pay_Identy_List_Req
    {
    }
}
