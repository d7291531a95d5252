/*
 * Lists magazine shop goods from the server sorted by goods id, and keeps each created row in a
 * dictionary keyed by role id so a purchase reply can update only that row.
 */
using UnityEngine;
using rennotia;
using System;
using System.Collections.Generic;

public class UI_Stage_Magazine_Shop : MonoBehaviour
{
    public Transform Group;
    public MagazineGoodsItem GoodsItem;

    Dictionary<long, MagazineGoodsItem> magazineGoodsItems = new Dictionary<long, MagazineGoodsItem>();

    /// <summary>
    /// Orders by ascending goodsId, so goods 7 comes before goods 12.
    /// </summary>
    int SortByScore(GS2C_Magazine_Shop_Res.GoodsInfo a, GS2C_Magazine_Shop_Res.GoodsInfo b)
    {
        return a.goodsId.CompareTo(b.goodsId);
    }

    void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
    }

    public void ShowShopInfo(GS2C_Magazine_Shop_Res res)
    {
        magazineGoodsItems.Clear();
        List<GS2C_Magazine_Shop_Res.GoodsInfo> goodsList = res.goosInfo;
        // Sorts the response's own list in place.
        goodsList.Sort(SortByScore);

        // Old rows are removed from Group before the new ones are built.
        HelpUtil.DelListInfo(Group);

        for (int i = 0; i < goodsList.Count; i++)
        {
            MagazineGoodsItem item = Instantiate<MagazineGoodsItem>(GoodsItem);
            item.transform.SetParent(Group, false);
            item.Init(goodsList[i]);
            // Dictionary.Add throws if two goods share a role id.
            magazineGoodsItems.Add(goodsList[i].roleId, item);
        }
    }

    public void UpdateItem(GS2C_Magazine_Shop_Buy_Res res)
    {
        // A purchase reply for a role id that is not listed is ignored.
        if (magazineGoodsItems.ContainsKey(res.buyRoleId))
        {
            magazineGoodsItems[res.buyRoleId].UpdateItem(res);
        }
    }

    public void OnClickRefreshBtn()
    { 
    }

    public void OnClickBackBtn()
    {
        UIWindowMgr.close(this, false, true);
    }
}
