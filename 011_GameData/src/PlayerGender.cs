using UnityEngine;

/// <summary>
/// Values 0 and 1 have no stages. Values 2 and 3 are the staged male and female variants.
/// </summary>
public enum PlayerGender
{
    /// <summary>
    /// 男主-不分阶段
    /// </summary>
    GENDER_MALE = 0,
    /// <summary>
    /// 女主-不分阶段
    /// </summary>
    GENDER_FEMALE = 1,
    /// <summary>
    /// 男主-分阶段
    /// </summary>
    GENDER_BOY = 2,
    /// <summary>
    /// 女主-分阶段
    /// </summary>
    GENDER_GIRL = 3
}
