/*
 * Gives static access by name to UI prefab references assigned in the Inspector. Awake copies
 * every field into a dictionary keyed by that field's name and publishes the instance. The static
 * getPrefab then reads from the most recently awakened instance. A field left unassigned is still
 * registered, so looking up its name returns null without logging. An unknown name logs an error
 * and also returns null.
 */
using UnityEngine;
using System.Collections.Generic;

public class PrefabLoad : MonoBehaviour
{
    //UI所用界面
    public GameObject UI_ActorModel;
    /// <summary>
    /// Each key is the literal string written in LoadPrefab, not taken from the field itself.
    /// Renaming a field does not change its key, so the matching string there must be edited by
    /// hand.
    /// </summary>
    public GameObject UI_Arena;
    public GameObject UI_Battle;
    public GameObject UI_BuildExplore;
    public GameObject UI_Building;
    public GameObject UI_ChangeCloth;
    public GameObject UI_CharacterCustomizeOne_Camera;
    public GameObject UI_Chat;
    public GameObject UI_CommonResultBox;
    public GameObject UI_CreatRole;
    public GameObject UI_Dialog;
    public GameObject UI_Dormitory;
    public GameObject UI_DormitoryBuy;
    public GameObject UI_DormitoryChangeGirl;
    public GameObject UI_DormitoryChoose;
    public GameObject UI_Girl;
    public GameObject UI_IngotBuyMoneyOrEnergy;
    public GameObject UI_Ladder;
    public GameObject UI_LadderBattle;
    public GameObject UI_LevelUp;
    public GameObject UI_Login;
    public GameObject UI_LuckyBox;
    public GameObject UI_Magazine;
    public GameObject UI_Magic;
    public GameObject UI_Mail;
    public GameObject UI_PageantAudition;
    public GameObject UI_PageantBillboard;
    public GameObject UI_PageantEnd;
    public GameObject UI_PageantHistory;
    public GameObject UI_PageantJudge;
    public GameObject UI_PageantRankList;
    public GameObject UI_PageantSecondStage;
    public GameObject UI_PlayerData;
    public GameObject UI_Pot;
    public GameObject UI_ShipBag;
    public GameObject UI_Shop;
    public GameObject UI_ShowGirlInfo;
    public GameObject UI_Spa;
    public GameObject UI_Stage;
    public GameObject UI_Study;
    public GameObject UI_Sweep;
    public GameObject UI_Synthesis;
    public GameObject UI_Task;
    public GameObject UI_Work;
    /// <summary>
    /// This one uses the "UIS_" prefix, and its key is registered with that same spelling, so
    /// lookups must ask for "UIS_Town".
    /// </summary>
    public GameObject UIS_Town;
    public GameObject UI_DailyDraw;
    public GameObject UI_FlowerShop;
    public GameObject UI_MonthVip;
    public GameObject UI_PlayerTipsCg;
    public GameObject UI_PowerLove;
    public GameObject UI_BattleNew;
    public GameObject UI_PageantShowBillboard;
    public GameObject UI_Company;
    public GameObject UI_CompanyJoin;
    public GameObject UI_CompanyRank;
    public GameObject UI_Welfare;
    public GameObject UI_Help;
    public GameObject UI_Stage_Magazine_Shop;
    public GameObject UI_Rest;
    /// <summary>
    /// Adding a window needs both a field here and a matching Add line in LoadPrefab; without the
    /// Add line, getPrefab logs an error for the new name.
    /// </summary>
    public GameObject UI_Tower;

    /// <summary>
    /// Filled once in Awake. Dictionary.Add throws ArgumentException on a repeated key, so each
    /// name may appear only once in LoadPrefab.
    /// </summary>
    Dictionary<string, GameObject> prefabsDic = new Dictionary<string, GameObject>();
    /// <summary>
    /// Static so callers need no reference. A second PrefabLoad overwrites it when its own Awake
    /// runs, and lookups then go to that instance's dictionary.
    /// </summary>
    static PrefabLoad _inst;
    void Awake()
    {
        // If LoadPrefab throws, for instance on a repeated key, _inst is never assigned, and every
        // later getPrefab call fails with NullReferenceException.
        LoadPrefab();
        _inst = this;
    }

    void LoadPrefab()
    {
        // Values are whatever the Inspector assigned, null included, so a registered key can still
        // map to no prefab.
        prefabsDic.Add("UI_ActorModel", UI_ActorModel);
        prefabsDic.Add("UI_Arena", this.UI_Arena);
        prefabsDic.Add("UI_Battle", this.UI_Battle);
        prefabsDic.Add("UI_BuildExplore", this.UI_BuildExplore);
        prefabsDic.Add("UI_Building", this.UI_Building);
        prefabsDic.Add("UI_ChangeCloth", this.UI_ChangeCloth);
        prefabsDic.Add("UI_CharacterCustomizeOne_Camera", this.UI_CharacterCustomizeOne_Camera);
        prefabsDic.Add("UI_Chat", this.UI_Chat);
        prefabsDic.Add("UI_CommonResultBox", this.UI_CommonResultBox);
        prefabsDic.Add("UI_CreatRole", this.UI_CreatRole);
        prefabsDic.Add("UI_Dialog", this.UI_Dialog);
        prefabsDic.Add("UI_Dormitory", this.UI_Dormitory);
        prefabsDic.Add("UI_DormitoryBuy", this.UI_DormitoryBuy);
        prefabsDic.Add("UI_DormitoryChangeGirl", this.UI_DormitoryChangeGirl);
        prefabsDic.Add("UI_DormitoryChoose", this.UI_DormitoryChoose);
        prefabsDic.Add("UI_Girl", this.UI_Girl);
        prefabsDic.Add("UI_IngotBuyMoneyOrEnergy", this.UI_IngotBuyMoneyOrEnergy);
        prefabsDic.Add("UI_Ladder", this.UI_Ladder);
        prefabsDic.Add("UI_LadderBattle", this.UI_LadderBattle);
        prefabsDic.Add("UI_LevelUp", this.UI_LevelUp);
        prefabsDic.Add("UI_Login", this.UI_Login);
        prefabsDic.Add("UI_LuckyBox", this.UI_LuckyBox);
        prefabsDic.Add("UI_Magazine", this.UI_Magazine);
        prefabsDic.Add("UI_Magic", this.UI_Magic);
        prefabsDic.Add("UI_Mail", this.UI_Mail);
        prefabsDic.Add("UI_PageantAudition", this.UI_PageantAudition);
        prefabsDic.Add("UI_PageantBillboard", this.UI_PageantBillboard);
        prefabsDic.Add("UI_PageantEnd", this.UI_PageantEnd);
        prefabsDic.Add("UI_PageantHistory", this.UI_PageantHistory);
        prefabsDic.Add("UI_PageantJudge", this.UI_PageantJudge);
        prefabsDic.Add("UI_PageantRankList", this.UI_PageantRankList);
        prefabsDic.Add("UI_PageantSecondStage", this.UI_PageantSecondStage);
        prefabsDic.Add("UI_PlayerData", this.UI_PlayerData);
        prefabsDic.Add("UI_Pot", this.UI_Pot);
        prefabsDic.Add("UI_ShipBag", this.UI_ShipBag);
        prefabsDic.Add("UI_Shop", this.UI_Shop);
        prefabsDic.Add("UI_ShowGirlInfo", this.UI_ShowGirlInfo);
        prefabsDic.Add("UI_Spa", this.UI_Spa);
        prefabsDic.Add("UI_Stage", this.UI_Stage);
        prefabsDic.Add("UI_Study", this.UI_Study);
        prefabsDic.Add("UI_Sweep", this.UI_Sweep);
        prefabsDic.Add("UI_Synthesis", this.UI_Synthesis);
        prefabsDic.Add("UI_Task", this.UI_Task);
        prefabsDic.Add("UI_Work", this.UI_Work);
        prefabsDic.Add("UIS_Town", this.UIS_Town);
        prefabsDic.Add("UI_DailyDraw", this.UI_DailyDraw);
        prefabsDic.Add("UI_FlowerShop", this.UI_FlowerShop);
        prefabsDic.Add("UI_MonthVip", this.UI_MonthVip);
        prefabsDic.Add("UI_PlayerTipsCg", this.UI_PlayerTipsCg);
        prefabsDic.Add("UI_PowerLove", this.UI_PowerLove);
        prefabsDic.Add("UI_BattleNew", this.UI_BattleNew);
        prefabsDic.Add("UI_PageantShowBillboard", this.UI_PageantShowBillboard);
        prefabsDic.Add("UI_Company", this.UI_Company);
        prefabsDic.Add("UI_CompanyJoin", this.UI_CompanyJoin);
        prefabsDic.Add("UI_CompanyRank", this.UI_CompanyRank);
        prefabsDic.Add("UI_Welfare", this.UI_Welfare);
        prefabsDic.Add("UI_Help", this.UI_Help);
        prefabsDic.Add("UI_Stage_Magazine_Shop", this.UI_Stage_Magazine_Shop);
        prefabsDic.Add("UI_Rest", this.UI_Rest);
        prefabsDic.Add("UI_Tower", this.UI_Tower);
    }

    public static GameObject getPrefab(string str)
    {
        // Before any PrefabLoad has run Awake, _inst is null and this line throws
        // NullReferenceException. A null str makes ContainsKey throw ArgumentNullException.
        if (_inst.prefabsDic.ContainsKey(str))
        {
            return _inst.prefabsDic[str];
        }
        else
        { 
            // The message says no Prefab reference was dragged into the client. It fires only for
            // names missing from the dictionary, never for a field that is registered but left
            // empty.
            Debug.LogError("客户端没有拖入Prefab引用");
            return null;
        }
    }
}
