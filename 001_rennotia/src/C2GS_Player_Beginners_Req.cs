using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
    /// 未完成的新手任务的列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Player_Beginners_Req")]
	public class C2GS_Player_Beginners_Req
	{
	}
}
