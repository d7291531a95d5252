/*
 * Drives a bag window that switches between an item panel and a synthesis panel, shows the results
 * of a synthesis and animates a gift-box reward popup. Awake wires the synthesis button once,
 * choosing a greyed tip or the real handler from tutorial state. OnOpen should be the entry point,
 * since it creates the wealth group only on the first call and then shows the wardrobe view. The
 * canOnClickClose flag is shared between ShowGiftPanel and OnclickBlok, so the popup can't be
 * closed while its opening animation runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using DG.Tweening;


public class UI_ShipBag : MonoBehaviour
{
    public UI_ShipBag_ItemPanel ItemPanel;
    public UI_ShipBag_Synthesis SynthesisPanel;
    public GameObject SynthesisSuccess;
    public Transform SynthesisUIGrid;
    public GameObject SynthesisItemPrefab;
    public Button SynthesisBtn;
    public Image SynthesisImage;

    /// <summary>
    /// Set by the first OnOpen so the wealth group is created at most once per component.
    /// </summary>
    bool isInstance = false;
    public Transform prefabPositon;
    public UIText BagName;
    public GameObject GiftBox;
    public Transform Detail;
    public Transform Grid;
    public ItemCommon ItemPrefab;
    /// <summary>
    /// False from the start of ShowGiftPanel until its scale tween completes.
    /// </summary>
    bool canOnClickClose = false;

    void Awake()
    {
        CheckSynthesisStatus();
    }
    
    /// <summary>
    /// Runs once from Awake, so exactly one click listener is added. When the tutorial is open and
    /// step 30 returns zero or less, the button is greyed and only shows tip 1079.
    /// </summary>
    void CheckSynthesisStatus()
    {
        bool bClickCallback = true;
        if (Globals.Instance.MTeachManager.IsOpenTeach)
        {
            int mCanSkipStep = Globals.Instance.MTeachManager.NewGetTeachStep(30);
            if (mCanSkipStep <= 0)
            {
                SynthesisImage.material = Globals.Instance.MGameDataManager.DefaultGrey;
                SynthesisBtn.onClick.AddListener(() => { Globals.Instance.MGUIManager.ShowSimpleCenterTips(1079); });
                bClickCallback = false;
            }
        }

        if (bClickCallback)
        {
            // Clearing the material removes any grey look the button had before.
            SynthesisImage.material = null;
            SynthesisBtn.onClick.AddListener(() => { OpenSynthesis(); });
        }
    }

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        OpenWardrobe();
    }

    public void OpenWardrobe()
    {
        ItemPanel.gameObject.SetActive(true);
        SynthesisPanel.gameObject.SetActive(false);
        ItemPanel.OpenWardrobe();
        // The text is set to a key string, which UIText is presumably expected to localize.
        BagName.text = "7005";
        Globals.Instance.mPushMessageManager.RefreshPushUI("UI_ShipBag");
    }

    public void OpenItemPanel()
    {
        ItemPanel.gameObject.SetActive(true);
        SynthesisPanel.gameObject.SetActive(false);
        ItemPanel.OpenItemPanel();
        BagName.text = "7006";
        Globals.Instance.mPushMessageManager.RefreshPushUI("UI_ShipBag");
    }

    public void OpenSynthesis()
    {
        ItemPanel.gameObject.SetActive(false);
        SynthesisPanel.gameObject.SetActive(true);
        SynthesisPanel.OnClickAllBtn();
        SynthesisPanel.ShowItemNum();
        // Unlike the other two views, this one doesn't refresh the push UI.
        BagName.text = "10027";
    }

    public void GoHome()
    {
        UIWindowMgr.close(this, false, true);
    }
    

    //合成成功----begin
    public void SellRefreshShipBag(int itemId)
    {
        // Only items of type 20 matter here. A full RefreshSynthesis runs only when
        // UpdataMaterialPanel returns false.
        if(GameMgr.inst.g_item_k[itemId].Item_Type == 20
            && !SynthesisPanel.UpdataMaterialPanel())
        {
            SynthesisPanel.RefreshSynthesis();
        }
    }

    public void ShowSynthesisSuccess(List<int> Items)
    {
        if (!SynthesisPanel.UpdataMaterialPanel())
        {
            SynthesisPanel.RefreshSynthesis();
        }
        SynthesisSuccess.SetActive(true);
        // Old entries are cleared first so that repeated successes don't pile up.
        HelpUtil.DelListInfo(SynthesisUIGrid);
        for(int i =0;i<Items.Count;i++)
        {
            g_item tempItemInfo = GameMgr.inst.g_item_k[Items[i]];

            GameObject ItemNodeBig = GameObject.Instantiate(SynthesisItemPrefab);
            ItemNodeBig.transform.SetParent(SynthesisUIGrid, false);
            // The prefab must have children named ItemIcon and ItemName, or the lookups fail.
            Image Icon = ItemNodeBig.transform.Find("ItemIcon").GetComponent<Image>();
            UIText ItemName = ItemNodeBig.transform.Find("ItemName").GetComponent<UIText>();

            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(tempItemInfo.Icon);
            ItemName.text = Localization.findLocText(tempItemInfo.Item_Name);
        }
    }

    public void CloseSynthesisSuccess()
    {
        SynthesisSuccess.SetActive(false);
    }
    //合成成功----end
    public void ShowGiftBox(Open_ItemPackage_Res res)
    {
        HelpUtil.DelListInfo(Grid);
        foreach(Open_ItemPackage_Res.rewardInfo reward in res.rewardList)
        {
            ItemCommon item = Instantiate(ItemPrefab);
            item.transform.SetParent(Grid, false);
            // Type 901 passes the reward id and count to Init. Any other type passes the type and
            // count to InitResouce.
            if(reward.type == 901)
            {
                item.Init(reward.id, reward.num);
            }
            else
            {
                item.InitResouce(reward.type, reward.num);
            }
        }
        ItemPanel.CheckOpenItemPackage(res.giftId,1);
        ShowGiftPanel();
    }

    public void OnclickBlok()
    {
        // Taps are ignored until the opening bounce has finished.
        if(!canOnClickClose)
        {
            return;
        }

        Detail.DOScale(0, 0.5f).SetEase(Ease.InSine).OnComplete(
            ()=>
            {
                GiftBox.SetActive(false);
            }
        );
    }



    public void ShowGiftPanel()
    {
        canOnClickClose = false;
        // Scale starts at zero, so the popup grows from nothing to full size.
        Detail.localScale = Vector3.zero;
        GiftBox.SetActive(true);
        Detail.DOScale(1, 0.8f).SetEase(Ease.OutBounce).OnComplete(
        ()=>
        {
            canOnClickClose = true;
        });
    }
}
