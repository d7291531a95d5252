/// <summary>
/// 家园类型枚举
/// </summary>
public enum RoomTypeEnum
{
    /// <summary>
    /// Numbering starts at 1, so a zero value matches none of the home types.
    /// </summary>
    SCHOOLHOME = 1,//学校
    SINGLEHOME = 2,//单身公寓
    SENIORHOME = 3,//高级住宅
    SEASIDEVILLA = 4//海边别墅
}
