using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One slot of the daily login wheel (UI_DailyDraw): the reward of that slot, given by the server
/// as "type,id,count", with its icon and amount. RewardId is what the draw result is matched on.
/// </summary>
public class DailyItemInfo : MonoBehaviour
{
    public Image Icon;
    public UIText Num;
    public SpriteDatabase RewardIconData;
    public SpriteDatabase RewardItemData;

    [HideInInspector]
    public int RewardId;

    public void InitInfo(int rewardId, string rewardInfo)
    {
        RewardId = rewardId;
        string[] armData = rewardInfo.Split(',');
        if (armData.Length < 3)
        {
            return;
        }
        int type = StrParser.ParseDecInt(armData[0]);
        Num.text = "x " + StrParser.ParseDecInt(armData[2]);
        // The same icons as the wheel's result popup.
        switch (type)
        {
            case 1: Icon.sprite = RewardIconData.find("IconMoney2"); break;
            case 2: Icon.sprite = RewardIconData.find("IconDiamondi2"); break;
            case 3: Icon.sprite = RewardIconData.find("IconEnergy2"); break;
            case 50: Icon.sprite = RewardIconData.find("IconExp2"); break;
            case 55: Icon.sprite = RewardIconData.find("IconEssence"); break;
            case 901:
                int itemId = StrParser.ParseDecInt(armData[1]);
                if (GameMgr.inst.g_item_k.ContainsKey(itemId))
                {
                    Icon.sprite = RewardItemData.find(GameMgr.inst.g_item_k[itemId].Icon);
                }
                break;
        }
    }
}
