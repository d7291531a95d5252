/*
 * Holds one port's client-side state: basic info, flourish and reputation values, and the
 * buildings the port currently has. UpdateFromServerData copies fields from a sg.Sea_Port message,
 * while FillDataFromConfig fills from config tables alone, and both end by rebuilding
 * BuildingDataList. That rebuild reads FlourishData.FlourishLevel, so the flourish values must be
 * set before it runs for the building filter to reflect them.
 */
using System.Collections.Generic;
using UnityEngine;

//港口完整数据 用于显示港口信息 进港后会用拉下来的服务端数据填充
public class PortData
{
    //港口逻辑ID
    public int PortID = 1;

    //港口基础信息
    public PortBasicData BasicData = new PortBasicData();    

    //港口繁荣度数据
    public PortFlourishData FlourishData = new PortFlourishData();

    //港口投资数据
    public PortInvestArrayData InvestArrayData = new PortInvestArrayData();

    //港口战斗数据
    public PortFightArrayData FightArrayData = new PortFightArrayData();
    
    //港口用户投资数据
    public PortUserInvestData UserInvestData = new PortUserInvestData();

    //港口建筑改变数据
    public PortBuildingChangeData BuildingChangeData = new PortBuildingChangeData();
    
    //港口的建筑(拥有或可建造的)
    public Dictionary<int, BuildingData> BuildingDataList = new Dictionary<int, BuildingData>();
   

    //用服务器下发的数据刷新港口数据
    public void UpdateFromServerData(rennotia.Sea_Port source)
    {
        //港口ID
        PortID = source.seaId;

        //港口基础数据更新
        if (source.seaPortBase != null)
        {
            // Copied only when the message carries a base block; otherwise the earlier basic
            // values stay. BasicData.FillDataFromConfig runs last, after LogicID and the other
            // fields are set.
            BasicData.LogicID = source.seaId;
            BasicData.PortName = source.seaPortBase.portName;
            BasicData.CountryID = source.seaPortBase.countryId;          
            BasicData.CampID = source.seaPortBase.campId;
            BasicData.IsCanContest = source.seaPortBase.campChange;
            BasicData.CampRequire = source.seaPortBase.campRequire;
            BasicData.LevelRequire = source.seaPortBase.levelRequire;
            BasicData.FeatRequire = source.seaPortBase.featRequire;
            BasicData.TaskRequire = source.seaPortBase.taskRequire;
            BasicData.FillDataFromConfig();
        }

        //港口繁荣度与阵营声望数据
        if (source.seaPortFlourish != null)
        {
            // When the message has no flourish block, the old level stays and the building filter
            // below uses it.
            if(FlourishData == null)
                FlourishData = new PortFlourishData();
            FlourishData.FlourishLevel = source.seaPortFlourish.flourishLevel;
            FlourishData.FlourishValue = source.seaPortFlourish.flourishValue;
            FlourishData.FlourishValueNext = source.seaPortFlourish.nextLevelFlourishValue;
            FlourishData.NeutralReputation = source.seaPortFlourish.neutralReputation;
            FlourishData.AlliesReputation = source.seaPortFlourish.alliesReputation;
            FlourishData.AxisReputation = source.seaPortFlourish.axisReputation;
            FlourishData.InvestCount = source.seaPortFlourish.flourishMoneyCount;
        }

      
        //计算港口建筑
        CalculateHoldBuildingList();
    }
    


    //填充默认数据
    public void FillDataFromConfig()
    {
        // Copies PortID into BasicData so both refer to the same port before the config fill runs.
        BasicData.LogicID = this.PortID;
        
        //港口
        BasicData.FillDataFromConfig();

        //港口建筑
        CalculateHoldBuildingList();
    }

    //计算港口建筑列表
    public void CalculateHoldBuildingList()
    {
        // Cleared first so every call rebuilds from scratch; if the port has no config entry, the
        // list stays empty after the early return.
        BuildingDataList.Clear();

        PortsBuildingConfig portsBuildingConfig = Globals.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>();
        PortBuildingElement element = null;
        bool result = portsBuildingConfig.GetPortBuildingElement(PortID, out element);
        if (result == false)
            return;

        //遍历每个类型的建筑
        foreach (List<BuildingElement> subList in element._buildingListByKind.Values)
        {
            // A building is kept only when the port's flourish level reaches its requirement: at
            // level 3, an entry needing 5 is skipped and one needing 3 is kept.
            foreach (BuildingElement be in subList)
            {                
                //繁荣度等级不够,建筑等级,还不能拥有
                if(FlourishData.FlourishLevel < be._flourishRequire)
                    continue;

                //建筑数据填充                
                BuildingData buildingData = new BuildingData();

				//建筑基础信息
				buildingData.ID = 0;
				buildingData.LogicID = be._buildingID;
				buildingData.Type = (EBuildingType)be._buildingType;
				buildingData.NameID = be._buildingNameID;
				// Name holds the digits of the name ID, so NameID 2001 gives "2001"; only NPCName
				// is turned into text here.
				buildingData.Name = buildingData.NameID.ToString();
				buildingData.NPCNameID = be._buildingNpcNameID;
				buildingData.NPCName = Globals.Instance.MDataTableManager.GetWordText(buildingData.NPCNameID);
				buildingData.BuildIcon = be._buildIcon;
				buildingData.NPCIcon = be._buildingNpcIcon;

				// Empty position or orientation strings leave those fields as BuildingData has
				// them; orientation is read as Euler angles in degrees.
				if (be._buildingPostion != string.Empty)
				{
					buildingData.Position = HelpUtil.GetSplitVector3(be._buildingPostion);
				}
				if (be._buildingOrientation != string.Empty)
				{
					buildingData.Orientation = Quaternion.Euler(HelpUtil.GetSplitVector3(be._buildingOrientation));
				}

				buildingData.FlourishRequire = be._flourishRequire;
				buildingData.DefenseRequire = be._defenseRequire;

				buildingData.ModelName = be._buildingModelName;
				buildingData.TextureName = be._buildingTextureName;
				buildingData.EffectName = be._buildingParticleName;
		
				//缺省第1个功能(可能有多个功能)
				buildingData.FunctionID = be._functionID;
				//缺省第1个BUFF(可能有多个)
				buildingData.BuffID = be._buffID;
                buildingData.CampRequire = be._campID;
                // Keyed by the config building ID; Dictionary.Add throws if two config entries
                // share one ID.
                BuildingDataList.Add(buildingData.LogicID, buildingData);                

            }
        }
    }

}
