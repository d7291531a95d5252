/*
 * Runs the region map screen. OnOpen groups building table rows by region. InitDate then builds
 * one map object per region, places its buildings at their table coordinates and wires them to the
 * normal or elite detail panel, and UpdateBuildData rebuilds one selector entry per region.
 * Selecting an entry (ChoseCityItem) shows that region's map, records it as current and requests
 * entry to that port when it differs from the current one. Building data updates refresh lock
 * state, building items and the red dots set by CheckRetDog, and the elite button swaps which
 * selector group is visible.
 */
using UnityEngine;
using System;
using rennotia;
using UnityEngine.UI;
using transform = UnityEngine.RectTransform;
using System.Collections.Generic;

/// <summary>
/// One region selector entry; it keeps its owning UI_Building to reach the shared map objects, the
/// elite image and the current region IDs.
/// </summary>
public class ChoseCityItem : MonoBehaviour {
    private int _cityID;
    public int cityID {
        get {
            return _cityID;
        }
    }
    public Toggle toggle;
    public Image imageIcon;
    public UIText textIcon;
    public UIText unlockNeed;
    public GameObject locked;
    public Image icon;
    public GameObject redHot;
    public SpriteDatabase cityIconDatabase;
    UI_Building building_;
    bool isElite_;
    g_sea sea_;
    /// <summary>
    /// Can be called again on an existing entry to refresh its lock state, as
    /// RefreshChooseCityItems does.
    /// </summary>
    public void Initial(int cityID, UI_Building building) {
        this.building_ = building;
        this._cityID = cityID;
        g_sea city = GameMgr.inst.g_sea_k[cityID];
        this.sea_ = city;
        isElite_ = city.Is_Elite == 1;//是否精英怪州
        imageIcon.sprite = cityIconDatabase.find(city.Port_Map);
        textIcon.text = city.Sea_Name;

        // A region unlocks once merit reaches Feat_Require; with 500 merit and a requirement of
        // 600 the lock shows and the toggle cannot be used.
        bool isUnlock = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp >= city.Feat_Require;
        unlockNeed.text = city.Feat_Require.ToString();
        locked.SetActive(!isUnlock);
        toggle.interactable = isUnlock;
    }

    public void OntToggleCity(bool isOn) {
        this.icon.gameObject.SetActive(isOn);
        // The owner's cityObj_Dic must hold a map object for this ID or the lookup throws;
        // InitDate adds entries only for regions that have buildings.
        building_.cityObj_Dic[_cityID].SetActive(isOn);
        if (isOn) {
            Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(sea_.Port_Map);
            if (isElite_) {
                building_.eliteImage.gameObject.SetActive(true);
                // The shared elite image moves into the selected elite map as its first child, so
                // it is drawn beneath that map's buildings.
                building_.eliteImage.transform.SetParent(building_.cityObj_Dic[cityID].transform, false);
                building_.eliteImage.transform.SetAsFirstSibling();
                building_.currentEliteCityId = _cityID;
            }
            else {
                // Selecting a normal region hides the elite image and records that region for
                // switching back out of elite mode.
                building_.eliteImage.gameObject.SetActive(false);
                building_.currentNormalCityId = _cityID;
            }
            // The port request is sent only when switching away from the port the player is
            // currently in.
            if (Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID != _cityID) {
                NetSender.Instance.RequestEnterPort(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, _cityID);
            }
            building_.currentCityId = _cityID;
        }
    }

    public void setShowRedHot(bool isShow) {
        redHot.SetActive(isShow);
    }

    public void OnclickLock() {
        UIWindowMgr.showTips("14032", true);
    }
}

public class UI_Building : MonoBehaviour {
    public UIText SP;
    public UIText lv;
    Dictionary<int, List<g_building>> g_building_Dic = new Dictionary<int, List<g_building>>(); //按海域ID区分建筑物信息
    Dictionary<int, List<BuildingItem>> buildingData_Dic = new Dictionary<int, List<BuildingItem>>(); //按海域ID区分建筑物信息
    public Dictionary<int, GameObject> cityObj_Dic = new Dictionary<int, GameObject>(); //按海域ID区分建筑物信息
    public Dictionary<int, BuildingItem> building_Dic = new Dictionary<int, BuildingItem>(); //按建筑物ID区分建筑物信息
    public SpriteDatabase RewardDatabase;
    private bool isListeningBuildingMapDataUpdate;

    private bool isListeningBuildingDataUpdate;
    public GameObject MessageBox;
    public Button buttonReturn;
    public Button buttonMagic;
    public int spCount;

    public ChoseCityItem ChoseCityItemPrefab;
    /// <summary>
    /// Selector entries keyed by region ID; UpdateBuildData rebuilds them, and they are used for
    /// toggling and red dots.
    /// </summary>
    public Dictionary<int, ChoseCityItem> chooseItemDic = new Dictionary<int, ChoseCityItem>();

    /// <summary>
    /// Red dot state per region, rebuilt on every CheckRetDog call.
    /// </summary>
    private Dictionary<int, bool> HasTaskDic = new Dictionary<int, bool>(); 

    public Transform cityParent;
    public BuildingItem buildingItemPrefab;
    public BuildingItem eliteBuildingItemPrefab;
    public GameObject cityPrefab;
    BuildingItem currentBuildItem;

    /// <summary>
    /// Last selected region of either kind; CheckRetDog clears its red dot and PlaySound reads it.
    /// </summary>
    [HideInInspector]
    public int currentCityId;
    /// <summary>
    /// Last selected elite and normal regions, used when the elite button switches groups; both
    /// start at 0.
    /// </summary>
    [HideInInspector]
    public int currentEliteCityId;
    [HideInInspector]
    public int currentNormalCityId;

    /// <summary>
    /// Guards the one-time creation of the wealth bar across repeated OnOpen calls.
    /// </summary>
    bool isInstance;

    public Transform grid;
    public Transform gridElite;
    public Button eliteBtn;
    public GameObject nomalToggles;
    public GameObject eliteToggles;
    public RawImage eliteImage;
    public MessageBox messageBox;
    public MessageBox eliteMessageBox;
    /// <summary>
    /// First elite entry in g_sea_k order, used as the selection when no elite region has been
    /// chosen yet.
    /// </summary>
    ChoseCityItem FirstChoseCity;
    public void OnOpen() {
        if (!isInstance) {
            isInstance = true;
            //在wealthInfo组装资源条的生成
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        // The Contains check stops repeated OnOpen calls from adding the same row twice.
        foreach (var build in GameMgr.inst.g_building_k.Values) {
            if (g_building_Dic.ContainsKey(build.cityId)) {
                if (!g_building_Dic[build.cityId].Contains(build)) {
                    g_building_Dic[build.cityId].Add(build);
                }
            }
            else {
                List<g_building> temp = new List<g_building>();
                temp.Add(build);
                g_building_Dic.Add(build.cityId, temp);
            }
        }
        InitDate();
        CheckRetDog();
    }

    //初始化筹码数据
    void InitDate() {
        // Both dictionaries are refilled below; building_Dic.Add throws on a repeated buildID, so
        // building IDs must be unique across regions.
        building_Dic.Clear();
        cityObj_Dic.Clear();
        spCount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp;//获取军功
        SP.text = spCount.ToString();
        lv.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString();
        // The flag stops repeated InitDate runs from subscribing the handlers more than once;
        // OnDestroy removes them.
        if (!isListeningBuildingDataUpdate) {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate += RefreshChooseCityItems;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate += UpdateMission;
            isListeningBuildingDataUpdate = true;
        }
        foreach (int city in g_building_Dic.Keys) {
            // Regions missing from the sea table get no map object and no buildings.
            if (!GameMgr.inst.g_sea_k.ContainsKey(city)) continue;
            bool isEli = GameMgr.inst.g_sea_k[city].Is_Elite == 1;
            GameObject go = GameObject.Instantiate(cityPrefab);
            go.transform.GetComponent<Image>().sprite = Resources.Load("UINoAtlas/" + GameMgr.inst.g_sea_k[city].Port_Map, typeof(Sprite)) as Sprite;
            go.transform.name = city.ToString();
            go.transform.SetParent(cityParent, false);
            cityObj_Dic.Add(city, go);
            for (int i = 0; i < g_building_Dic[city].Count; i++) {
                //将建筑物放置到场景
                BuildingItem buildingItem;
                if (isEli)
                    buildingItem = GameObject.Instantiate(eliteBuildingItemPrefab);
                else
                    buildingItem = GameObject.Instantiate(buildingItemPrefab);
                buildingItem.transform.SetParent(go.transform, false);
                buildingItem.transform.localPosition = new Vector3(g_building_Dic[city][i].positionX, g_building_Dic[city][i].positionY, 0);
                buildingItem.ResetBuilding(g_building_Dic[city][i].buildId);
                buildingItem.gameObject.name = city.ToString() + "_" + g_building_Dic[city][i].buildId.ToString();
                // Each iteration declares its own buildingItem and isEli, so every handler opens
                // the panel for its own building.
                buildingItem.buttonGo.onClick.AddListener(delegate () {


                    currentBuildItem = buildingItem;
                    // Buildings flagged by GetIsZhiHui never open a panel and show one of two
                    // tips, chosen by GetIsClear.
                    if (buildingItem.GetIsZhiHui()) {
                        //智慧图特殊处理
                        if (buildingItem.GetIsClear()) {
                            UIWindowMgr.showTips("1081", true);
                        }
                        else {
                            UIWindowMgr.showTips("14032", true);
                        }
                    }
                    else if (isEli) {
                        eliteMessageBox.ShowMessageBox(currentBuildItem);
                    }
                    else {
                        messageBox.ShowMessageBox(currentBuildItem);
                    }
                });
                building_Dic.Add(buildingItem.buildID, buildingItem);
                if (buildingData_Dic.ContainsKey(city)) {
                    if (!buildingData_Dic[city].Contains(buildingItem)) {
                        buildingData_Dic[city].Add(buildingItem);
                    }
                }
                else {
                    List<BuildingItem> temp = new List<BuildingItem>();
                    temp.Add(buildingItem);
                    buildingData_Dic.Add(city, temp);
                }
            }
        }
        UIWindowMgr.hideWaiting();
        Initial();
    }

    void Initial() {
        UpdateBuildData();
    }

    /// <summary>
    /// Opens the normal panel only; an unknown building ID does nothing.
    /// </summary>
    public void OpenMessageBox(int building) {
        if (building_Dic.ContainsKey(building)) {
            currentBuildItem = building_Dic[building];
            messageBox.ShowMessageBox(currentBuildItem);
        }
    }

    bool isNowElite = false;

    /// <summary>
    /// 查找并更新海域数据
    /// </summary>
    public void UpdateBuildData() {
        // The current port is the initial selection; when it is elite, the fixed ID 1600000001 is
        // selected instead.
        int selectedCityId = Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;
        if (GameMgr.inst.g_sea_k[selectedCityId].Is_Elite == 1)
            selectedCityId = 1600000001;
        // Old entries are destroyed first so repeated calls do not stack selector entries.
        foreach (var oldItem in chooseItemDic.Values) {
            Destroy(oldItem.gameObject);
        }
        chooseItemDic.Clear();
        FirstChoseCity = null;
        // Creates one entry per region and chooses grid or elite grid by Is_Elite; only the entry
        // whose ID matches the initial selection starts switched on.
        foreach (g_sea seas in GameMgr.inst.g_sea_k.Values) {
            var obj = GameObject.Instantiate(ChoseCityItemPrefab);
            obj.gameObject.SetActive(true);
            obj.Initial(seas.Sea_ID, this);
            if (seas.Is_Elite == 1)
                obj.transform.SetParent(gridElite, false);
            else
                obj.transform.SetParent(grid, false);
            // chooseItemDic is cleared at the start of UpdateBuildData, so each region is added once.
            chooseItemDic.Add(seas.Sea_ID, obj);
            obj.toggle.isOn = obj.cityID == selectedCityId;
            // Calling OntToggleCity for every entry also hides the map object of each region that
            // is not selected.
            obj.OntToggleCity(obj.toggle.isOn);
            if (seas.Is_Elite == 1) {
                // Only the first elite entry met is kept.
                if (FirstChoseCity != null) continue;
                FirstChoseCity = obj;
            }
        }
    }

    public void OnclickEliteBtn() {
        isNowElite = !isNowElite;
        if (isNowElite) {
            // Scaling a toggle group to zero hides it while leaving it active.
            nomalToggles.transform.localScale = Vector3.zero;
            eliteToggles.transform.localScale = Vector3.one;
            // Reselects the last elite region, or FirstChoseCity when none has been chosen yet.
            if (currentEliteCityId != 0) {
                chooseItemDic[currentEliteCityId].toggle.isOn = true;
                chooseItemDic[currentEliteCityId].OntToggleCity(true);
            }
            else {
                FirstChoseCity.toggle.isOn = true;
                FirstChoseCity.OntToggleCity(true);
            }
        }
        else {
            nomalToggles.transform.localScale = Vector3.one;
            eliteToggles.transform.localScale = Vector3.zero;

            // currentNormalCityId must be a key of chooseItemDic here, otherwise the lookup
            // throws.
            chooseItemDic[currentNormalCityId].toggle.isOn = true;
            chooseItemDic[currentNormalCityId].OntToggleCity(true);
        }
    }

    /// <summary>
    /// Reruns Initial on existing entries so lock state follows merit changes; lookup and Initial
    /// both use Sea_ID.
    /// </summary>
    void RefreshChooseCityItems() {
        foreach (var seas in GameMgr.inst.g_sea_k.Values) {
            if (chooseItemDic.ContainsKey(seas.Sea_ID)) {
                chooseItemDic[seas.Sea_ID].Initial(seas.Sea_ID, this);
            }
        }
    }

    /// <summary>
    /// 玩家军等更新
    /// </summary>
    void UpdatePlayerSP(int addSP) {
        // Adds the reported gain to the cached merit and displays it; each event accumulates. For
        // example, 100 cached plus 20 shows 120.
        spCount += addSP;
        SP.text = spCount.ToString();
    }
    /// <summary>
    /// The argument is ignored; the text is read back from the player's current level.
    /// </summary>
    void UpdatePlayerLV(int Level) {
        lv.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString();
    }

    /// <summary>
    /// 更新任务列表
    /// </summary>
    public void UpdateMission() {
        // Each building item is reset with its own buildID so its display follows the new building
        // data.
        foreach (var city in buildingData_Dic.Keys) {
            for (int i = 0; i < buildingData_Dic[city].Count; i++) {
                buildingData_Dic[city][i].ResetBuilding(buildingData_Dic[city][i].buildID);
            }
        }

        //检测红点
        CheckRetDog();
    }
    /// <summary>
    /// Awake subscribes to the merit and level events unconditionally, so they are removed without
    /// a flag; the building data handlers are removed only if InitDate added them.
    /// </summary>
    void OnDestroy() {
        if (isListeningBuildingDataUpdate) {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate -= RefreshChooseCityItems;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate -= UpdateMission;
            isListeningBuildingDataUpdate = false;
        }
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventSP -= UpdatePlayerSP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= UpdatePlayerLV;
    }

    void Awake() {
        // Sends a request, then closes this window.
        buttonReturn.onClick.AddListener(delegate () {
            NetSender.Instance.C2GSApartmentInteractInfoReq();
            UIWindowMgr.close(this, false, true);
        });

        buttonMagic.onClick.AddListener(delegate () {
            // The slot type is set before UI_Magic opens, and 2 is passed as its open argument.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.PlayerMagicSlotType = GameEnumManager.MagicSlotType.Magic;
            UIWindowMgr.open<UI_Magic>(null, 2);
        });
        CheckEliteStatus();

        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventSP += UpdatePlayerSP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += UpdatePlayerLV;
    }

    /// <summary>
    /// 检查精英怪开启状态
    /// </summary>
    void CheckEliteStatus() {
        // Called only from Awake in this class, so the elite lock is decided once per instance.
        bool isEliteOpened = true;
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach) {
            // During the tutorial, elite mode needs step 37 to report a positive value; until then
            // the button is greyed and only shows tip 1079.
            int teachStep = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(37);
            if (teachStep <= 0) {
                eliteBtn.targetGraphic.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
                eliteBtn.onClick.AddListener(delegate () {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1079);
                });
                
                isEliteOpened = false;
            }
        }

        if (isEliteOpened) {
            // Clearing the material restores the button's default look.
            eliteBtn.targetGraphic.material = null;
            eliteBtn.onClick.AddListener(delegate () {
                OnclickEliteBtn();
            });
        }
    }

    /// <summary>
    /// 检测州府是否有首杀任务
    /// </summary>
    void CheckRetDog() {
        HasTaskDic.Clear();
        // A region gets a red dot when any of its buildings has a pending task or saved progress
        // with a non-zero currentMapid, and the scan stops at the first such building. For
        // example, a region whose second building has currentMapid 2 shows the dot unless it is
        // the current region.
        foreach (var city in g_building_Dic.Keys) {
            bool hasTask = false;

            //检测是否有接到精英怪首次击杀任务
            for (int i = 0; i < g_building_Dic[city].Count; i++) {
                if (Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Contains(g_building_Dic[city][i].buildId)) {
                    hasTask = true;
                    break;
                }

                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam.ContainsKey(g_building_Dic[city][i].buildId)) {
                    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[g_building_Dic[city][i].buildId].currentMapid != 0) {
                        hasTask = true;
                        break;
                    }
                }
                else {
                    hasTask = false;
                }
            }

            if (HasTaskDic.ContainsKey(city)) {
                HasTaskDic[city] = hasTask || HasTaskDic[city];
            }
            else {
                HasTaskDic.Add(city, hasTask);
            }
        }
        foreach (var city in HasTaskDic.Keys) {
            if (chooseItemDic.ContainsKey(city)) {
                chooseItemDic[city].setShowRedHot(HasTaskDic[city]);
            }
        }

        // The region currently viewed has its dot cleared after all the others are set.
        if (chooseItemDic.ContainsKey(currentCityId)) {
            chooseItemDic[currentCityId].setShowRedHot(false);
        }
    }

    public void PlaySound() {
        // currentCityId must be a key of g_sea_k; it starts at 0 and is set when a region is
        // selected.
        g_sea begin = GameMgr.inst.g_sea_k[currentCityId];
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(begin.Port_Map);
    }
}
