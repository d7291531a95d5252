/*
 * Holds one scheduled notification: type, config id, item id, parameter, time.
 */
using UnityEngine;
using rennotia;

public class PushStruct
{
	public GameEnumManager.Push_Tpye pushType;
	public int pushConfigID;	//物品或者buff的配置表ID
	public long pushItemID;	//推送物品的ID
	public int	pushParam;	//可选参数的值
	public long pushTime;	//推送时间
}
