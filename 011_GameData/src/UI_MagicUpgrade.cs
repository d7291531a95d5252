/*
 * Upgrade screen for the player's magics: it lists every owned magic as a toggle, shows the
 * selected magic's current and next rank attributes with the element and money costs, and draws
 * the player's six element pools as fill bars. Init must run first, because it stores the parent
 * UI_Magic that the toggles and CanUpgrade read. Choosing a toggle writes the chosen magic back
 * into the parent's currentMagicId and currentMagicGameObject. The upgrade button checks those
 * against the next rank row and then sends the merge request, and UpdateInfo repaints the item,
 * panels and bars once a result arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UI_MagicUpgrade : MonoBehaviour
{
    public Image lightSlider;
    public Image darkSlider;
    public Image windSlider;
    public Image fireSlider;
    public Image waterSlider;
    public Image landSlider;

    public UIText light;
    public UIText dark;
    public UIText wind;
    public UIText fire;
    public UIText water;
    public UIText land;
    public UIText needLight;
    public UIText needDark;
    public UIText needWind;
    public UIText needFire;
    public UIText needWater;
    public UIText needLand;
    public UIText needMoney;
    public MagicBaseAttribute NowRankAttri;
    public MagicBaseAttribute NextRankAttri;

    public UIText MagicNumber;

    public ToggleGroup Group;
    public UI_MagicList_perfab MagicItem;

    private UI_Magic uiMagic_;
    /// <summary>
    /// Magic to preselect when the list is rebuilt; later choices are kept on uiMagic_.
    /// </summary>
    private int currentMagicId_;

    public void Init(UI_Magic uiMagic, int magicId)
    {
        currentMagicId_ = magicId;
        uiMagic_ = uiMagic;
        this.gameObject.SetActive(true);
        // Rebuilds the list, so reopening never stacks duplicate items.
        BaseInit();
    }

    private void BaseInit()
    {
		// The count is the number of magics the player owns.
		MagicNumber.text = Localization.findLocText("10002") + Globals.Instance.mPlayerMagicManager.PlayerMagicDic.Count;
        HelpUtil.DelListInfo(Group.transform);
        // The parent's ascending sort sets the order in which toggles are created.
        Dictionary<int, LvAndRank> dic = uiMagic_.SortDictionary_Asc(Globals.Instance.mPlayerMagicManager.PlayerMagicDic);
        foreach (KeyValuePair<int, LvAndRank> kvp in dic)
        {
            UI_MagicList_perfab magicList = LoadMagicItem(kvp.Key, kvp.Value);

            if (kvp.Key == currentMagicId_)
            {
                // Turning this toggle on raises the listener added in LoadMagicItem when it was
                // off, which also records this item on uiMagic_.
                magicList.MagicBtn.isOn = true;
                InitMagicInfo(kvp.Key, kvp.Value);
            }
        }

        SetSlider();
    }

    private UI_MagicList_perfab LoadMagicItem(int magicId, LvAndRank lr)
    {
        // The captured magicId and lr are fixed per item, so a toggle always shows the level and
        // rank it was built with until UpdateInfo runs.
        UI_MagicList_perfab go = Instantiate<UI_MagicList_perfab>(MagicItem);
        go.transform.SetParent(Group.transform, false);
        go.InitMagicInfo(magicId, lr, 2);
        // Putting the toggles in one group keeps only one magic selected.
        go.MagicBtn.group = Group;
        go.MagicBtn.onValueChanged.AddListener((arg0) =>
        {
            // The listener also fires when a toggle turns off; only the toggle that turns on
            // updates the panels.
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
        NowRankAttri.Init(magicId, lr.lv, lr.rank, true);
        // The next panel and the costs both use rank + 1, the rank an upgrade would reach.
        NextRankAttri.Init(magicId, lr.lv, lr.rank + 1, true);
        SetNeedAttributeShow(magicId, lr.rank + 1);
    }

    public void SetNeedAttributeShow(int magicId, int rank)
    {
        // If the magic or the target rank has no row, the method returns and leaves the cost texts
        // as they were.
        if (GameMgr.inst.g_magic_rank_k.ContainsKey(magicId))
        {
            if (!GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(rank))
                return;
        }
        else
        {
            return;
        }

        g_magic_rank magicRank = GameMgr.inst.g_magic_rank_k[magicId][rank];
        if (magicRank == null)
        {
            return;
        }

        needLight.text = magicRank.light.ToString();
        // Each cost row is the text's parent and is hidden when that element costs 0.
        needLight.transform.parent.gameObject.SetActive(magicRank.light > 0);
        needDark.text = magicRank.dark.ToString();
        needDark.transform.parent.gameObject.SetActive(magicRank.dark > 0);
        needWind.text = magicRank.wind.ToString();
        needWind.transform.parent.gameObject.SetActive(magicRank.wind > 0);
        needFire.text = magicRank.fire.ToString();
        needFire.transform.parent.gameObject.SetActive(magicRank.fire > 0);
        needWater.text = magicRank.water.ToString();
        needWater.transform.parent.gameObject.SetActive(magicRank.water > 0);
        needLand.text = magicRank.land.ToString();
        needLand.transform.parent.gameObject.SetActive(magicRank.land > 0);
        needMoney.text = magicRank.upGradeNeedMoney.ToString();
    }

    private void SetSlider()
    {
        // Multiplying by 1f makes the division floating point, e.g. Light 30 and LightMax 120 give
        // 0.25 instead of integer 0.
        lightSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.LightMax;
        darkSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.DarkMax;
        windSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.WindMax;
        fireSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.FireMax;
        waterSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.WaterMax;
        landSlider.fillAmount = 1f * Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.LandMax;

        light.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light.ToString();
        dark.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark.ToString();
        wind.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind.ToString();
        fire.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire.ToString();
        water.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water.ToString();
        land.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land.ToString();
        // The "max" marker is shown only while the value is at max, and hidden again on later
        // refreshes when the value falls below max.
        lightSlider.transform.Find("max").gameObject.SetActive(lightSlider.fillAmount >= 1);
        darkSlider.transform.Find("max").gameObject.SetActive(darkSlider.fillAmount >= 1);
        windSlider.transform.Find("max").gameObject.SetActive(windSlider.fillAmount >= 1);
        fireSlider.transform.Find("max").gameObject.SetActive(fireSlider.fillAmount >= 1);
        waterSlider.transform.Find("max").gameObject.SetActive(waterSlider.fillAmount >= 1);
        landSlider.transform.Find("max").gameObject.SetActive(landSlider.fillAmount >= 1);
    }

    public void OnClickBack()
    {
        this.gameObject.SetActive(false);
        uiMagic_.OpenMainPanel();
    }

    public void UpdateInfo(int magicId, LvAndRank lr)
    {
        // Refreshes the selected list item first, then the rank panels and the element bars with
        // the new values.
        uiMagic_.currentMagicGameObject.InitMagicInfo(magicId, lr, 2);
        InitMagicInfo(magicId, lr);
        SetSlider();
    }

    public void OnClickUpgrade()
    {
        // Each error code maps to its own localized tip; only a return of 1 reaches the request.
        if (CanUpgrade() == 2)
        {
            UIWindowMgr.showErrorTips("73107", true);
            return;
        }
        else if (CanUpgrade() == 3)
        {
            UIWindowMgr.showErrorTips("73106", true);
            return;
        }
        else if (CanUpgrade() == 4)
        {
            UIWindowMgr.showErrorTips("20006", true);
            return;
        }
        // Uses the parent's current magic, which the selected toggle set.
        NetSender.Instance.RequestMergeMagic(uiMagic_.currentMagicId, 3);
    }

    /// <summary>
    /// 1 is returned only when every element and the money are enough. When the money is short,
    /// 4 is returned.
    /// </summary>
    private int CanUpgrade()
    {
        // CanUpgrade reads the selected item's own id and rank, not currentMagicId_.
        if (GameMgr.inst.g_magic_rank_k.ContainsKey(uiMagic_.currentMagicGameObject.nMagicId))
        {
            if (!GameMgr.inst.g_magic_rank_k[uiMagic_.currentMagicGameObject.nMagicId].ContainsKey(uiMagic_.currentMagicGameObject.nMagicRank + 1))
                return 2;
        }
        else
        {
            return 2;
        }
        g_magic_rank next_Rank = GameMgr.inst.g_magic_rank_k[uiMagic_.currentMagicGameObject.nMagicId][uiMagic_.currentMagicGameObject.nMagicRank + 1];
        if (Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light >= next_Rank.light
                && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark >= next_Rank.dark
                  && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind >= next_Rank.wind
                    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire >= next_Rank.fire
                      && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water >= next_Rank.water
                        && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land >= next_Rank.land
                        && Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money >= next_Rank.upGradeNeedMoney
            )
        {
            return 1;
        }
        else
        {
            // Money is checked before the elements, so missing both gives 4. Enough money with any
            // element short gives 3, e.g. Fire 5 against a cost of 8.
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < next_Rank.upGradeNeedMoney)
            {
                return 4;
            }
            return 3;
        }
    }
}
