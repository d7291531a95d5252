/*
 * Drives one recipe tile in the synthesis list. Init shows an item's count, icon and name,
 * NullInfo blanks a padding tile, and clicking the toggle hands the tile to the material panel,
 * which reads the item back through ItemData.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public class UI_ShipBag_Synthesis_formulaPerfab : MonoBehaviour {
    public UIText Number;
    public UIText Name;
    public Image Icon;                  //图标
    public UI_ShipBag_Synthesis_Material MaterPanel;

    public Toggle Tog;

    public GameObject DreamObj;

    ItemSlotData itemData;              //数据

    /// <summary>
    /// The count is set before the table lookup, so an item ID missing from the item table leaves a
    /// tile that shows a number but keeps its previous icon and name.
    /// </summary>
    public void Init(ItemSlotData data) {
        itemData = data;
        Number.text = data.MItemData.BasicData.Count.ToString();
       

        g_item goods = null;
        if(GameMgr.inst.g_item_k.Keys.Contains(data.MItemData.BasicData.LogicID)) {
            goods = GameMgr.inst.g_item_k[data.MItemData.BasicData.LogicID];
        } else {
            return;
        }
        
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(goods.Icon.ToString());
        Name.text = goods.Item_Name;
    }

    //初始化空白
    public void NullInfo() {
        Number.gameObject.SetActive(false);
        Icon.gameObject.SetActive(false);
        Name.gameObject.SetActive(false);
    }

    //页签切换
    public void OnBtnClick() {
        MaterPanel.Init(this);
    }

    public ItemSlotData ItemData {
        get { return itemData; }
    }
}
