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
        Shop = Windows + "/UI_Shop", BuyDialog = "UIWindowMgr/MUIDialogManage/MBuyDialog", Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes";
    readonly GameFixture game;
    public ItemsMagicShopJobTests(GameFixture game) { this.game = game; }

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

        // A second good, then more hairpins than the role can pay for: the server refuses, nothing changes.
        int drinks = Has(15001);
        log = Run("call " + Shop + "/Group/ShopPerfab(Clone)#2 OnButtonClick", "call " + Shop + "/ShowPanel BuyBtnClick", "call " + BuyDialog + " OnClickOkBtn");
        Assert.True(Has(15001) == drinks + 1 && Wealth.Money == money - 250, log);
        log = Run("call " + Shop + "/Group/ShopPerfab(Clone) OnButtonClick", "call " + Shop + "/ShowPanel BuyBtnClick",
            "type " + BuyDialog + "/BuyNumText " + (Wealth.Money / 100 + 1), "call " + BuyDialog + " OnClickOkBtn", "wait 30");
        Assert.True(Has(13001) == hairpins + 2 && Wealth.Money == money - 250 && !UIWindowMgr._inst.Waiting.activeSelf, log);
        Assert.DoesNotContain("tip: Purchase successful.", log);

        int diamonds = Wealth.Diamond;
        log = Run("call " + Shop + " OnClickRefreshBtn", Yes, "wait 30");
        Assert.True(Wealth.Diamond == diamonds - 10, log);

        // Another shop from the shop's own tabs; the arena's stays shut until the arena opens.
        log = Run("call " + Shop + " OnClickShopBtn 5601", "call " + Shop + " OnClickShopBtn 5701");
        Assert.Equal("Magic stone", Localization.findLocText(Open<UI_Shop>().ShowPanel.ItemName.text));
        Assert.Contains("tip: Not open yet.", log);
        Close<UI_Shop>();
    }

    [Fact]
    public void IngotsBuyCoinsAndEnergyNotWithTooFewDiamonds()
    {
        game.AtHome();
        const string Bar = Windows + "/UI_ShipBag/WealthGroup", Ingot = Windows + "/UI_IngotBuyMoneyOrEnergy/Group/ShopPerfab(Clone)";
        int money = Wealth.Money, energy = Wealth.Energy, diamonds = Wealth.Diamond;
        string log = Run("click " + Home + "/ButtonBag/Btn", "click " + Bar + "/buttonMoney", "call " + Ingot + " OnButtonClick", Yes);
        Assert.True(Wealth.Money == money + 1000 && Wealth.Diamond == diamonds - 10 && !UIWindowMgr._inst.Waiting.activeSelf, log);

        // The coin vault costs more diamonds than the role has: refused before asking.
        log = Run("call " + Ingot + "#3 OnButtonClick");
        Assert.Contains("tip: Not enough diamonds.", log);
        Close<UI_IngotBuyMoneyOrEnergy>();

        log = Run("click " + Bar + "/buttonEnergy", "call " + Ingot + " OnButtonClick", Yes, "call " + Ingot + "#2 OnButtonClick", Yes);
        Assert.True(Wealth.Energy == energy + 90 && Wealth.Diamond == diamonds - 38, log);
        Assert.Equal("4", Open<UI_IngotBuyMoneyOrEnergy>().GetComponentInChildren<BuyMoneyOrEnergyItem>().leaveTimes.text);
        Close<UI_IngotBuyMoneyOrEnergy>();
        Close<UI_ShipBag>();
    }

    [Fact]
    public void BagSellsTwoThroughTheDialogUsesOpensAPackAndMakesFromARecipe()
    {
        game.AtHome();
        const string Bag = Windows + "/UI_ShipBag", Show = Bag + "/ItemPanel/ShowPanel", Sell = "UIWindowMgr/MUIDialogManage/MSellDialog",
            Tabs = Bag + "/ItemPanel/TypeGroupHolder2/TypeGroupHolder/TypeGroup", Recipes = Bag + "/SynthesisPanel";
        int hairpins = Has(13001), drinks = Has(15001), money = Wealth.Money, energy = Wealth.Energy;
        string log = Run("click " + Home + "/ButtonBag/Btn", "call " + Bag + " OpenItemPanel", "toggle " + Bag + "/ItemPanel/GroupHolder/Group/goods13001/Btn",
            "call " + Show + " OnClickSellBtn", "type " + Sell + "/SellNumText 2", "call " + Sell + " OnClickOkBtn");
        Assert.True(Has(13001) == hairpins - 2 && Wealth.Money == money + 20, log);

        // An energy drink is used; the gift pack opens into a hairpin and two drinks, the second pack into two hairpins.
        log = Run("toggle " + Tabs + "/Bag2/toggle", "toggle " + Bag + "/ItemPanel/GroupHolder/Group/goods15001/Btn", "call " + Show + " OnClickUseBtn");
        Assert.True(Has(15001) == drinks - 1 && Wealth.Energy == energy + 10, log);
        log = Run("toggle " + Tabs + "/Bag4/toggle", "call " + Show + " OnClickUseBtn", "toggle " + Bag + "/ItemPanel/GroupHolder/Group/goods24002/Btn", "call " + Show + " OnClickUseBtn");
        Assert.True(Has(24001) == 0 && Has(24002) == 0 && Has(13001) == hairpins + 1 && Has(15001) == drinks + 1, log);

        // Two magic stones make a bracelet; the second bracelet recipe then lacks them and cannot be made;
        // the other kind of recipe makes a music box of two hairpins.
        int boxes = Has(13002);
        log = Run("click " + Bag + "/SynthesisBtn", "call " + Recipes + "/Formula/Group/Perfab(Clone) OnBtnClick", "call " + Recipes + "/MaterialPanel OnClickSynthesisBtn");
        Assert.True(Has(13003) == 1 && Has(21001) == 0 && Has(20001) == 1, log);
        Assert.False(Open<UI_ShipBag>().SynthesisPanel.MaterialPanel.SynthesisBtn.interactable);
        log = Run("call " + Recipes + "/Formula/Group/Perfab(Clone)#2 OnBtnClick", "call " + Recipes + "/MaterialPanel OnClickSynthesisBtn");
        Assert.True(Has(13002) == boxes + 1 && Has(20002) == 0 && Has(13001) == hairpins - 1, log);
        Close<UI_ShipBag>();
    }

    /// <summary>Jobs 34-36 in turn, as each needs the spell of the one before; then the second spell.</summary>
    [Fact]
    public void SpellIsMadeUpgradedAdvancedSlottedAndDecomposed()
    {
        game.AtHome();
        const string Magic = Windows + "/UI_Magic", Stones = Magic + "/AddPanel/MagicSynGemstoneBag";
        Dictionary<int, LvAndRank> spells = Globals.Instance.mPlayerMagicManager.PlayerMagicDic;
        // 34: two stones make no spell; the third (fire, wind, water: g_combines_magic) makes spell 2001.
        string log = Run("click " + Home + "/ButtonMagic/Btn", "call " + Magic + " AddMagicBtnClick", "call " + Stones + "/Gemstone12200401 OnBtnClick",
            "call " + Stones + "/Gemstone12200301 OnBtnClick", "call " + Magic + "/AddPanel OnSynthesisBtnClick");
        Assert.Contains("tip: These stones make no spell.", log);
        log = Run("call " + Stones + "/Gemstone12200501 OnBtnClick", "call " + Magic + "/AddPanel OnSynthesisBtnClick");
        Assert.True(spells.ContainsKey(2001) && Has(12200401) == 1, log);
        Assert.Equal("Fireball", Open<UI_Magic>().MagicBox.Name.text);
        Assert.Equal("Hurls a ball of fire for 20 damage.", Open<UI_Magic>().MagicBox.Des.text);

        // 35: rank 2 is the last rank; advancing takes the three stones again, which a second lacks.
        log = Run("call " + Magic + " OnAddPanelBackBtn", "call " + Magic + " OnOpenUpgradePanel", "call " + Magic + "/UpgradePanel OnClickUpgrade", "wait 40",
            "call " + Magic + "/UpgradePanel OnClickUpgrade");
        Assert.True(spells[2001].rank == 2, log);
        Assert.Contains("tip: This spell is at its highest rank.", log);
        MagicBaseAttribute next = Open<UI_Magic>().UpgradePanel.NextRankAttri;   // its note stands in for the next rank's name, level and damage
        Assert.True(next.MaxDesc.gameObject.activeInHierarchy && !new[] { next.MagicName, next.MagicLevel, next.MagicDes }.Any(l => l.gameObject.activeInHierarchy));
        // The advance panel shows the next level in its own fields; the upgrade panel's keep its ranks.
        Run("call " + Magic + " OnOpenAdvancePanel");
        Assert.Equal("Hurls a ball of fire for 40 damage.", Open<UI_Magic>().AdvancePanel.NextRankAttri.MagicDes.text);
        Assert.Equal("（Lv.2）", Open<UI_Magic>().UpgradePanel.NowRankAttri.MagicRank.text);
        log = Run("call " + Magic + "/AdvancePanel OnClickAdvance", "wait 40", "call " + Magic + "/AdvancePanel OnClickAdvance");
        Assert.True(spells[2001].lv == 2 && Has(12200401) == 0, log);
        Assert.Contains("tip: Not enough items.", log);

        // 36: saved in a slot, then decomposed twice: level 1, then gone from the list and the slot.
        log = Run("call " + Magic + "/AdvancePanel OnClickBack", "call " + Magic + "/UIMagicList OnClickEquipBtn", "call " + Magic + "/MemoryPanel OnClickSaveMagic");
        Assert.True(Globals.Instance.mPlayerMagicManager.MagicSlotDic.TryGetValue(1, out int saved) && saved == 2001, log);
        int diamonds = Wealth.Diamond;
        log = Run("call " + Magic + "/UIMagicList OnClickDecomposeBtn");
        Assert.True(spells[2001].lv == 1 && Has(12200401) == 1 && Wealth.Diamond == diamonds - 10, log);
        log = Run("call " + Magic + "/UIMagicList OnClickDecomposeBtn");
        Assert.True(!spells.ContainsKey(2001) && Globals.Instance.mPlayerMagicManager.MagicSlotDic.Count == 0, log);
        Assert.True(Open<UI_Magic>().MemoryPanel.GetComponentsInChildren<UI_MagicMemory_perfab>().All(slot => slot.MagicId <= 0));

        // 34 again: the stones back, two water and a wind make the second spell, 2002.
        log = Run("call " + Magic + " AddMagicBtnClick", "call " + Stones + "/Gemstone12200501 OnBtnClick", "call " + Stones + "/Gemstone12200501 OnBtnClick",
            "call " + Stones + "/Gemstone12200301 OnBtnClick", "call " + Magic + "/AddPanel OnSynthesisBtnClick");
        Assert.True(spells.ContainsKey(2002), log);
        Assert.Equal("200201", Open<UI_Magic>().MagicBox.Name.text);
        Close<UI_Magic>();
    }

    [Fact]
    public void DarkSeedGrowsOnTwoSeedFoodsAndEvolvesOnceItMayNotBefore()
    {
        game.AtHome();
        const string Seed = Windows + "/UI_DarkSeed", AddExp = Seed + "/MDarkSeedAddExp", Choice = AddExp + "/MDarkSeedChoice";
        string log = Run("click " + Home + "/ButtonActivity/Btn", "click " + Home + "/ActivityGrid/ActivityDarkSeed/StartBtn", "call " + Seed + " OnClickUpgradeBtn");
        Assert.Contains("tip: The seed does not meet the evolve conditions.", log);

        // Two seed foods of 60 exp reach level 2, the rarity's highest; more food is refused there.
        log = Run("call " + Seed + " ShowDarkSeedAddExp", "call " + AddExp + " OnClickAddExp", "call " + Choice + " OnClickMaxBtn", "call " + Choice + " OnClickOkBtn");
        Assert.True(Open<UI_DarkSeed>().CurrentLevel.text == "Lv.2/2" && Has(15101) == 0, log);
        log = Run("call " + AddExp + " OnClickAddExp");
        Assert.Contains("tip: The seed is at its highest level.", log);

        log = Run("call " + AddExp + " OnClickBack", "call " + Seed + " OnClickUpgradeBtn");
        Assert.Contains("tip: Seed of light has evolved!", log);
        Assert.True(Open<UI_DarkSeed>().CurrentLevel.text == "Lv.2/4" && Has(21002) == 0, log);
        Assert.Equal("Top rank: the seed grows no further.", Open<UI_DarkSeed>().DarkSeedConditionReward.textComp.text);

        // More seed food comes from the seed's own shop; the one bought feeds the seed.
        int money = Wealth.Money;
        log = Run("call " + Seed + " OnClickShopBtn", "call " + Shop + "/ShowPanel BuyBtnClick", "call " + BuyDialog + " OnClickOkBtn");
        Assert.True(Open<UI_Shop>()?.shopName.text == "Crystal shop" && Has(15101) == 1 && Wealth.Money == money - 100, log);
        log = Run("call " + Shop + " OnClickBackBtn", "call " + Seed + " ShowDarkSeedAddExp", "toggle " + AddExp + "/ItemGroupTrans/goods15101/Btn",
            "call " + AddExp + " OnClickAddExp", "call " + Choice + " OnClickOkBtn");
        Assert.True(Has(15101) == 0 && Open<UI_DarkSeed>().ExpSliderText.text == "160/300", log);
        Close<UI_DarkSeed>();
    }
}
