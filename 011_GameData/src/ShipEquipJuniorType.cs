/// <summary>
/// 战舰装备子类型
/// </summary>
public enum ShipEquipJuniorType
{
    /// <summary>
    /// Values start at 1. Values 7 to 9 are the larger variants of cannon, hull and deck.
    /// </summary>
    WEAPON_CANNON = 1,//大炮
    WEAPON_AIRPLANE = 2, //飞机
    WEAPON_FISH = 3, //潜艇
    HULL = 4, //船体
    SHIP_BOARD = 5, //甲板
    ASSISTANT = 6, //副官
    BIG_WEAPON_CANNON = 7,//大炮
    THICK_HULL = 8,//厚船体
    THICK_SHIP_BOARD = 9,//大甲板
}
