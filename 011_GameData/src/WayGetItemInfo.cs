/*
 * Shows an item's icon, name and rarity, then lists where the item can be obtained. InitInfo
 * parses the item's Get_Ways string through GetWays into place entries grouped by type. It then
 * fills the group with WayPlace rows: one map row holding all type 1 entries, placed first, and
 * one shop row for each type 2 or 3 entry. Types other than 1, 2 and 3 are parsed but get no row.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class WayGetItemInfo : MonoBehaviour {
    public Image itemIcon;
    public UIText itemName;
    public Image itemRaity;

    public WayPlace wayMapPlacePrefab;
    public WayPlace wayShopPlacePrefab;

    public VerticalLayoutGroup group;

    /// <summary>
    /// Reused by every GetWays call, which clears it first, so InitInfo must finish with the result
    /// before the next call.
    /// </summary>
    private Dictionary<int, List<StructPlace>> dicPlaces = new Dictionary<int, List<StructPlace>>();
    //获取途径的地方结构体 1，5101 为购物中心服装店，type 为1时为 城市Id:建筑Id, 02 为打开商店 表id parent为购物中心5101
    public struct StructPlace {
        public int     type;                    //0
        public int     id;                      //1
    }

    //初始化所有信息
    public void InitInfo(int itemId) {
        // An unknown item ID returns at once, leaving the panel unchanged and not activated.
        if(!GameMgr.inst.g_item_k.ContainsKey(itemId)) { return; }
        g_item gData = GameMgr.inst.g_item_k[itemId];

        itemName.text = Localization.findLocText(gData.Item_Name);
        itemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(gData.Icon);
        itemRaity.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(gData.Rarity_Level.ToString());
       
        Dictionary<int, List<StructPlace>> getWays = GetWays(gData.Get_Ways);
        //先清空途径列表
        HelpUtil.DelListInfo(group.transform);
        int index = 0;
        foreach (int way in getWays.Keys) {
            if(way == 1){
                WayPlace mapPlace = Instantiate(wayMapPlacePrefab);
                mapPlace.transform.SetParent(group.transform, false);
                mapPlace.InitMapPlace(way, getWays[way]);
                // Moves the map row above the shop rows, whatever order the dictionary yields.
                mapPlace.transform.SetAsFirstSibling(); ;
            }else if(way == 2 || way == 3){
                foreach (StructPlace struct_id in getWays[way]) {
                    WayPlace shopPlace = Instantiate(wayShopPlacePrefab);
                    shopPlace.transform.SetParent(group.transform, false);
                    // index counts only shop rows and drives the alternating mask in WayPlace.
                    shopPlace.InitShopOrChestPlace(struct_id.type, struct_id.id, index);
                    index++;
                }
            }
        }

        gameObject.SetActive(true);
    }
    //item_table.Get_Ways 格式为 1|2:101|3:302
    private Dictionary<int, List<StructPlace>> GetWays (string way) {
        // Splits the string on '|' into type:id pairs and groups them by type, keeping their order
        // within each type. For example, "1|2:101|2:102" gives {2: [101, 102]}, because the bare
        // "1" has no ':' and is skipped. Null or empty input returns the cleared, empty
        // dictionary.
        dicPlaces.Clear();
        
        if(!string.IsNullOrEmpty(way)){

            string[] ways = way.Split('|');
            foreach (string place in ways) {
                if(place.Contains(":")){
                    string[] placeChilds = place.Split(':');   //分离type 和id手段
                    if(placeChilds.Length >= 2){
                        // Convert.ToInt32 throws on a non-numeric part; any parts after the second
                        // are ignored.
                        int type = Convert.ToInt32(placeChilds[0]);
                        int id = Convert.ToInt32(placeChilds[1]);

                        StructPlace structPlace = new StructPlace();
                        structPlace.type = type;
                        structPlace.id = id;

                        if(dicPlaces.ContainsKey(type)){
                            dicPlaces[type].Add(structPlace);
                        }else{
                            List<StructPlace> structId = new List<StructPlace>();
                            structId.Add(structPlace);
                            dicPlaces.Add(type, structId);
                        }
                    }
                }
            }
            
        }
        
        return dicPlaces;
    }
    

    public void OnClickBack () {
        gameObject.SetActive (false);
    }
}
