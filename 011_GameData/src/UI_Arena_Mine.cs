/*
 * Fills the player's own arena row from the arena info response and the local player data.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UI_Arena_Mine : MonoBehaviour {
    public UIText Name;
    public Image Icon;
    public UIText Lv;
    public UIText Number;
    public List<Image> MagicList;
    public void Init(rennotia.GS2C_Arena_Magic_Info_Res res) {
        // Positive ranks use a localized format; -1 and -2 both show the same fixed text, and any
        // other value leaves the previous text unchanged.
        if (res.roleRank > 0) {
            Number.text = string.Format(Localization.findLocText("16007"), res.roleRank);
        } else if(res.roleRank == -1) {
            Number.text = "无排名";
        } else if(res.roleRank == -2) {
            Number.text = "无排名";
        }
        Name.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name;
        Lv.text = "Lv." + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString();
    }
}
