/*
 * Sets the local height from the parsed OffsetPosition of the g_war_ship_k row for the given ID,
 * or to zero when that row is null, and always clears local rotation.
 */
using UnityEngine;

/// <summary>
/// 根据角色setting表中角色的身高设置模型的高度
/// </summary>
public class CharacterSetPositionFromHeight : MonoBehaviour 
{

	public CharacterCustomizeOne2 CharacterCustomize;

	public void SetPositionFromHeight(int girlId)
	{
		//根据船娘ID取得偏移量
		if (GameMgr.inst.g_war_ship_k[girlId] != null)
		{
			transform.localPosition = new Vector3(0, StrParser.ParseFloat(GameMgr.inst.g_war_ship_k[girlId].OffsetPosition), 0);
		}
		else
		{
			transform.localPosition = Vector3.zero;
		}

	    transform.localEulerAngles = Vector3.zero;
	}


}
