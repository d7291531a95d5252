/*
 * Opens the battle window in one of three modes and closes it. PvE mode initialises the battle
 * detail view from ForBattle data and picks a background texture. PvP mode and replay mode hand
 * their data to the detail view. OnQuit runs the PvE settlement callback and stores the player's
 * remaining HP and MP, once only.
 */
using UnityEngine;
using System;
using GameData.BattleGameData;
using rennotia;

/// <summary>
/// Carries the data one PvE battle needs into OpenPve, including the settlement callback that
/// OnQuit invokes.
/// </summary>
public class ForBattle
{
	public bool isTest;//是否测试
	public BattleEDHero Enemy;// 敌人信息
	public BattleEDHero Mine; //我方信息
	public GS2C_BattleNew_Res battleDataNew;
	public GS2C_Battle_Res battlrData; //战斗数据
	public int buildID;//建筑ID
	public int mapID; //地图ID
	public int cellNum;//关卡数据
	public int monsterID; //怪物ID.
	public bool isBoss; //是宝箱副本
	public int mapType; //8‘金币，1红魔，2黑魔。13‘宝箱副本
	public Action callback; // 结算回调
}
public class UI_BattleNew : MonoBehaviour {
	public BattleType battleType; //0是副本，1是pvp.
	public ForBattle PveData;
	public rennotia.GS2C_Arena_Magic_Battle_Res PvpData;
	public UI_Battle_StartPanel startPanel;
	public UI_Battle_Detail battleDetail;
	public UnityEngine.UI.RawImage Bg;
    private bool isClose;

	public void OpenPve(ForBattle battleData,bool test = false){
		battleType = BattleType.PvE;
		PveData = battleData;
		battleDetail.Init(PveData.battleDataNew,battleData.monsterID,this);
		int mapID = battleData.mapID;
		int buildingID = battleData.buildID;
		// A positive mapID takes the map's picture keyed by building and map. Otherwise a building
		// id below 100 (for example 50 with mapID -1) falls back to building 101's picture, and
		// larger ids use their own picture.
		if(mapID > 0)
		{
			Debug.Log("currentBuildId = " + buildingID + "    currentMapId = " + mapID);
			 Bg.texture = Resources.Load("UIAtlas/"+ GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildingID, mapID)].picture,typeof(Texture2D)) as Texture2D;
		}else
		{
			if( buildingID < 100 )
			{
				// 测试用 传-1 时 设置背景图
			Bg.texture = Resources.Load("UIAtlas/"+ GameMgr.inst.g_building_k[101].picture,typeof(Texture2D)) as Texture2D;
			}else{
				Bg.texture = Resources.Load("UIAtlas/"+ GameMgr.inst.g_building_k[buildingID].picture,typeof(Texture2D)) as Texture2D;
			}
		}
	}
	public void OpenPvp(rennotia.GS2C_Arena_Magic_Battle_Res data,UI_Arena arena){
		battleType = BattleType.PvP;
		PvpData = data;
		battleDetail.Initpvp(PvpData.battleRes,arena,this);

	}
	/// <summary>
	/// 回看战斗
	/// </summary>
	public void LookVideo(rennotia.GS2C_BattleNew_Res res,int currentRank,int changeRank,bool isMineAtt = true)
	{
		battleType = BattleType.Look;
		battleDetail.InitVideo(res,currentRank,changeRank,isMineAtt,this);
	}
	public void OnQuit(){
	    // isClose keeps the settlement callback and the HP/MP write from running twice if quit is
	    // triggered again.
	    if(isClose)
	    {
	        return;
	    }

		// Only PvE reads PveData here; PvP and replay modes just close the window.
		if(battleType == BattleType.PvE){
			PveData.callback();
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdatePlayerHP((int)battleDetail.Mine.CHpNumber,(int)battleDetail.Mine.CMpNumber);
		}
        UIWindowMgr.close(this, false, true);
	    isClose = true;
        }
	

}
