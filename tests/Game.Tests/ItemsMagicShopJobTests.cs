using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The shops, the ingot exchange, the bag, magic and the dark seed from the home screen
/// against the server stand-in, through the screens' own buttons.</summary>
[Collection("Game")]
public class ItemsMagicShopJobTests
{
    const string Home = "UIWindowMgr/Scenes/UIS_Town(Clone)/UI_Dormitory", Windows = "UIWindowMgr/Scenes/UIS_Town(Clone)/UIWindows",
        Shop = Windows + "/UI_Shop", BuyDialog = "UIWindowMgr/MUIDialogManage/MBuyDialog", Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/buttonYes";
    readonly GameFixture game;
    public ItemsMagicShopJobTests(GameFixture game) { this.game = game; }

    static PlayerWealthData.WealthlyDetailData Wealth => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData;

    /// <summary>How many of an item the client's bags hold.</summary>
    static int Has(int itemId) => new[] { ItemSlotType.GIFT_MASS_BAG, ItemSlotType.MAGIC_BAG, ItemSlotType.SEED_BAG }
        .SelectMany(ItemDataManager.Instance.GetItemDataList).Where(s => s.MItemData.BasicData.LogicID == itemId).Sum(s => s.MItemData.BasicData.Count);

    [Fact]
    public void ShopSellsTwoGoodsRefusesWhatCannotBePaidAndRefreshes()
    {
        game.AtHome();
        int hairpins = Has(13001), money = Wealth.Money;
        string log = Run("click " + Home + "/ButtonShop/Btn", "call " + Shop + "/ShowPanel BuyBtnClick", "type " + BuyDialog + "/BuyNumText 2", "call " + BuyDialog + " OnClickOkBtn");
        Assert.True(Has(13001) == hairpins + 2, log);
        Assert.Equal(money - 200, Wealth.Money);
        Assert.Contains("tip: Purchase successful.", log);
        Assert.Equal("Boutique", Open<UI_Shop>().shopName.text);

        // All 99 energy drinks cost more than the role has: the server refuses, nothing changes.
        int drinks = Has(15001);
        log = Run("call " + Shop + "/Group/ShopPerfab(Clone)#2 OnButtonClick", "call " + Shop + "/ShowPanel BuyBtnClick", "call " + BuyDialog + " OnClickMaxBtn", "call " + BuyDialog + " OnClickOkBtn", "wait 30");
        Assert.True(Has(15001) == drinks && Wealth.Money == money - 200, log);

        int diamonds = Wealth.Diamond;
        log = Run("call " + Shop + " OnClickRefreshBtn", Yes, "wait 30");
        Assert.True(Wealth.Diamond == diamonds - 10, log);

        // Another shop from the shop's own tabs; the arena's stays shut until the arena opens.
        log = Run("call " + Shop + " OnClickShopBtn 5601", "call " + Shop + " OnClickShopBtn 5701");
        Assert.Equal("Magic stone", Open<UI_Shop>().ShowPanel.ItemName.textComp.text);
        Assert.Contains("tip: Not open yet.", log);
        Close<UI_Shop>();
    }
}
