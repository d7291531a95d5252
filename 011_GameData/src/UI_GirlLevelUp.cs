/*
 * Plays the intimacy level-up popup. ShowGirlLevelUp shows the window, plays a sound, writes the
 * girl's name and the old and new rank texts, shows the reward item, and sets a row of rank
 * toggles. The toggle at the new rank pulses in scale through PingPong, which calls itself each
 * time a tween finishes. OnClickBtnNull hides the window.
 */
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_GirlLevelUp : MonoBehaviour
{
    public UIText GirlName;
    public UIText OldLevel;
    public UIText NewLevel;
    public UIText ItemName;
    public UIText ItemNum;
    public Image ItemIcon;
    public SpriteDatabase ItemData;

    public Toggle[] Relationship = new Toggle[7];

    public void ShowGirlLevelUp(GS2C_Girl_Intimacy_Level_Up_Res res)
    {
        gameObject.SetActive(true);

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");

        GirlData data = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
        string name = data.BasicData.Name;
        GirlName.text = string.Format(Localization.findLocText("12099"), name);
        OldLevel.text = Localization.findLocText((12034 + res.oldRank).ToString());
        NewLevel.text = Localization.findLocText((12034 + res.newRank).ToString());
        // The g_item_k indexer runs before the null check, so the reward fields are only filled
        // when the row exists and is not null.
        g_item gitem = GameMgr.inst.g_item_k[res.rewardItemId];
        if(gitem!=null)
        {
            ItemIcon.sprite = ItemData.find(gitem.Icon);
            ItemName.text = Localization.findLocText(gitem.Item_Name);
            ItemNum.text = "x " + res.rewardItemCount.ToString();
        }

        // Example with newRank 3 and MaxRank 5: toggles 0 to 2 are on, toggle 2 pulses, and
        // toggles 5 and 6 show ImageLock. DOKill and the scale reset stop a pulse left by an
        // earlier popup.
        for (int i = 0; i < Relationship.Length; ++i)
        {
            Relationship[i].transform.DOKill();
            Relationship[i].transform.localScale = Vector3.one;
            Relationship[i].transform.Find("ImageLock").gameObject.SetActive(i + 1 > data.BasicData.MaxRank);
            bool isOn = res.newRank >= i + 1;
            Relationship[i].isOn = isOn;
            if (res.newRank == i + 1)
            {
                PingPong(Relationship[i].gameObject, Vector3.one, new Vector3(1.3f, 1.3f, 1.3f));
            }
        }
    }

    /// <summary>
    /// Each 0.8 s scale tween swaps from and to when it completes, so the pulse runs until DOKill
    /// is called on the transform.
    /// </summary>
    void PingPong(GameObject obj, Vector3 from, Vector3 to)
    {
        obj.transform.DOScale(to, 0.8f).OnComplete(delegate ()
        {
            PingPong(obj, to, from);
        });
    }

    public void OnClickBtnNull()
    {
        gameObject.SetActive(false);
    }
}
