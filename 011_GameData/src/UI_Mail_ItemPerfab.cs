/*
 * One attachment icon in a mail: it shows the attachment's amount and picks an icon by attachment
 * type.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Mail_ItemPerfab : MonoBehaviour
{
    public Image Icon;
    public SpriteDatabase Data;
    public UIText Number;

    rennotia.Attachments Attachment;
    public void Init(rennotia.Attachments attachment)
    {
        gameObject.SetActive(true);
        Attachment = attachment;
        Number.text = attachment.param.ToString();
        // Type 1 is an item looked up in g_item_k by goodsId; an unknown id leaves the icon
        // unchanged.
        if (attachment.type == 1)
        {
            if (GameMgr.inst.g_item_k.ContainsKey((int)attachment.goodsId))
            {
                Icon.sprite = Data.find(GameMgr.inst.g_item_k[(int)attachment.goodsId].Icon);
            }
        }
        else if (attachment.type == 2)
        {
            // Types 2 to 7 each map to one fixed reward icon; any other type keeps the current
            // sprite.
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamond");
        }
        else if (attachment.type == 3)
        {
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }
        else if (attachment.type == 4)
        {
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
        }
        else if (attachment.type == 5)
        {
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        }
        else if (attachment.type == 6)
        {
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconJingli");
        }
        else if (attachment.type == 7)
        {
            Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
        }
    }
}
