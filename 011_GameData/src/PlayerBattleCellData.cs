/*
 * Holds the battle map cells of the current level and relays battle results to listeners. A map
 * update replaces the cell list, raises eventBattleCellInfoUpdate (the ladder's floor screen waits on
 * it) and pushes this object to the build-explore window if that window is open. Success and reward
 * messages are only forwarded to the events, which start as empty
 * delegates so they can be invoked with no subscribers.
 */
using System.Collections.Generic;
using rennotia;
public class PlayerBattleCellData
{
	#region 事件实现
	public System.Action<PlayerBattleCellData> eventBattleCellInfoUpdate = delegate(PlayerBattleCellData a) {
	};
	public System.Action eventBattleSuccess = delegate() {
	};
	public System.Action<GS2C_Battle_Res> eventPlayerRewardDataUpdate = delegate(GS2C_Battle_Res a) {
	};
	public System.Action<GS2C_BattleNew_Res> eventPlayerRewardDataUpdatenew = delegate(GS2C_BattleNew_Res a) {
	};
	
	#endregion
	public List<BattleCellInfo> battleCellInfoList = new List<BattleCellInfo>();
	public bool isTowerSuccess;
	public int mapType;
	public int currentBuildingId;

	public struct BattleCellInfo
	{
		public int cellNum;
		public bool isFirstCell;
		public bool isLastCell;
		/// <summary>
		/// Holds the server message's own list object, not a copy.
		/// </summary>
		public List<int> nextPositions;
		public int cellType;
		public int TypeId;
		public bool isPass;
	}
	
	public void UpdateBattleCellInfoFromServer(GS2C_BattleLevelMap_Res res)
	{
		// Rebuilds the list from scratch, keeping the server's order.
		battleCellInfoList.Clear();
		for(int i=0; i<res.battleCellInfo.Count; i++){
			BattleCellInfo tmpInfo;
			tmpInfo = new BattleCellInfo();
			tmpInfo.cellNum = res.battleCellInfo[i].cellNum;
			tmpInfo.isFirstCell = res.battleCellInfo[i].isFirstCell;
			tmpInfo.isLastCell = res.battleCellInfo[i].isLastCell;
			tmpInfo.nextPositions = res.battleCellInfo[i].nextPositions;
			tmpInfo.cellType = res.battleCellInfo[i].type;
			tmpInfo.TypeId = res.battleCellInfo[i].id;
			tmpInfo.isPass = res.battleCellInfo[i].isPass;
			battleCellInfoList.Add(tmpInfo);
			
		}
		mapType = res.mapType;
		isTowerSuccess = res.isTowerSuccess;
		currentBuildingId = (int)res.currentBuildingId;
		eventBattleCellInfoUpdate(this);
		UI_BuildExplore mUIBuildExplore = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
		if (mUIBuildExplore != null)
		mUIBuildExplore.UpdatePlayerBattleCellData(this);
		
	}
	
	public void UpdateBattleeventBattleSuccessFromServer(GS2C_Battle_Level_Success_Res res)
	{
		// The response's contents are not used; only the signal is forwarded.
		eventBattleSuccess();
	}

	public void UpdatePlayerBattleRewardDataFromServer(GS2C_Battle_Res res)
	{
		eventPlayerRewardDataUpdate(res);
	}
	
	public void UpdatePlayerBattleRewardDataFromServerNew(GS2C_BattleNew_Res res)
	{
		eventPlayerRewardDataUpdatenew(res);
	}
}
