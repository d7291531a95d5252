using UnityEngine;
using rennotia;

/// <summary>
/// The tower buff panel of the explore screen: what the buffs gathered in this tower run add.
/// </summary>
public class TowerInfo : MonoBehaviour
{
    public UIText TextAttack;
    public UIText TextDefense;
    public UIText TextSpeed;
    public UIText TextDodge;
    public UIText TextCrit;
    public UIText TextMaxHp;
    public UIText TextMaxMp;
    public UIText TextMagicAtt;
    public UIText TextResist;

    /// <summary>
    /// Fills the panel from the buff reply and shows towerInfoUI, the panel's root.
    /// </summary>
    public void InitBufferData(GS2C_Tower_Buff_Res res, GameObject towerInfoUI)
    {
        TextAttack.text = "+" + res.addAttack;
        TextDefense.text = "+" + res.addDefense;
        TextSpeed.text = "+" + res.addSpeed;
        TextDodge.text = "+" + res.addDodge;
        TextCrit.text = "+" + res.addCritP + " / +" + res.addCritNumber;
        TextMaxHp.text = "+" + res.addMaxHp;
        TextMaxMp.text = "+" + res.addMaxMp;
        TextMagicAtt.text = "+" + res.addMagicAtt;
        TextResist.text = "+" + res.addLightR + " +" + res.addDarkR + " +" + res.addWindR + " +" + res.addWaterR + " +" + res.addFireR + " +" + res.addLandR;
        towerInfoUI.SetActive(true);
    }
}
