/*
 * Holds one activity configuration record and converts it to and from the bintalk binary stream.
 * serialize and deserialize both walk the sixteen fields in declaration order. deserialize returns
 * false at the first field that fails to read, leaving the fields already read overwritten and the
 * rest unchanged.
 */
using UnityEngine;

public class g_activity{
	public int Activity_ID;
    /// <summary>
	/// 描述
	/// </summary>
	public string Activity_Desc = string.Empty;
    /// <summary>
	/// 类型
	/// </summary>
	public int Activity_Type;
    /// <summary>
	/// 日期,格式为2014/3/1-2014/12/1(格式为开始日期-结束+日期 2013/3/1是填1 如果全年无休全年填写1/1-12/31) 
	/// </summary>
	public string Active_Days = string.Empty;
    /// <summary>
	/// 条件任务ID
	/// </summary>
	public int TaskId;
    /// <summary>
	/// 角色限制等级
	/// </summary>
	public int Limit_Role_LV;
    /// <summary>
	/// 女孩等级
	/// </summary>
	public int Limit_Girl_LV;
    /// <summary>
	/// 限制用户次数
	/// </summary>
	public int Limit_Count;
    /// <summary>
	/// 对应奖励亲密度
	/// </summary>
	public int Rewrad_Intimacy;
    /// <summary>
	///是否开启 0为关闭 1为开启
	/// </summary>
	public sbyte Is_Available;
    /// <summary>
	/// 排序序号
	/// </summary>
	public int Sort_ID;
	public int CollectionId;
    /// <summary>
	/// 未开启描述
	/// </summary>
	public string ActivityOpenDec = string.Empty;
    /// <summary>
	/// 图标 
	/// </summary>
	public string Activity_Icon = string.Empty;
    /// <summary>
	/// 名称
	/// </summary>
	public string Activity_Name = string.Empty;
    /// <summary>
	///见面一起吃早餐：亲密度…
	/// </summary>
	public string OpenDec = string.Empty;
	/// <summary>
	/// Each field is written with the overload chosen by its C# type, and this sequence must stay
	/// identical to deserialize.
	/// </summary>
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.write(__w__,Activity_ID);
		bintalk.ProtocolWriter.write(__w__,Activity_Desc);
		bintalk.ProtocolWriter.write(__w__,Activity_Type);
		// Active_Days is written as the raw string, and nothing here parses or checks its date
		// range.
		bintalk.ProtocolWriter.write(__w__,Active_Days);
		bintalk.ProtocolWriter.write(__w__,TaskId);
		bintalk.ProtocolWriter.write(__w__,Limit_Role_LV);
		bintalk.ProtocolWriter.write(__w__,Limit_Girl_LV);
		bintalk.ProtocolWriter.write(__w__,Limit_Count);
		bintalk.ProtocolWriter.write(__w__,Rewrad_Intimacy);
		// Is_Available goes through the sbyte overload, so changing the field's type would change
		// the bytes written and make existing data unreadable.
		bintalk.ProtocolWriter.write(__w__,Is_Available);
		bintalk.ProtocolWriter.write(__w__,Sort_ID);
		bintalk.ProtocolWriter.write(__w__,CollectionId);
		bintalk.ProtocolWriter.write(__w__,ActivityOpenDec);
		bintalk.ProtocolWriter.write(__w__,Activity_Icon);
		bintalk.ProtocolWriter.write(__w__,Activity_Name);
		bintalk.ProtocolWriter.write(__w__,OpenDec);
	}
	/// <summary>
	/// Reads into the existing fields in place, so only a true result means the whole record came
	/// from this stream.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__)
	{
		if(!bintalk.ProtocolReader.read(__r__,ref Activity_ID))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Activity_Desc))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Activity_Type))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Active_Days))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref TaskId))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Limit_Role_LV))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Limit_Girl_LV))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Limit_Count))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Rewrad_Intimacy))
		{
			return false;
		}
		// Read as an sbyte to match the sbyte written by serialize.
		if(!bintalk.ProtocolReader.read(__r__,ref Is_Available))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Sort_ID))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref CollectionId))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref ActivityOpenDec))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Activity_Icon))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref Activity_Name))
		{
			return false;
		}
		if(!bintalk.ProtocolReader.read(__r__,ref OpenDec))
		{
			return false;
		}
		return true;
	}
}
