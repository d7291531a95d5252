/*
 * Backs one row in the list of ways to get an item. InitShopOrChestPlace sets up a type 2 or type
 * 3 row with its text and stripe, while InitMapPlace fills a grid of Place children for type 1
 * entries. OnclickGo uses the stored type to open the building, shop or lucky-box window, then
 * closes the ship bag.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class WayPlace : MonoBehaviour {
    public UIText desc;
    public Image mask;

    public GridLayoutGroup group;
    public Place placePrefab;


    /// <summary>
    /// cityId_ and buildingId_ are set only through SetIds, and OnclickGo reads them for type 1.
    /// </summary>
    private int cityId_;
    private int buildingId_;
    private int shopId_;
    private int type_;

    public void InitShopOrChestPlace(int type, int shopId, int index) {
        type_ = type;
        shopId_ = shopId;
        if (type == 2 && desc != null) {
            if (shopId == 5401) {   // 神秘商场
                desc.text = Localization.findLocText("7040");
            }else {
                // Looks up the shop name under the key shopId * 100, so shop 5102 uses "510200",
                // and inserts it into the 7039 text.
                desc.text = string.Format(Localization.findLocText("7039"), Localization.findLocText((shopId * 100).ToString()));;
            }
        }else if(type == 3){  //神秘商场
            desc.text = Localization.findLocText("7042");
        }

        if(mask != null) {
            // Odd indices show the mask, so every other shop row is shaded.
            mask.gameObject.SetActive(index%2 == 1);
        }
    }

    public void InitMapPlace(int type, List<WayGetItemInfo.StructPlace> lstPlace) {
        type_ = type;

        // Without a grid or a Place prefab, the row keeps its type but shows no places.
        if(null == group || null == placePrefab) {
            return;
        }

        HelpUtil.DelListInfo(group.transform);
        foreach (var item in lstPlace)
        {
            Place dup = Instantiate(placePrefab);
            dup.transform.SetParent(group.transform, false);
            dup.Init(item.id, this);
        }
    }

    public void SetIds(int cityId, int buildingId) {
        cityId_ = cityId;
        buildingId_ = buildingId;
    }

    //点击前往
    public void OnclickGo() {
        if(type_ == 1) {
            // Does nothing until both IDs have been set to positive values.
            if (cityId_ <= 0 || buildingId_ <= 0) {
                return;
            }

            UIWindowMgr.open<UI_Building>((uiBuilding) => {
                NetSender.Instance.RequestEnterPort(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, cityId_);

                // Right after asking the server to enter the port, selects that city in the
                // building window and opens the building's message box.
                uiBuilding.chooseItemDic[cityId_].toggle.isOn = true;
                uiBuilding.chooseItemDic[cityId_].OntToggleCity(true);

                uiBuilding.OpenMessageBox(buildingId_);
            });
        }else if(type_ == 2) {
            if( shopId_ <= 0) {
                return;
            }

            // This shop requires CompanyId above zero; otherwise a tip is shown and nothing opens.
            if(shopId_ == 5108 && Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId <= 0) {
                UIWindowMgr.showTips("26729", true);
                return;
            }

            UIWindowMgr.open<UI_Shop>((UI_Shop uiShop) => {
                UIWindowMgr.showWaiting();
                NetSender.Instance.C2GSRequestShopItems(shopId_);
            });
        }else if(type_ == 3) {  //神秘商场
            UIWindowMgr.open<UI_LuckyBox>((UI_LuckyBox obj) => {
                obj.MainEnterBtn.SetActive(true);
                obj.NoMainEnterBtn.SetActive(false);
            }, false);
        }
        // Runs after any branch that did not return early, including unmatched types, so the bag
        // closes once a destination is opened.
        UI_ShipBag uiBag = UIWindowMgr.GetUIWindow<UI_ShipBag>();
        if(uiBag != null)
        {
            UIWindowMgr.close(uiBag);
        }
    }
}
