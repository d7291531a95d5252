/*
 * The top-level magic window. It switches among the list, upgrade, advance, handbook and combine
 * panels and receives the server replies for them. The panels call back into it: they read and set
 * currentMagicId and currentMagicGameObject, and they return to the list through OpenMainPanel or
 * OnAddPanelBackBtn. Combine replies are dispatched by reqType. Types 3 and 2 play a success
 * popup, and its scale tween must finish before the matching panel refreshes and before the popup
 * can be dismissed. Any other type refreshes the magic box and resets the combine panel. While
 * MemoryPanel.isMustSave is set, leaving the list first asks whether to save.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 魔法界面总管理 魔法进阶，升级 魔法装备切换 魔法合成
/// </summary>
public class UI_Magic : MonoBehaviour
{

    public GameObject ListPanel;
    public UI_MagicUpgrade UpgradePanel;/**<升级界面接口 */
    public UI_MagicAdvance AdvancePanel;/**<进化界面接口 */
    public UI_MagicHandbook magicHandbook;

    public GameObject UpGradeSuccess;/**<升级成功提示对象 */
    public UIText UpGradeText; /**<升到几级界面显示 */
    public Image UpGradeMagicIcon; /**<升级界面魔法icon */

    public GameObject AdvanceSuccess;/**<进化成功提示对象 */
    public UIText AdvanceText; /**<升到几阶界面显示 */
    public Image AdvanceMagicIcon; /**<进化界面魔法icon */

    public UI_AddMagicPanel AddPanel;/**<魔法宝石槽装备界面 */
    public UI_Magic_Box MagicBox;
    public GameObject ExclamatoryObj;

    /// <summary>
    /// Makes sure the wealth group under this window is created only once, however many times
    /// OnOpen is called.
    /// </summary>
    private bool isInstance;


    public UI_MagicList UIMagicList; /**<魔法列表 管理*/
    public UI_MagicMemory MemoryPanel; /**<记忆槽 */

    [HideInInspector]
    public int currentMagicId;
    [HideInInspector]
    public UI_MagicList_perfab currentMagicGameObject;
    /// <summary>
    /// Shared by both success popups. It is false while an open tween runs, so a dismiss tap is
    /// ignored until the tween completes.
    /// </summary>
    private bool canOnClickClose = false;

    /// <summary>
    /// Set by OnOpen; CloseUI plays the building window's sound when it is 2.
    /// </summary>
    private int type_ = 0; //打开界面的来源

    public void OnOpen(int type = 1)
    {
        type_ = type; 
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        InitMagic();
        SetBoolShowExclamatory();
    }
    
    /// <summary>
    /// 魔法界面初始化
    /// </summary>
    private void InitMagic()
    {
        UIMagicList.Init(this);
        MemoryPanel.InitMagicMemory();
    }

    #region 界面跳转事件

    /// <summary>
    /// 添加魔法宝石 按钮点击时间
    /// </summary>
    public void AddMagicBtnClick()
    {
        // With unsaved memory changes, the combine panel opens after the yes/no box whichever
        // answer is given; only a yes saves first.
        if (MemoryPanel.isMustSave)
        {
            UIWindowMgr.showMessageBoxYN((obj) =>
            {
                if (obj)
                {
                    MemoryPanel.OnClickSaveMagic();
                }
                AddPanel.Init();
                ListPanel.SetActive(false);
                AddPanel.gameObject.SetActive(true);
            }
            , Localization.findLocText("10036"), string.Empty, string.Empty);
        }
        else
        {
            AddPanel.Init();
            ListPanel.SetActive(false);
            AddPanel.gameObject.SetActive(true);
        }


    }

    /// <summary>
    /// 在魔法 宝石合成界面 点击返回
    /// </summary>
    public void OnAddPanelBackBtn()
    {
        // Rebuilds the list and memory slots, since a combine may have changed which magic is
        // owned.
        InitMagic();
        ListPanel.SetActive(true);
        AddPanel.gameObject.SetActive(false);
    }
    #endregion

    #region 通信回调

    /// <summary>
    /// 魔法合成(和进阶)返回
    /// </summary>
    /// <param name="res"></param>
    public void CombinesMagicRes(rennotia.GS2C_Combines_Magic_Res res)
    {
        LvAndRank lr = new LvAndRank(res.magicLv, res.magicRank);

        // reqType 3 goes to the upgrade popup and 2 to the advance popup; any other value is
        // handled as a new combine.
        if (res.reqType == 3) //升级
        {
            UpgradeResult(res.magicId, lr);
        }
        else if (res.reqType == 2) //进化
        {
            AdvanceResult(res.magicId, lr);
        }
        else
        {
            // A new combine shows the result box, clears the combine screen and rechecks the
            // marker against the bag.
            MagicBox.Init(res.magicId, res.magicLv, res.magicRank);
            AddPanel.Init();
            SetBoolShowExclamatory();
        }

    }

    /// <summary>
    /// 拆解魔法返回
    /// </summary>
    /// <param name="magicId"></param>
    /// <param name="lr"></param>
    public void DecomposeMagicUpdate(int magicId, LvAndRank lr)
    {
        //飘字
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90020);
        UIMagicList.DecomposeMagicUpdate(magicId, lr);
        SetBoolShowExclamatory();
    }

    /// <summary>
    /// 魔法镶嵌返回
    /// </summary>
    public void SaveMagicSlotUpdate()
    {
        UIMagicList.SaveMagicSlotUpdate();
    }

    #endregion

    #region 其他
    /// <summary>
    /// 点击返回主界面按钮
    /// </summary>
    public void OnGoHomeBtn()
    {
        // Same save prompt as AddMagicBtnClick; the window closes whether or not the user saves.
        if (MemoryPanel.isMustSave)
        {
            UIWindowMgr.showMessageBoxYN((obj) =>
            {
                if (obj)
                {
                    MemoryPanel.OnClickSaveMagic();
                }
                CloseUI();
            }
            , Localization.findLocText("10035"), string.Empty, string.Empty);
        }
        else
        {
            CloseUI();
        }
    }

    private void CloseUI()
    {
        UIWindowMgr.close(this, false, true);
        if (type_ == 2)
        {
            UI_Building building = UIWindowMgr.GetUIWindow<UI_Building>();
            if (building != null)
            {
                building.PlaySound();
            }
        }
    }

    /// <summary>
    /// 检测是否显示感叹号
    /// </summary>
    public void SetBoolShowExclamatory()
    {
        // Sums the counts of every magic bag entry. The marker shows at a total of 3 or more, so
        // stacks of 1 and 2 (total 3) show it, but a single stack of 2 does not.
        List<ItemSlotData> itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.MAGIC_BAG);
        bool isActive = false;
        int allCount = 0;
        foreach (var item in itemLst)
        {
            allCount += item.MItemData.BasicData.Count;
        }
        if (allCount >= 3)
        {
            isActive = true;
        }
        ExclamatoryObj.SetActive(isActive);
    }
    /// <summary>
    /// 帮助
    /// </summary>
    public void OpenHelp()
    {
        UIWindowMgr.open<UI_Help>(null, 104);
    }

    /// <summary>
    /// 打开升级界面
    /// </summary>
    public void OnOpenUpgradePanel()
    {
        // Refused when the player owns no magic; otherwise the panel opens on currentMagicId.
        // OnOpenAdvancePanel applies the same check.
        if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.Count <= 0)
        {
            UIWindowMgr.showTips("10056", true);
            return;
        }
        UpgradePanel.Init(this, currentMagicId);
        ListPanel.SetActive(false);
    }
    /// <summary>
    /// 打开进化界面
    /// </summary>
    public void OnOpenAdvancePanel()
    {
        if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.Count <= 0)
        {
            UIWindowMgr.showTips("10056", true);
            return;
        }
        AdvancePanel.Init(this, currentMagicId);
        ListPanel.SetActive(false);
    }

    public void OpenMainPanel()
    {
        ListPanel.SetActive(true);
        UIMagicList.BaseInit();
    }


    /// <summary>
    /// 打开魔法图鉴
    /// </summary>
    public void OnOpenMagicHandbook()
    {
        ListPanel.SetActive(false);

        magicHandbook.Init(this);
    }
    #endregion

    #region 升级界面


    /// <summary>
    /// 点击知道了 关闭提示框
    /// </summary>
    public void OnclicIKonwUpgrade()
    {
        // Ignored until the open tween's OnComplete has set canOnClickClose. After that, the
        // Detail child shrinks over 0.5s and the popup hides when the shrink ends.
        if (!canOnClickClose) { return; }
        Transform detail = UpGradeSuccess.transform.Find("Detail");
        detail.DOScale(0f, 0.5f).SetEase(Ease.InSine).OnComplete(() =>
        {
            UpGradeSuccess.SetActive(false);
        });
    }

    /// <summary>
    /// 升级成功后回调
    /// </summary>
    /// <param name="magicId"></param>
    /// <param name="lr"></param>
    public void UpgradeResult(int magicId, LvAndRank lr)
    {

        // The icon comes from the level 1 row. If that row is missing, no popup is shown and the
        // upgrade panel is not refreshed.
        g_magic_new gmn = GetMagic(magicId, 1);
        if (gmn == null) return;
        UpGradeMagicIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getSkillIcon(gmn.icon);
        UpGradeText.text = "Lv." + lr.rank;
        canOnClickClose = false;
        Transform detail = UpGradeSuccess.transform.Find("Detail");
        // Starting from zero scale makes the bounce grow the Detail child from nothing each time
        // the popup opens.
        detail.localScale = Vector3.zero;
        UpGradeSuccess.SetActive(true);
        // The panel refresh waits for the end of the 0.8s tween, so it runs only after the popup
        // has fully opened.
        detail.DOScale(1f, 0.8f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            canOnClickClose = true;
            UpgradePanel.UpdateInfo(magicId, lr);
        });

    }


    #endregion

    #region 进化界面

    /// <summary>
    /// 点击知道了 关闭提示框
    /// </summary>
    public void OnclicIKonwAdvance()
    {
        if (!canOnClickClose) { return; }
        Transform detail = AdvanceSuccess.transform.Find("Detail");
        detail.DOScale(0f, 0.5f).SetEase(Ease.InSine).OnComplete(() =>
        {
            AdvanceSuccess.SetActive(false);
        });
    }

    /// <summary>
    /// Mirrors UpgradeResult for the advance popup. It shows the new level instead of the rank and
    /// refreshes AdvancePanel once the tween ends.
    /// </summary>
    public void AdvanceResult(int magicId, LvAndRank lr)
    {
        g_magic_new gmn = GetMagic(magicId, 1);
        if (gmn == null) return;

        AdvanceMagicIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getSkillIcon(gmn.icon);
        AdvanceText.text = lr.lv + Localization.findLocText("10051");
        canOnClickClose = false;
        Transform detail = AdvanceSuccess.transform.Find("Detail");
        detail.localScale = Vector3.zero;
        AdvanceSuccess.SetActive(true);
        detail.DOScale(1f, 0.8f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            canOnClickClose = true;
            AdvancePanel.UpdateInfo(magicId, lr);
        });
    }

    #endregion
    
    /// <summary>
    /// Returns null instead of throwing when the id and level have no row.
    /// </summary>
    private g_magic_new GetMagic(int magicId, int lv)
    {
        long index = GameMgr.combineIndex(magicId, lv);
        if (!GameMgr.inst.g_magic_new_k.ContainsKey(index))
        {
            return null;
        }
        return GameMgr.inst.g_magic_new_k[index];
    }

    /// <summary>
    /// Builds a new dictionary by adding entries in SortLst order, and UI_MagicAdvance.Init
    /// iterates it to lay out its list. The input dictionary is left unchanged.
    /// </summary>
    public Dictionary<int, LvAndRank> SortDictionary_Asc(Dictionary<int, LvAndRank> dic)
    {
        List<KeyValuePair<int, LvAndRank>> dictList = new List<KeyValuePair<int, LvAndRank>>(dic);
        dictList.Sort(SortLst);

        Dictionary<int, LvAndRank> dicResult = new Dictionary<int, LvAndRank>();

        foreach (KeyValuePair<int, LvAndRank> item in dictList)
        {
            dicResult.Add(item.Key, item.Value);
        }

        return dicResult;
    }

    /// <summary>
    /// Puts higher rank first, then higher level, then lower key. Rank and level are compared as
    /// three-digit zero-padded strings: 2 becomes "002" and 10 becomes "010", which compare like
    /// the numbers for values up to 999. Keys are compared as unpadded strings, so key 10 sorts
    /// before key 9.
    /// </summary>
    public int SortLst(KeyValuePair<int, LvAndRank> s1, KeyValuePair<int, LvAndRank> s2)
    {
        // 比较rank keyvalue.value
        int value = string.Compare(s2.Value.rank.ToString("000"), s1.Value.rank.ToString("000"));

        // 如果rank相等 则比较lv
        if (value == 0)
        {
            value = string.Compare(s2.Value.lv.ToString("000"), s1.Value.lv.ToString("000"));

            // 如果lv也相等则比较 key
            if (value == 0)
            {
                value = string.Compare(s1.Key.ToString(), s2.Key.ToString());
            }
        }

        return value;
    }
}
