/*
 * Lists the player's magic in the order of UI_Magic.SortDictionary_Asc and shows the selected
 * magic's current and next-level cards. It also checks the three stones that magic's recipe needs
 * against the magic bag. InitStones fills the six count labels and a count map keyed by item id.
 * RefeshThreeStones draws the recipe's stones down from a copy of that map, grays each stone that
 * runs out and sets isCheckNotEnough. OnClickAdvance refuses while any stone is short and
 * otherwise sends request type 2. The reply returns through UI_Magic.AdvanceResult, which calls
 * UpdateInfo.
 */
using DG.Tweening;
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 进化界面
/// </summary>
public class UI_MagicAdvance : MonoBehaviour {

    public Image stone1;
    public Image stone2;
    public Image stone3;
    public UIText light;
    public UIText dark;
    public UIText wind;
    public UIText fire;
    public UIText water;
    public UIText land;

    public MagicBaseAttribute NowRankAttri;
    public MagicBaseAttribute NextRankAttri;
    public UIText MagicNumber;
    public ToggleGroup Group;

    public UI_MagicList_perfab MagicItem;
    public SpriteDatabase magicStoneSprite;

    private UI_Magic uiMagic_;
    private int currentMagicId_;

    /// <summary>
    /// Bag stone counts keyed by LogicID. Only RefeshThreeStones reads this map, and it never
    /// decrements it.
    /// </summary>
    private Dictionary<int, int> stonsDic_ = new Dictionary<int, int>();
    /// <summary>
    /// A scratch copy rebuilt on every refresh, so one recipe's draws never change the real counts.
    /// </summary>
    private Dictionary<int, int> stonsDicCopy_ = new Dictionary<int, int>();
    /// <summary>
    /// True when the last RefeshThreeStones left any stone short. It keeps its previous value when
    /// a refresh returns early.
    /// </summary>
    private bool isCheckNotEnough = false;  
    /// <summary>
    /// 进化界面初始化
    /// </summary>
    /// <param name="uiMagic">回调接口</param>
    public void Init(UI_Magic uiMagic,int magicId)
    {
        currentMagicId_ = magicId;
        uiMagic_ = uiMagic;
        gameObject.SetActive (true);
        /// 包里宝石
        InitStones();

        MagicNumber.text = Localization.findLocText("10002") + Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.Count;
        /// 魔法列表 左侧列表
        HelpUtil.DelListInfo(Group.transform);
        Dictionary<int, LvAndRank> dicSort = uiMagic_.SortDictionary_Asc(Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic);
        foreach (KeyValuePair<int, LvAndRank> item in dicSort)
        {
            UI_MagicList_perfab umlp = LoadMagicItem(item.Key, item.Value);

            // Only the entry for the current magic is switched on and shown.
            if (item.Key == currentMagicId_)
            {
                umlp.MagicBtn.isOn = true;
                InitMagicInfo(item.Key, item.Value);
            }
        }
    }

    private UI_MagicList_perfab LoadMagicItem(int magicId, LvAndRank lr)
    {
        UI_MagicList_perfab go = Instantiate(MagicItem);
        go.transform.SetParent(Group.transform, false);
        go.InitMagicInfo(magicId, lr, 3);
        go.MagicBtn.group = Group;
        // Selecting an entry shows its info and records it on UI_Magic, where OnClickAdvance and
        // UpdateInfo later read it. lr is the value captured when the entry was built.
        go.MagicBtn.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                InitMagicInfo(magicId, lr);
                uiMagic_.currentMagicId = magicId;
                uiMagic_.currentMagicGameObject = go;
            }
        });
        return go;
    }

    private void InitMagicInfo(int magicId, LvAndRank lr)
    {
        // The next card uses lv + 1 at the same rank, so for a magic at its last level it shows
        // its alternative text.
        NowRankAttri.Init(magicId, lr.lv, lr.rank);
        NextRankAttri.Init(magicId, lr.lv + 1, lr.rank);
        RefeshThreeStones(magicId);
    }

    public void InitStones()
    {
        light.text = "0";
        dark.text = "0";
        wind.text = "0";
        fire.text = "0";
        water.text = "0";
        land.text = "0";
        stonsDic_.Clear();
        // Labels are reset to 0 first, so a stone missing from the bag reads 0. Each of the six
        // known ids then sets one label.
        List<ItemSlotData> itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.MAGIC_BAG);
        foreach (var item in itemLst)
        {
            if (item != null && item.MItemData != null)
            {
                if (item.MItemData.BasicData.LogicID == -1)
                {
                    continue;
                }
                
                switch (item.MItemData.BasicData.LogicID)
                {
                    case 12200101:
                        light.text = item.MItemData.BasicData.Count.ToString ();
                        break;
                    case 12200201:
                        dark.text = item.MItemData.BasicData.Count.ToString();
                        break;
                    case 12200301:
                        wind.text = item.MItemData.BasicData.Count.ToString();
                        break;
                    case 12200401:
                        fire.text = item.MItemData.BasicData.Count.ToString();
                        break;
                    case 12200501:
                        water.text = item.MItemData.BasicData.Count.ToString();
                        break;
                    case 12200601:
                        land.text = item.MItemData.BasicData.Count.ToString();
                        break;
                    default:
                        break;
                }
                // Only the first entry seen for an id is recorded.
                if (!stonsDic_.ContainsKey(item.MItemData.BasicData.LogicID))
                {
                    stonsDic_.Add(item.MItemData.BasicData.LogicID, item.MItemData.BasicData.Count);
                }
            }
        }
    }
    /// <summary>
    /// 刷新魔法宝石信息
    /// </summary>
    /// <param name="magicId"></param>
    public void RefeshThreeStones(int magicId)
    {
        // An id of zero or less, or one with no recipe, returns early and leaves the stone images
        // and isCheckNotEnough unchanged.
        if (magicId <= 0) {
            return;
        }
        if (!GameMgr.inst.g_combines_magic2_k.ContainsKey(magicId)) {
            return;
        }
        g_combines_magic gcm = GameMgr.inst.g_combines_magic2_k[magicId];
        // Each refresh starts from the full bag counts. For example, take a recipe that needs the
        // same stone twice with 1 in the bag. The first draw goes from 1 to 0 and stays lit; the
        // second goes from 0 to -1 and grays.
        stonsDicCopy_.Clear();
        foreach (var item in stonsDic_.Keys)
        {
            stonsDicCopy_.Add(item, stonsDic_[item]);
        }

        isCheckNotEnough = false;
        SetStoneImage(gcm.magicStone1, stone1);
        SetStoneImage(gcm.magicStone2, stone2);
        SetStoneImage(gcm.magicStone3, stone3);
    }


    /// <summary>
    /// 设置宝石信息
    /// </summary>
    /// <param name="id"></param>
    /// <param name="stone"></param>
    private void SetStoneImage(int id, Image stone)
    {
        // Clear the gray first, since an earlier refresh may have grayed this image.
        UITools.SetImageGreyYN(stone, false);
        if (stonsDicCopy_.ContainsKey(id))
        {
            stonsDicCopy_[id] = stonsDicCopy_[id] - 1;
        }
        bool gray = false;
        string stoneName = "Stone_A";
        switch (id)
        {
            case 12200101:
                stoneName = "Stone_Light";
                break;
            case 12200201:
                stoneName = "Stone_Dark";
                break;
            case 12200301:
                stoneName = "Stone_Wind";
                break;
            case 12200401:
                stoneName = "Stone_Fire";
                break;
            case 12200501:
                stoneName = "Stone_Water";
                break;
            case 12200601:
                stoneName = "Stone_Land";
                break;
            default:
                stoneName = "Stone_A";
                break;
        }
        // Gray when the bag has none of this id or this draw took the count below zero. An id
        // outside the six cases uses the Stone_A sprite.
        if (!stonsDicCopy_.ContainsKey(id) || stonsDicCopy_[id] < 0)
        {
            gray = true;
        }
        stone.sprite = magicStoneSprite.find(stoneName);
        if (gray)
        {
            UITools.SetImageGreyYN(stone, gray);
            isCheckNotEnough = true;
        }
    }
    //------------------------------------------------------------

    public void OnClickBack()
    {
        gameObject.SetActive (false);

        uiMagic_.OpenMainPanel();
    }


    #region
    /// <summary>
    /// 进化魔法返回 
    /// <param name="magicId">魔法id</param>
    /// <param name="lr">魔法等级与阶数</param>
    /// </summary>
    public void UpdateInfo(int magicId, LvAndRank lr)
    {
        
        // Relies on currentMagicGameObject having been set by the list listener. Stones are
        // recounted before InitMagicInfo because RefeshThreeStones reads stonsDic_.
        uiMagic_.currentMagicGameObject.InitMagicInfo(magicId, lr,3);

        InitStones();
        
        InitMagicInfo(magicId, lr);
    }

    /// <summary>
    /// 点击进化
    /// </summary>
    public void OnClickAdvance()
    {
        // Uses the result of the last refresh rather than checking the bag again.
        if (isCheckNotEnough)
        {
            UIWindowMgr.showErrorTips("55001", true);
            return;
        }
        NetSender.Instance.RequestMergeMagic(uiMagic_.currentMagicId, 2);
    }
    #endregion

}
