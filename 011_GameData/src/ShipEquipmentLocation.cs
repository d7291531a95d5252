/// <summary>
/// 装备位置
/// </summary>
public enum ShipEquipmentLocation
{
   
    /// <summary>
    /// 主炮   
    /// </summary>
    GUN_PRIMARY = 11,
    /// <summary>
    /// Slot codes are grouped by tens per category. For example, 41 and 42 are the two side-armor
    /// slots.
    /// </summary>
    GUN_1 = 21,
  
    /// <summary>
    /// 船体防御1
    /// </summary>
    HULL_ARMOR_1 = 31,
    /// <summary>
    /// 船侧防御1
    /// </summary>
    SHIP_SIDE_ARMOR_1 = 41,

    /// <summary>
    /// 船侧防御2
    /// </summary>
    SHIP_SIDE_ARMOR_2 = 42,


    /// <summary>
    /// MAX is 52, one past the last slot, 51. Code sizing a list by MAX gets 52 entries even though
    /// only six codes are used.
    /// </summary>
    ASSISTANT_EQUIP_1 = 51,
    /// <summary>
    /// 装备最大类型,用于初始化装备List用
    /// </summary>
    MAX = 52
}
