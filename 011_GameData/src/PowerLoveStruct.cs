using UnityEngine;
/// <summary>
/// 势力任务列表信息
/// </summary>
public struct PowerLoveStruct
{
    /// <summary>
    /// Status is 0 when not yet triggered and 1 once triggered. GirlAttrNum is the affection the
    /// task requires.
    /// </summary>
    public g_task_girl GTaskGirl;
    public int Status;//0 未触发，1已触发
    public int GirlAttrNum;//所需要的好感度
};
