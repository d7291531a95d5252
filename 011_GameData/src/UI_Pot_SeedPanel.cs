using UnityEngine;
using System.Collections.Generic;//获取花种子列表
using UnityEngine.UI;

/// <summary>
/// 花种子选择界面
/// </summary>
public class UI_Pot_SeedPanel : MonoBehaviour
{
    public ToggleGroup SeedGroup;
    public UI_Pot_SeedPerfab SeedPerfab;

    private UI_Pot.PotBaseData PotData;

    /// <summary>
    /// This rebuilds the seed list from the seed bag and leaves out the two speed-up item IDs. If
    /// no seeds are found, it only shows a tip and the panel stays inactive.
    /// </summary>
    public void Init(UI_Pot.PotBaseData Data)
    {
        HelpUtil.DelListInfo(SeedGroup.transform);
        int seedNum = 0;
        List<ItemSlotData> fenList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (ItemSlotData data in fenList)
        {
            if (data.MItemData != null && data.MItemData.BasicData.Count > 0)
            {
                if(data.MItemData.BasicData.LogicID == 11701001 || data.MItemData.BasicData.LogicID == 11701002)
                    continue;
                UI_Pot_SeedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.Init(data, Data);
                SeedObj.PotTog.group = SeedGroup;
                // Only the change to on triggers planting. Switching a toggle off within the group
                // is ignored.
                SeedObj.PotTog.onValueChanged.AddListener((arg0) =>
                    {
                        if (arg0)
                        {
                            SeedObj.OnClickFlowerItem();
                        }
                    });
                seedNum++;
            }
        }
        if (seedNum <= 0)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5023);
            return;
        }
        // The grid is padded with empty tiles up to 10. When there are more than 10 seeds, no
        // padding is added.
        if (seedNum <= 10)
        {
            for (int i = 0; i < 10-seedNum; i++)
            {
                UI_Pot_SeedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.NoNullInfo();
                SeedObj.transform.SetAsLastSibling();
            }
        }
        gameObject.SetActive(true);
    }

    public void OnExitBtn()
    {
        gameObject.SetActive(false);
    }
}
