/*
 * Enums and constant holders of the game that the first commit uses and no file declares. Where
 * a value comes from the server or a table, the codes follow what the callers compare it with
 * (noted per enum); the others only need to be distinct.
 */

/// <summary>Bag a slot belongs to; Item_Pack.packType carries it.</summary>
public enum ItemSlotType
{
    TEMP_BAG = 0,       // 临时背包
    SHIP_EQUIPMENT = 1, // 身上装备
    GIFT_MASS_BAG = 2,  // 道具背包
    CLOTH_BAG = 3,      // 服装背包
    MAGIC_BAG = 4,      // 魔法背包
    SEED_BAG = 5,       // 种子背包
}

/// <summary>Whether a bag slot is open.</summary>
public enum ItemSlotState
{
    LOCK = 0,
    UNLOCK = 1,
}

/// <summary>g_item.Rarity_Level: 1 white up to 6 red.</summary>
public enum ItemRarityLevel
{
    WHITE = 1,
    GREEN = 2,
    BLUE = 3,
    PURPLE = 4,
    ORANGE = 5,
    RED = 6,
}

/// <summary>Equipment kind of g_item.Item_Type.</summary>
public enum ItemMajorType
{
    GENERAL_EQUIP = 1,
    SHIP_EQUIP = 2,
}

/// <summary>Small type of a general's equipment (g_item.Item_Type_Small).</summary>
public enum GLEquipJuniorType
{
}

/// <summary>Small type of doctrine equipment.</summary>
public enum DoctrineEquipType
{
}

/// <summary>
/// g_item.Item_Type as the shop shows it; the codes are GameEnumManager.ItemType's (12 clothes,
/// 15 consumables, 16 books, 20 drawings, 21 materials, 24 packages).
/// </summary>
public enum ItemTypeEnum
{
    Cloth = 12,           // 服装
    Decoration = 13,      // 饰品
    Accoutrement = 14,    // 收藏品
    Consumable = 15,      // 消耗品
    Course = 16,          // 课程（图书）
    MoneyCoupon = 19,     // 钞票类
    Compose = 20,         // 图纸
    ComposeMaterial = 21, // 合成材料
    Pack = 24,            // 礼包
}

/// <summary>Clothes small types (GameEnumManager.BodyPartItems): 6 is the underwear top.</summary>
public enum ClothesTypeEnum
{
    Lingerie = 6,
}

/// <summary>Currency of a shop price (g_shop_item / Shop_Item currencyType).</summary>
public enum EnumCurrencySubType
{
    Money = 1,
    Diamond = 2,
    RoleTicket = 8,
    RoleShopTicket = 9,
    Medal = 11,
    PeachHeart = 57,
    CompanyContribute = 60,
}

/// <summary>Kind of result box UIWindowMgr.ShowResultBox opens.</summary>
public enum BoxType
{
    WORK = 0,
    TOWEREND = 1,
    FLOOREND = 2,
    EXPLOREWIN = 3,
    EXPLOREFAIL = 4,
    PVPGetReward = 5,
}

/// <summary>Why the wardrobe is opened: from the dormitory, the arena, the pageant or the spa.</summary>
public enum ChangeType
{
    Normal = 0,
    Arena = 1,
    Pageant = 2,
    Spa = 3,
}

/// <summary>Pay point of a recharge commodity; MonthVip and MonthCard match Month_Info.type 1 and 2.</summary>
public enum CommodityType
{
    Recharge = 0,
    MonthVip = 1,
    MonthCard = 2,
}

/// <summary>Rule keys of the dark seed (secret book) effects.</summary>
public enum MYNET_APP_TYPE
{
    MYNET_APP_TYPE_RULE_COUNTRYOWNER = 1, // 国土效果
    MYNET_APP_TYPE_RULE_PAY = 2,          // 个人效果
    MYNET_APP_TYPE_RULE_AWARDS = 3,
    MYNET_APP_TYPE_RULE_MATERIAL = 4,
    MYNET_APP_TYPE_RULE_AVD = 5,
    MYNET_APP_TYPE_RULE_CASH = 6,
    MYNET_APP_TYPE_RULE_PRESTIGE = 7,
    MYNET_APP_TYPE_RULE_WORKOUTEXPERIENCE = 8,
    MYNET_APP_TYPE_RULE_COLOURBULB = 9,
    MYNET_APP_TYPE_RULE_RARETREASURE = 10,
    MYNET_APP_TYPE_RULE_MOUNT = 11,
    MYNET_APP_TYPE_RULE_WARM = 12,
    MYNET_APP_TYPE_RULE_SYMBOLD = 13,
}

/// <summary>Warship (girl) type ID as the server sends it (roleGirlBase.GirlTypeId).</summary>
public enum EWarshipTypeID
{
    AIRCRAFT_CARRIER = 1,  // 航空母舰
    SURFACE_CRAFT = 2,     // 战列舰
    SURFACE_CRAFT_1 = 3,   // 巡洋舰
    SURFACE_CRAFT_2 = 4,   // 逐舰
    UNDER_WATER_CRAFT = 5, // 潜艇
    SURFACE_CRAFT_3 = 6,   // 防空舰
    SURFACE_CRAFT_4 = 7,   // 雷击舰
    SURFACE_CRAFT_5 = 8,   // 驱逐舰
    SURFACE_CRAFT_6 = 9,   // 巡海舰
}

/// <summary>Warship class a type ID falls in.</summary>
public enum EWarshipType
{
    CARRIER = 0,
    SUBMARINE = 1,
    SURFACE_SHIP = 2,
}

/// <summary>A girl's magic element (WarShip_Type_ID); the names make the icon names "Icon" + name.</summary>
public enum MagicType
{
    Light = 1,
    Dark = 2,
    Wind = 3,
    Fire = 4,
    Water = 5,
    Land = 6,
}

/// <summary>Camp of a player (playerRoleBase.campId).</summary>
public enum CampType
{
}

/// <summary>Skill kind of the skill config.</summary>
public enum ESkillType
{
}

/// <summary>Building kind of the port building config.</summary>
public enum EBuildingType
{
}

/// <summary>Chest pool the lucky box asks for.</summary>
public enum LuckBoxType
{
    ordinary = 1,
}

/// <summary>How a pageant contestant buys an extra score: by sharing or with diamonds.</summary>
public enum TShowAddScoreType
{
    Share = 1,
    Zuan = 2,
}

/// <summary>Source of a received reward.</summary>
public enum ReceiveRewardSourceType
{
    RECEIVEREWARDSOURCETYPE_COPY = 1,
}

/// <summary>Main shop kinds asked for by C2GSRequestShopItems.</summary>
public enum MAIN_SHOP_TYPE
{
    MAIN_SHOP_TYPE_SPAR = 5106, // 魔晶石商店
}

/// <summary>Whether a work invitation came from a friend.</summary>
public enum InviteType
{
    isFriend = 1,
}

/// <summary>Map menu kind of a test battle.</summary>
public enum ImmortalMapMenuType
{
    None = 0,
}

/// <summary>Battle outcome codes of a battle reply's result (0 is a win).</summary>
public static class BATTLE_RESULT
{
    public const int BATTLE_WIN = 0;
    public const int BATTLE_FAIL = 1;
}

/// <summary>Item type codes of the shared item table.</summary>
public static class GlobalDef
{
    public enum ItemType
    {
        IT_PACKSUB = 20, // 图纸：用掉材料，合成道具
    }
}

/// <summary>Item type codes as the item table names them.</summary>
public static class TableData_Item
{
    public enum ItemType
    {
        ITEM_TYPE_USE = 15, // 可使用的道具
    }
}

/// <summary>Reward types the reward pop-up shows (values of GameEnumManager.PlayerAtrtrEnum).</summary>
public static class Global
{
    public enum REWARD_TYPE
    {
        REWARD_TYPE_AFFECTION = 31, // 爱情信物（亲密等级）
    }
}

/// <summary>Enum helpers.</summary>
public static class EnumExtensions
{
    public static int ToInt(this System.Enum value)
    {
        return System.Convert.ToInt32(value);
    }
}

/// <summary>Price currencies of shop goods (codes of GameEnumManager.PlayerAtrtrEnum).</summary>
public static class C2GS
{
    public enum CurrencyType
    {
        CT_COIN = 1,         // 金币
        CT_DIAMOND = 2,      // 钻石
        CT_Bind_Coupons = 8, // 代金券
        CT_CLUB_MEDAL = 9,   // 精品代金券
        CT_MEDAL = 11,       // 勋章
        CT_ScorePoint = 54,  // 积分
        CT_PEACHHEART = 57,  // 桃心
    }
}

/// <summary>What UI_Dialog's OK button does when no callback is subscribed.</summary>
public enum DialogType
{
    Normal = 0,   // 只关闭
    ExitGame = 1, // 退出游戏
}

/// <summary>Resource codes of a cost or reward entry ("type,id,count"), as GameEnumManager.PlayerAtrtrEnum numbers them.</summary>
public enum WealthlyType
{
    Gold = 1,    // 金币
    Diamond = 2, // 钻石
}

/// <summary>Currency a house is bought with (BuyHouseReq): 1 coins, 2 diamonds.</summary>
public static class BI_HousePurchaseType
{
    public const int _PURCHASETYPEINGOT_ = 2;
}

namespace rennotia
{
    /// <summary>Reward kinds as the reward pop-up reads itemType (GameEnumManager.PlayerAtrtrEnum).</summary>
    public enum ItemType
    {
        ITEM_TYPE_MONEY = GameEnumManager.PlayerAtrtrEnum.Money,
        ITEM_TYPE_ITEM = GameEnumManager.PlayerAtrtrEnum.Item,
    }

    /// <summary>Ids of the g_system_property rows the pageant's third stage reads.</summary>
    public enum System_Res
    {
        BEAUTY_THIRD_VOTE_YBAO = 71,    // 第三轮投票花费的钻石
        BEAUTY_THIRD_SUPPORT_YBAO = 70, // 第三轮支持奖励的金币
    }
}
