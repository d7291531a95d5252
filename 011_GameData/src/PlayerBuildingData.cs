/*
 * Keeps a table of building placements keyed by building id. Each server position response
 * rebuilds the whole table, and a parameterless event then tells listeners about it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using rennotia;

public class PlayerBuildingData
{
    public Dictionary<int, BuildingDataParam> dicBuildingDataParam = new Dictionary<int, BuildingDataParam>();
    public Action eventBuildingDataUpdate = delegate(){};
    public struct BuildingDataParam
    {
        public int buildId;
        public int currentMapid;
        public int showMapid;
        public int currentCellID;
        public int isReborn;
		public int type;
		public int towerId;
    }
    
    public void UpdatePlayerBuildingDataFromServer(rennotia.GS2C_Building_Position_Res res)
    {
        dicBuildingDataParam.Clear();
        for(int i=0;i<res.buildingPosition.Count;i++)
        {
            BuildingDataParam param = new BuildingDataParam();
            param.buildId = res.buildingPosition[i].buildingId;
            param.currentMapid = res.buildingPosition[i].currentMapid;
            param.showMapid = res.buildingPosition[i].showMapid;
            // Only the id and the two map ids are filled; the other struct fields stay 0. Add
            // throws if the response repeats a buildingId, which leaves the table partly rebuilt
            // and the event unfired.
            dicBuildingDataParam.Add(param.buildId , param);
        }
        eventBuildingDataUpdate();
    }
}
