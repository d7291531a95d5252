/*
 * Holds the local player's client-side state: session and login credentials, profile, rank, VIP,
 * subject stats, equipment and held warship girls. UpdateFromServerData copies a role snapshot
 * into these parts one section at a time. Each section is applied only when present, and each
 * applied section fires a notification through a private PlayerDataPublisher. The girls sit in a
 * private dictionary keyed by warship id and are reached only through getters and updaters. The
 * dream queries join that dictionary with a config table from the global special config manager.
 * PlayerDataPublisher turns each notify call into a named event whose payload is an object array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Filled by PlayerData.UpdateFromServerData. The -1 defaults mark values not yet received, and
/// CurrentExp == -1 is checked to spot the first degree update.
/// </summary>
public class PlayerBasicData
{
    public string AvatarName;
    public string Name = "Template";
    public string FleetName = "aaa";
    public PlayerGender Gender;
    public string GenderName;
    public int CurrentExp = -1;
    /// <summary>
    /// Holds the experience value from before the latest degree update, so old and new values can
    /// be compared. After the first update it equals CurrentExp.
    /// </summary>
    public int PreCurrentExp = -1;
    public int NextLevelExp = -1;
    public int Level = -1;
    public int CountryID;
    public string CountryName;
    public CampType CampID;
    public string CampName;
    public int TemplateId;
    public int AiXinValue;
    public int MaxAiXinValue;
    public GameEnumManager.MagicSlotType PlayerMagicSlotType;
}

/// <summary>
/// Filled from the playerRoleGirl section of the role snapshot, together with CurrentApartId and
/// the study values in SubjectData.
/// </summary>
public class PlayerRoleGirl
{
    public int FacultyID;
    public int TermID;
    public int GirlCharm;
    public int GirlConnection;
    public int GirlMinFortune;
    public int GirlNowFortune;
    public int GirlDating;
    public int GirlConsequence;
    public int Family;
    public string SchoolName;
}

public class PlayerRankData
{
    public int RankLevel;
    public string RankName;
    public int CurrentRankFeat;
    public int MaxRankFeat;
    public int itemID;
    public int RankSkillLogicID;
    public string RankIcon1;
    public string RankIcon2;
    public string RankIcon3;
    public int commandUp;
    public int chivalrousUp;
    public int intelligenceUp;
    public int maxLifeUp;
    public int maxShipNumberUp;
    public int HoldRankSkill_bak_1st = -1;
    public int HoldRankSkill_bak_2nd = -1;
    /// <summary>
    /// Replaced by the server's list reference whenever a rank section arrives, so the initial
    /// empty list only matters before then.
    /// </summary>
    public List<int> SkillIDs = new List<int>();
    // 下一级开放的技能
    public List<int> NextSkillIDs = new List<int>();

    public void LoadRankData()
    {
    }
}

public class PlayerVipData
{
    public int Level;
    public int RechargeVal;
    public int NextLevelRechargeVal;
}

/// <summary>
/// PlayerSubjectDataList always holds the six current values in the fixed order Light, Dark, Wind,
/// Fire, Water, Land, so an index means the same subject whichever method filled it.
/// </summary>
public class PlayerSubjectData
{
    public int Light;
    public int Dark;
    public int Wind;
    public int Fire;
    public int Water;
    public int Land;
    
    public int LightMax;
    public int DarkMax;
    public int WindMax;
    public int FireMax;
    public int WaterMax;
    public int LandMax;

	/// <summary>
	/// The R values come from a GameMgr table row looked up by player level in
	/// UpdateFromServerData, never from a subject response.
	/// </summary>
	public int LightR;
    public int DarkR;
    public int WindR;
    public int FireR;
    public int WaterR;
    public int LandR;
	
    public List<int> PlayerSubjectDataList = new List<int>();
    
    /// <summary>
    /// Writes into the SubjectData argument, not into this instance. It rebuilds the six-entry list
    /// and sets the maximums, but leaves the R values alone and fires no notification.
    /// </summary>
    public void InitDate(rennotia.GS2C_Subject_Properties_Res res, PlayerSubjectData SubjectData)
    {
        // Clearing first keeps the list at exactly six entries after every call instead of growing
        // by six.
        SubjectData.PlayerSubjectDataList.Clear();
        SubjectData.Light = res.light;
        SubjectData.PlayerSubjectDataList.Add(res.light);
        SubjectData.Dark = res.dark;
        SubjectData.PlayerSubjectDataList.Add(res.dark);
        SubjectData.Wind = res.wind;
        SubjectData.PlayerSubjectDataList.Add(res.wind);
        SubjectData.Fire = res.fire;
        SubjectData.PlayerSubjectDataList.Add(res.fire);
        SubjectData.Water = res.water;
        SubjectData.PlayerSubjectDataList.Add(res.water);
        SubjectData.Land = res.land;
        SubjectData.PlayerSubjectDataList.Add(res.land);

        SubjectData.LightMax = res.lightMax;
        SubjectData.DarkMax = res.darkMax;
        SubjectData.WindMax = res.windMax;
        SubjectData.FireMax = res.fireMax;
        SubjectData.WaterMax = res.waterMax;
        SubjectData.LandMax = res.landMax;
    }
}

public class PlayerJobData
{
    public Dictionary<int, JobHangyeData> MJobDataList = new Dictionary<int, JobHangyeData>();
    public struct JobHangyeData
    {
        public int JobType;
        public int JobValue;
        public int JobLevel;
        public int JobMaxExp;
    }
}

/// <summary>
/// Central player state object. Its Notify* methods are the only route to the publisher's events.
/// </summary>
public class PlayerData
{
    public long PlayerID;
    /// <summary>
    /// Session and login strings start as string.Empty rather than null. None of them is written in
    /// this file.
    /// </summary>
    public string CYChannelID = string.Empty;
    public string SessionKey = string.Empty;
    public string ServerVersion = string.Empty;
    public string TokenID = string.Empty;
    public string CYChanneLOID = string.Empty; 
    /// <summary>
    /// Each login flag is paired with the credentials that its login path supplies.
    /// </summary>
    public bool isOppoSdkLogin;
    public string OppoTokenID = string.Empty;
    public string OppoSsoid = string.Empty;
    public bool isHuaWeiSdkLogin;
    public string HuaWeiPlayerId = string.Empty;
    public string HuaWeiTs = string.Empty;
    public string HuaWeiGameAuthSign = string.Empty;
    public string HuaWeiPlayerLevel = string.Empty;

    public bool isQihooSdkLogin;
    public string QihooAccessToken = string.Empty;
    public string QihooId = string.Empty;

    public bool isXiaoMiSdkLogin;
    public string XiaoMiUID = string.Empty;
    public string XiaoMiSession = string.Empty;

    public bool isUcSdkLogin;
    public string UcAccountId=string.Empty;
    public string UcSid = string.Empty;

    public bool isDLSdkLogin;
    public string DLUmid = string.Empty;
    public string DLToken = string.Empty;

    public string PresentServerName = string.Empty;
    public UserDeviceMode DeviceMode;
    public int PortID;
    public int BuildID;
    public int towerId;
    public int MapID;
    public int CurrentApartId;
    public bool DisplayParticle;
    public PlayerRankData RankData;
    /// <summary>
    /// Every event delegate here starts empty, so it can be invoked without checking for
    /// subscribers.
    /// </summary>
    public Action<PlayerSubjectData> eventPlayerPropertyUpdate = delegate
    {
    };
    public int currSelectFormationID;
    public Dictionary<int, GameData.FormationData> MHoldFormationDataList = new Dictionary<int, GameData.FormationData>();
    /// <summary>
    /// Keyed by GirlData.WarShipID. GetWarshipDataList hands out this live dictionary, so changes
    /// made by callers show up here directly.
    /// </summary>
    private Dictionary<long, GirlData> HoldWarshipDataList = new Dictionary<long, GirlData>();
    private Dictionary<int, BuffData> HoldBuffDataList = new Dictionary<int, BuffData>();
    public int formationTonModify;
    public Action<GirlData> eventGirlBaseUpdate = delegate
    {
    };
    public Action<GirlData> eventGirlPropertyUpdate = delegate
    {
    };
    public Action<GirlData> eventGirlDatingUpdate = delegate
    {
    };
    public Action<GirlData> eventGirlFlowerUpdate = delegate
    {
    };
    public Action<GirlData> eventGirlDreamListUpdate = delegate
    {
    };
    public Action eventPlayerNameUpdate = delegate
    {
    };
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();
    public Dictionary<int, ItemSlotData> ClothDatas = new Dictionary<int, ItemSlotData>();
    public int MaxRoomCoutCanBuy = 3;
    public readonly int MaxRoomCount = 6;
    public string CompanyName = string.Empty;
    /// <summary>
    /// Stays at -1 until a snapshot with a playerCompany section arrives.
    /// </summary>
    public long CompanyId = -1;
    public int CompanyStaffRank = -1;
    public PlayerBasicData BasicData = new PlayerBasicData();
    public PlayerVipData VipData = new PlayerVipData();
    public PlayerSubjectData SubjectData = new PlayerSubjectData();
    public PlayerJobData JobData = new PlayerJobData();
    public PlayerWealthData playerWealthData = new PlayerWealthData();
    public PlayerBattleCellData playerBattleCellData = new PlayerBattleCellData(); //战斗副本数据
    public PlayerRewardData playerRewardData = new PlayerRewardData();    //正在领取的礼金数据
    public List<rennotia.GS2C_Subject_Get_Res.Subject> playerSubjectList = new List<rennotia.GS2C_Subject_Get_Res.Subject>(); //学科技能列表 处理服务器对技能列表数据结构上的差别
    public PlayerFriendData playerFriendData = new PlayerFriendData();
    public PlayerTaskData playerTaskData = new PlayerTaskData();
    public PlayerBuildingData playerBuildingData = new PlayerBuildingData();    //建筑搬家数据

	public PlayerRoleGirl RoleGirl = new PlayerRoleGirl();	// 玩家角色舰娘属性

    public Action<DatePlaceParam> eventPlaceListUpdate = delegate { };

    /// <summary>
    /// One instance is reused for every date-place update. Listeners get a copy of the struct, but
    /// its PlaceList is the same list object as the response's.
    /// </summary>
    DatePlaceParam datePlaceParam = new DatePlaceParam();

    public int RankingBattleNum = 0; //玩家进行演习的次数//从服务器获取
    public int TodayBuyBattleNum = 0; //玩家一天购买的演习次数

    public struct DatePlaceParam
    {
        public List<rennotia.GS2C_Girl_Dating_List_Res.Dating_Place> PlaceList;
    }
    

    /// <summary>
    /// One publisher per PlayerData. Every Notify* method below forwards to it.
    /// </summary>
    private PlayerDataPublisher _mPublisher = new PlayerDataPublisher();
    
    /// <summary>
    /// PlayerID, PortID, DeviceMode, formationTonModify and the R values are overwritten on every
    /// call. The other sections apply only when non-null, so a partial snapshot keeps the earlier
    /// values. The worth notification always fires last.
    /// </summary>
    public void UpdateFromServerData(rennotia.Player_Role source)
    {
        this.PlayerID = source.roleId;
        this.PortID = source.portId;
        if (source.playerCompany != null)
        {
            this.CompanyName = source.playerCompany.companyName;
            this.CompanyId = source.playerCompany.companyId;
            this.CompanyStaffRank = source.playerCompany.companyStaffRank;
        }

        // The six study values go into SubjectData in the same order InitDate uses. No subject
        // notification fires for them here.
        if (source.playerRoleGirl != null)
        {
            this.CurrentApartId = source.roomId;

            this.RoleGirl.FacultyID = source.playerRoleGirl.Faculty_ID;
            this.RoleGirl.TermID = source.playerRoleGirl.Term_ID;
            this.RoleGirl.SchoolName = source.playerRoleGirl.School_Name;

            this.SubjectData.PlayerSubjectDataList.Clear();
            this.SubjectData.Light = source.playerRoleGirl.Study_Literature;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Literature);
            this.SubjectData.Dark = source.playerRoleGirl.Study_Math;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Math);
            this.SubjectData.Wind = source.playerRoleGirl.Study_Language;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Language);
            this.SubjectData.Fire = source.playerRoleGirl.Study_Technology;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Technology);
            this.SubjectData.Water = source.playerRoleGirl.Study_Sports;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Sports);
            this.SubjectData.Land = source.playerRoleGirl.Study_Art;
            this.SubjectData.PlayerSubjectDataList.Add(source.playerRoleGirl.Study_Art);

            this.RoleGirl.GirlCharm = source.playerRoleGirl.Girl_Charm;
            this.RoleGirl.GirlConnection = source.playerRoleGirl.Girl_Connection;
            this.RoleGirl.GirlMinFortune = source.playerRoleGirl.Girl_Min_Fortune;
            this.RoleGirl.GirlNowFortune = source.playerRoleGirl.Girl_Now_Fortune;
            this.RoleGirl.GirlDating = source.playerRoleGirl.Girl_Dating;
            this.RoleGirl.GirlConsequence = source.playerRoleGirl.Girl_Consequence;
			this.RoleGirl.Family = source.playerRoleGirl.Family;
        }
        
        // Set to Android on every update, whatever the snapshot holds.
        this.DeviceMode = UserDeviceMode.Android;
        formationTonModify = source.modifyTon;
        // Equipment is replaced only when the list is non-empty, so an empty list keeps the
        // previous EquipmentDatas and ClothDatas. Items are stored by LocationID with the indexer,
        // so of two items at one location the later one stays.
        if (source.roleEquipmentList.Count > 0)
        {
            EquipmentDatas.Clear();
            foreach (rennotia.Item_Pack i in source.roleEquipmentList)
            {
                ItemSlotData temp = new ItemSlotData();
                temp.UpdateFromServerData(i);
                EquipmentDatas[temp.LocationID] = temp;
            }
            // ClothDatas is derived from EquipmentDatas, so it must be rebuilt after
            // EquipmentDatas changes.
            parserServerClothDataAndAccess();
        }
        if (source.playerRoleBase != null)
        {
            this.BasicData.Name = source.playerRoleBase.roleName;
            this.BasicData.AvatarName = source.playerRoleBase.admiralAvatar;
            // Gender is set to male no matter what the snapshot holds.
            this.BasicData.Gender = PlayerGender.GENDER_MALE;
            this.BasicData.CampID = (CampType)source.playerRoleBase.campId;
            this.BasicData.CountryID = source.playerRoleBase.countryId;

            NotifyInfoUpdate();
        }
        if (source.playerRoleDegree != null)
        {
            this.BasicData.Level = source.playerRoleDegree.generalDegree;
            // CurrentExp is -1 only before the first degree update. Example: a first update with
            // exp 120 gives Pre 120 and Current 120. A later update with 150 gives Pre 120 and
            // Current 150.
            if (this.BasicData.CurrentExp == -1)
            {
                this.BasicData.PreCurrentExp = source.playerRoleDegree.generalExp;
            }
            else
            {
                this.BasicData.PreCurrentExp = this.BasicData.CurrentExp;
            }
            this.BasicData.CurrentExp = source.playerRoleDegree.generalExp;
			this.BasicData.NextLevelExp = source.playerRoleDegree.nextLevelExp;

            NotifyLevelUpdate();
        }

		// Runs on every call, even when no degree section came. It looks up the row for the Level
		// currently held, cast to short.
		var robj = GameMgr.inst.g_role_rank_feat_k[(short)BasicData.Level];
		this.SubjectData.LightR = robj.LightR;
		this.SubjectData.DarkR = robj.DarkR;
		this.SubjectData.WindR = robj.WindR;
		this.SubjectData.FireR = robj.FireR;
		this.SubjectData.WaterR = robj.WaterR;
		this.SubjectData.LandR = robj.LandR;

        if (source.playerRoleRank != null)
        {
            // RankData has no initializer, so it is created the first time a rank section arrives.
            if (this.RankData == null)
            {
                this.RankData = new PlayerRankData();
            }

            this.RankData.RankLevel = source.playerRoleRank.roleRank;
            this.RankData.LoadRankData();
            this.RankData.CurrentRankFeat = source.playerRoleRank.roleFeat;
            this.RankData.MaxRankFeat = source.playerRoleRank.nextLevelFeat;
            this.RankData.SkillIDs = source.playerRoleRank.skills;
            this.RankData.NextSkillIDs = source.playerRoleRank.nextSkills;

            // Both the degree and rank sections fire the level event, so a snapshot carrying both
            // sends it twice.
            NotifyLevelUpdate();
        }
        if (source.playerRoleVip != null)
        {
            // VipData is initialized at declaration, so this only matters if something later set
            // it to null.
            if (this.VipData == null)
            {
                this.VipData = new PlayerVipData();
            }

            this.VipData.Level = source.playerRoleVip.vipDegree;
            this.VipData.RechargeVal = source.playerRoleVip.rechargeIngot;
            this.VipData.NextLevelRechargeVal = source.playerRoleVip.nextLevelRequireIngot;

            NotifyVipUpdate();
        }

        NotifyWorthUpdate();
    }

    /// <summary>
    /// Linear scan of playerSubjectList by subjectId. Returns false when the list is empty.
    /// </summary>
    public bool HasThisSubject(int subjectID)
    {
        for (int i = 0; i < this.playerSubjectList.Count; i++)
        {
            if (this.playerSubjectList[i].subjectId == subjectID)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Rebuilds ClothDatas by grouping equipped items by Item_Type_Small from GameMgr's item table.
    /// Items without item data, or whose LogicID is missing from the table, are skipped. Only the
    /// first item seen for each type is kept, and Dictionary value order is not specified, so which
    /// item wins a shared type should not be relied on.
    /// </summary>
    public void parserServerClothDataAndAccess()
    {
        ClothDatas.Clear();
        g_item temp = null;
        foreach (ItemSlotData i in EquipmentDatas.Values)
        {
            if (i.MItemData == null)
                continue;
            bool exist = GameMgr.inst.g_item_k.ContainsKey(i.MItemData.BasicData.LogicID);
            if (!exist) continue;
            temp = GameMgr.inst.g_item_k[i.MItemData.BasicData.LogicID];
            if (!ClothDatas.ContainsKey((int)temp.Item_Type_Small))
            {
                ClothDatas.Add((int)temp.Item_Type_Small, i);
            }
        }
    }

    public Dictionary<long, GirlData> GetWarshipDataList()
    {
        return HoldWarshipDataList;
    }

    public void ClearWarshipDatas()
    {
        this.HoldWarshipDataList.Clear();
    }

    /// <summary>
    /// Returns null when the id is not held, since TryGetValue leaves the out value at its default.
    /// </summary>
    public GirlData GetGirlData(long warshipID)
    {
        GirlData item;
        HoldWarshipDataList.TryGetValue(warshipID, out item);
        return item;
    }

    /// <summary>
    /// Linear scan that returns the first girl with a matching LogicID in dictionary enumeration
    /// order, or null.
    /// </summary>
    public GirlData GetGirlDataByLogicID(int LogicID)
    {
        foreach (GirlData g in HoldWarshipDataList.Values)
        {
            if (g.BasicData.LogicID == LogicID)
            {
                return g;
            }
        }
        return null;
    }


    /// <summary>
    /// Inserts or replaces the girl by WarShipID. A null argument is logged and ignored. No event
    /// fires here; NotifyWarshipUpdate and NotifyGirlDataUpdate are separate calls.
    /// </summary>
    public void UpdateWarshipData(GirlData warshipData)
    {
        if (warshipData == null)
        {
            Debug.Log("[PlayerData]: the input GirlData is null, please check...");
            return;
        }
        HoldWarshipDataList[warshipData.WarShipID] = warshipData;        
    }

    /// <summary>
    /// The int id widens to long for the lookup. An unknown girl is silently ignored, as is a null
    /// slot.
    /// </summary>
    public void UpdateWarshipDataEquip(int warshipID, ItemSlotData slotData)
    {
        if (slotData == null)
        {
            Debug.Log("[PlayerData]: the input ItemSlotData is null, please check...");
            return;
        }
        GirlData girl = GetGirlData(warshipID);
        if (girl != null)
        {
            girl.UpdateWarshipEquipList(slotData);
        }
    }

    /// <summary>
    /// Sets Life directly on the held instance. Does nothing if the id is not held.
    /// </summary>
    public void UpdateWarshipDataLife(long warshipID, int life)
    {
        GirlData girl = GetGirlData(warshipID);
        if (girl != null)
        {
            girl.PropertyData.Life = life;
        }
    }

    //根据服务器的返回数据处理当前位置列表数据
    public void UpdateGirlDatePlaceForServer(rennotia.GS2C_Girl_Dating_List_Res res)
    {
        // Replaces the stored list reference with the response's list, then fires the event.
        datePlaceParam.PlaceList = res.places;
        eventPlaceListUpdate(datePlaceParam);
    }


    //-----------------------------------------------------
    // update notifier
    //-----------------------------------------------------

    public void NotifyInfoUpdate()
    {
        this._mPublisher.NotifyInfoUpdate(this);
    }

    public void NotifyLevelUpdate()
    {
        this._mPublisher.NotifyLevelUpdate(this);
    }

    public void NotifyWorthUpdate()
    {
        this._mPublisher.NotifyWorthUpdate(this);
    }

    /// <summary>
    /// Passes the old level, the new level and the job type id in that order as the event payload.
    /// </summary>
    public void NotifyJobIndustryLevelup(int oldLevel,int newLevel, int jobTypeID)
    {
        this._mPublisher.NotifyJobIndustryLevelup(oldLevel, newLevel, jobTypeID);
    }

    public void NotifySubjectUpdate()
    {
        this._mPublisher.NotifySubjectUpdate(this);
    }

    public void NotifyPropertyUpdate()
    {
        this._mPublisher.NotifyPropertyUpdate(this);
    }

    public void NotifyVipUpdate()
    {
        this._mPublisher.NotifyVipUpdate(this);
    }

    public void NotifyGeneralUpdate()
    {
        this._mPublisher.NotifyGeneralUpdate(this);
    }

    public void NotifyFormationUpdate()
    {
        this._mPublisher.NotifyFormationUpdate(this);
    }

    public void NotifyWarshipUpdate()
    {
        this._mPublisher.NotifyWarshipUpdate(this);
    }

    public void NotifyGirlListUpdate()
    {
        this._mPublisher.NotifyGirlListUpdate(this);
    }

    public void NotifyGirlDataUpdate(GirlData data)
    {
        this._mPublisher.NotifyGirlDataUpdate(data);
    }

    /// <summary>
    /// Returns each held girl with a non-empty dream list that still needs itemId. The required
    /// count comes from the config table for the girl's DreamID and this item, or is 1 when no such
    /// entry exists. Example: if the table requires 3, an entry with ItemNum 2 qualifies. With no
    /// table entry, ItemNum 0 qualifies but 1 does not.
    /// </summary>
    public List<GirlData> GetItemIsDreamToGrils(int itemId)
    {

        List<GirlData> GList = new List<GirlData>();

        Dictionary<int, Dictionary<int, int>> missions = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic();

        foreach(KeyValuePair<long, GirlData> items  in this.HoldWarshipDataList)
        {
            if (items.Value.DreamData != null && items.Value.DreamData.DreamList.Count > 0)
            {
                int num = 1;
                // The required count depends on the girl's dream and the requested item, so it is
                // looked up once per girl, before her entries are scanned.
                if (missions.ContainsKey(items.Value.DreamData.DreamID) && missions[items.Value.DreamData.DreamID].ContainsKey(itemId))
                {
                    num = missions[items.Value.DreamData.DreamID][itemId];
                }

                foreach(rennotia.Dream_Info info in  items.Value.DreamData.DreamList)
                {
                    // The Contains check adds each girl only once, even when several of her
                    // entries match.
                    if (info.ItemId == itemId && info.ItemNum < num && !GList.Contains(items.Value))
                    {
                        GList.Add(items.Value);
                    }
                    
                }
            }

        }  

        return GList;
    }


    /// <summary>
    /// Collects the distinct item ids still short in any held girl's dream list, in order of first
    /// appearance. Unlike the method above, the required count is looked up per entry, using that
    /// entry's item id, with the same default of 1.
    /// </summary>
    public List<int> GetGrilsDream()
    {
        List<int> itemIds = new List<int>();

        Dictionary<int, Dictionary<int, int>> missions = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic();
        foreach (KeyValuePair<long, GirlData> items in this.HoldWarshipDataList)
        {
            if (items.Value.DreamData != null && items.Value.DreamData.DreamList.Count > 0)
            {
                foreach (rennotia.Dream_Info info in items.Value.DreamData.DreamList)
                {
                    int num = 1;
                    if (missions.ContainsKey(items.Value.DreamData.DreamID) && missions[items.Value.DreamData.DreamID].ContainsKey(info.ItemId))
                    {
                        num = missions[items.Value.DreamData.DreamID][info.ItemId];
                    }
                    if (info.ItemNum < num)
                    {
                        if (!itemIds.Contains(info.ItemId))
                        {
                            itemIds.Add(info.ItemId);
                        }
                    }
                }
            }

        }
        return itemIds;
    }

}

/// <summary>
/// Named publisher for player-data events. Each Notify method wraps its payload in an object array
/// under a fixed event name. The payload is the PlayerData itself, except for the industry level-up
/// (three ints) and the girl data event (a GirlData).
/// </summary>
public class PlayerDataPublisher : EventManager.Publisher
{
    public static string NAME = "PlayerData";
    /// <summary>
    /// Returns NAME.
    /// </summary>
    public override string Name { get { return NAME; } }
    public static string EVENT_INFO_UPDATE = "InfoUpdate";
    public static string EVENT_LEVEL_UPDATE = "LevelUpdate";
    public static string EVENT_WORTH_UPDATE = "WorthUpdate";
    public static string EVENT_SUBJECT_UPDATE = "SubjectUpdate";
    public static string EVENT_PROPERTY_UPDATE = "PropertyUpdate";
    public static string EVENT_VIP_UPDATE = "VipUpdate";
    public static string EVENT_GENERAL_UPDATE = "GeneralUpdate";
    public static string EVENT_FORMATION_UPDATE = "FormationUpdate";
    public static string EVENT_WARSHIP_UPDATE = "WarshipUpdate";
    public static string EVENT_INDUSTRY_LEVELUP = "JobIndustryLevelUP";  //工种结构类型  
    public static string EVENT_GIRLLIST_UPDATE = "GirlListUpdate";
    public static string EVENT_GIRLDATA_UPDATE = "GirlDataUpdate";

    public void NotifyInfoUpdate(PlayerData data)
    {
        Notify(EVENT_INFO_UPDATE, new object[] { data });
    }

    public void NotifyLevelUpdate(PlayerData data)
    {
        Notify(EVENT_LEVEL_UPDATE, new object[] { data });
    }

    public void NotifyWorthUpdate(PlayerData data)
    {
        Notify(EVENT_WORTH_UPDATE, new object[] { data });
    }

    public void NotifyJobIndustryLevelup(int jobLevel, int newLevel,int jobTypeID)
    {
        Notify(EVENT_INDUSTRY_LEVELUP, new object[] { jobLevel, newLevel, jobTypeID });
    }

    public void NotifySubjectUpdate(PlayerData data)
    {
        Notify(EVENT_SUBJECT_UPDATE, new object[] { data });
    }

    public void NotifyPropertyUpdate(PlayerData data)
    {
        Notify(EVENT_PROPERTY_UPDATE, new object[] { data });
    }

    public void NotifyVipUpdate(PlayerData data)
    {
        Notify(EVENT_VIP_UPDATE, new object[] { data });
    }

    public void NotifyGeneralUpdate(PlayerData data)
    {
        Notify(EVENT_GENERAL_UPDATE, new object[] { data });
    }

    public void NotifyFormationUpdate(PlayerData data)
    {
        Notify(EVENT_FORMATION_UPDATE, new object[] { data });
    }

    public void NotifyWarshipUpdate(PlayerData data)
    {
        Notify(EVENT_WARSHIP_UPDATE, new object[] { data });
    }

    public void NotifyGirlListUpdate(PlayerData data)
    {
        Notify(EVENT_GIRLLIST_UPDATE, new object[] { data });
    }

    public void NotifyGirlDataUpdate(GirlData data)
    {
        Notify(EVENT_GIRLDATA_UPDATE, new object[] { data });
    }
}
